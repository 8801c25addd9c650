/*
 * Declares a view contract, extending IView, that edits one budget, with a read-only flag.
 */
using GRBase.generico;
using DataTransfer.DTO;

namespace ValbeRex.Interfaces
{
    public interface IBudgetsView : IView
    {
        bool EditaBudget(BudgetDTO budget, bool somenteConsulta);       
    }
}
