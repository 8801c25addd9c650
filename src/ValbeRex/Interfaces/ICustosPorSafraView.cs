/*
 * Declares a view contract, extending IView, that edits cost-per-harvest criteria and opens a
 * ledger from a ledger filter.
 */
using GRBase.generico;
using DataTransfer.DTO;

namespace ValbeRex.Interfaces
{
    public interface ICustosPorSafraView : IView
    {
        bool EditaCriterios(CriteriosDeCustosPorSafraDTO criterios);

        void ApresentaRazao(FiltroDoRazaoContabilDTO filtro);
    }
}
