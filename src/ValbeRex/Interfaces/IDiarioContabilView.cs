/*
 * Declares a view contract, extending IView, that edits one accounting posting, with a query-mode
 * flag.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IDiarioContabilView : IView
    {
        bool EditaLancamento(LancamentoContabilDTO lancamento, bool isModoConsulta);
    }
}
