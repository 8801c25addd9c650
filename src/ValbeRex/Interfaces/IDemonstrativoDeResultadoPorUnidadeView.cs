/*
 * Declares a view contract, extending IView, for an income statement by unit: it edits the filter,
 * creates columns, and picks a projection scenario.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IDemonstrativoDeResultadoPorUnidadeView : IView
    {
        bool EditaFiltro(FiltroDoDemonstrativoDeResultadoPorUnidadeDTO filtro);

        /// <summary>
        /// It opens either a competence-basis or a cash-basis ledger, and each kind takes its own
        /// filter type.
        /// </summary>
        void ApresentaRazaoRegimeDeCompetencia(FiltroDoRazaoContabilDTO filtro);

        void ApresentaRazaoRegimeDeCaixa(FiltroDoRazaoRegimeDeCaixaDTO filtro);

        /// <summary>
        /// Same signature as in IDemonstrativoDeResultadoAnualView; the result is a nullable
        /// scenario id.
        /// </summary>
        int? SelecionaCenarioDeProjecao(int idCenarioAtual);

        void CriaColunas();
    }
}
