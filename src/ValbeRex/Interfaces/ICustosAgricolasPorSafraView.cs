/*
 * Contract the view model calls to edit report criteria in a dialog and to open the ledger.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface ICustosAgricolasPorSafraView : IView
    {
        bool EditaCriterios(CriteriosDeCustosAgricolasPorSafraDTO criterios);
        void ApresentaRazao(FiltroDoRazaoContabilDTO filtro);
    }
}
