/*
 * Declares a view contract, extending IView, that presents one competence adjustment with a
 * query-mode flag.
 */
using GRBase.generico;
using DataTransfer.DTO;

namespace ValbeRex.Interfaces
{
    public interface IAjustesDeCompetenciaView: IView
    {
        bool ApresentaAjuste(AjusteDeCompetenciaDTO ajuste, bool modoConsulta);
    }
}
