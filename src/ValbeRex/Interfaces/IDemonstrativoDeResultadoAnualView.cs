/*
 * Declares a view contract, extending IView, for an annual income statement: it edits the filter,
 * picks a projection scenario and opens a ledger.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IDemonstrativoDeResultadoAnualView : IView
    {
        bool EditaFiltro(FiltroDoDemonstrativoDeResultadoAnualDTO filtro);

        /// <summary>
        /// Gets the current scenario id; its int? return type lets it return null.
        /// </summary>
        int? SelecionaCenarioDeProjecao(int idCenarioAtual);

        void ApresentaRazao(FiltroDoRazaoContabilDTO filtro);
    }
}
