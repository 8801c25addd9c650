/*
 * Declares a view contract, extending IView, for results per plot: it creates columns, edits
 * preferences, and shows details.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IResultadoPorTalhaoView : IView
    {
        void CriaColunas();

        bool EditaOpcoes(PreferenciasDeResultadoPorTalhaoDTO preferencias);

        /// <summary>
        /// The detail view takes both the detail filter and the preferences edited through
        /// EditaOpcoes.
        /// </summary>
        void ApresentaDetalhes(FiltroDetalhesResultadoPorTalhaoDTO filtro, PreferenciasDeResultadoPorTalhaoDTO preferencias);
    }
}
