/*
 * Declares a view contract, extending IView, that edits an agricultural-cost filter and opens a
 * ledger from a ledger filter.
 */
using GRBase.generico;
using DataTransfer.DTO;

namespace ValbeRex.Interfaces
{
    public interface ICustosAgricolasView : IView
    {
        bool EditaFiltro(FiltroDeCustosAgricolasDTO filtro);

        void ApresentaRazao(FiltroDoRazaoContabilDTO filtro);
    }
}
