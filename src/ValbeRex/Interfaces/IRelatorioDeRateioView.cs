/*
 * Declares a view contract, extending IView, for an allocation report: it opens competence-basis
 * or cash-basis ledgers and edits five kinds of allocation, each returning a bool.
 */
using GRBase.generico;
using DataTransfer.DTO;


namespace ValbeRex.Interfaces
{
    public interface IRelatorioDeRateioView : IView
    {
        void ApresentaRazaoContabil(FiltroDoRazaoContabilDTO filtro);

        void ApresentaRazaoCaixa(FiltroDoRazaoRegimeDeCaixaDTO filtro);

        /// <summary>
        /// The agricultural edit gets two prebuilt Tree values, one of fields by farm and one by
        /// crop.
        /// </summary>
        bool EditaRateioAgricola(RateioAgricolaDTO rateio, Tree arvoreDeLavourasPorFazenda, Tree arvoreDeLavourasPorCultura);

        /// <summary>
        /// The livestock and cost-center edits each receive their candidate locations, lots or cost
        /// centers as a separate DTO, while the contract and mixed edits take only the allocation
        /// itself.
        /// </summary>
        bool EditaRateioPecuario(RateioPecuarioDTO rateio, LocaisELotesParaRateioPecuarioDTO locaisELotes);

        bool EditaRateioPorCentroDeCusto(RateioPorCentroDeCustoDTO rateio, CentrosDeCustosParaRateioDTO centrosDeCustos);

        bool EditaRateioPorContrato(RateioPorContratoDTO rateio);

        bool EditaRateioMisto(RateioDTO rateio);
    }
}
