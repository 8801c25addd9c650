/*
 * Declares a view contract, extending IView, that edits a business-unit DTO, with a query-mode
 * flag.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface ICentrosDeInvestimentoView : IView
    {
        bool EditaUnidade(UnidadeDeNegocioDTO unidade, bool isModoConsulta);
    }
}
