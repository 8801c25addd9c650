/*
 * Declares a view contract, extending IView, that edits one chart-of-accounts account.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IPlanoDeContasView : IView
    {
        bool EditaConta(ContaContabilDTO conta);
    }
}
