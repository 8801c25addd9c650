namespace DataTransfer.DTO
{
    /// <summary>The details of one cell of the result by field plot: an account on a plot's cost centre in a crop year.</summary>
    public class FiltroDetalhesResultadoPorTalhaoDTO
    {
        public int IdAnoAgricola { get; set; }
        public int IdContaContabil { get; set; }
        public int IdCentroDeCustos { get; set; }
    }
}
