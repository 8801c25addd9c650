/*
 * Declares a view contract, extending IView, that picks one account from a budget account
 * hierarchy.
 */
using DataTransfer.Proxy;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IContaDoBudgetView : IView
    {
        /// <summary>
        /// The int argument sets the account level that may be picked.
        /// </summary>
        HierarquiaDeContasDoBudgetDTO.Conta SelecionaConta(HierarquiaDeContasDoBudgetDTO hierarquiaDeContas, int grauPermitido);
    }
}
