/*
 * Declares a view contract, extending IView, that edits a budget account against the account
 * hierarchy, with a query-mode flag.
 */
using DataTransfer.DTO;
using DataTransfer.Proxy;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IContasDoBudgetView : IView
    {
        bool EditaConta(ContaDoBudgetDTO conta, HierarquiaDeContasDoBudgetDTO hierarquiaDeContas, bool isModoConsulta);
    }
}
