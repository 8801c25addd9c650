/*
 * Declares a view contract, extending IView, for a monthly income statement: it sets column
 * visibility and headers, edits the filter, presents agricultural result projections and
 * competence adjustments, and opens ledgers under either accounting basis.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IDemonstrativoDeResultadoMensalView : IView
    {
        void AtribuiVisibilidadeDaColunas();

        void AtribuiCabecalhosDasColunas();

        /// <summary>
        /// Competence-basis and cash-basis ledgers each take their own filter DTO type, so they are
        /// separate methods.
        /// </summary>
        void ApresentaRazaoRegimeDeCompetencia(FiltroDoRazaoContabilDTO filtro);

        void ApresentaRazaoRegimeDeCaixa(FiltroDoRazaoRegimeDeCaixaDTO filtro);

        bool ApresentaProjecaoDeResultadosAgricolas(FiltroDoDemonstrativoDeResultadoMensalDTO filtro);

        bool EditaFiltro(FiltroDoDemonstrativoDeResultadoMensalDTO filtro);

        bool ApresentaAjuste(AjusteDeCompetenciaDTO ajuste, bool modoConsulta);

    }
}
