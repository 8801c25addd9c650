/*
 * Carries one period's balance-sheet ratios as decimals, with no behaviour of its own.
 */
namespace DataTransfer.DTO
{
    /// <summary>The balance-sheet ratios of a period.</summary>
    public class IndicadoresDeBalancoDTO
    {
        public decimal Ebitda { get; set; }
        public decimal Receitas { get; set; }
        /// <summary>
        /// This value is stored, not computed here, and nothing in this type keeps it in step with
        /// Ebitda and Receitas, so whoever fills those must set it too.
        /// </summary>
        public decimal PercEbitdaSobreReceitas { get; set; }
        public decimal AtivoCirculante { get; set; }
        public decimal PassivoTotal { get; set; }
        public decimal DividaLiquida { get; set; }
        public decimal AlavancagemOperacional { get; set; }
        public decimal PassivoCirculante { get; set; }
        public decimal Liquidez { get; set; }
        public decimal ServicoDaDivida { get; set; }
        public decimal IndiceDeCoberturaDoServicoDaDivida { get; set; }
    }
}
