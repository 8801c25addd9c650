/*
 * Declares a view contract, extending IView, that presents an invoice competence adjustment, with
 * a query-mode flag.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IRazaoRegimeDeCaixaView : IView
    {
        bool ApresentaAjuste(AjusteDeCompetenciaDeNFDTO ajuste, bool modoConsulta);
    }
}
