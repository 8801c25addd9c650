namespace DataTransfer.DTO
{
    /// <summary>A scenario of the agricultural projections: projected results by account and month that the P&L reports may add.</summary>
    public class CenarioDeProjecaoDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }
}
