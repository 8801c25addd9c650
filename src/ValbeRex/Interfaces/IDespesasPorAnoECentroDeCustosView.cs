/*
 * Declares a view contract, extending IView, whose one operation opens a ledger from a ledger
 * filter.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IDespesasPorAnoECentroDeCustosView : IView
    {
        void ApresentaRazao(FiltroDoRazaoContabilDTO filtro);
    }
}
