/*
 * Declares a view contract, extending IView, that edits one budget-plan DTO, with a query-mode
 * flag.
 */
using GRBase.generico;
using DataTransfer.DTO;

namespace ValbeRex.Interfaces
{
    public interface IOrcamentosView : IView
    {
        bool EditaOrcamento(OrcamentoDTO orcamento, bool modoConsulta);       
    }
}
