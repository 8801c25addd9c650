namespace DataTransfer.DTO
{
    /// <summary>A field plot of a farm and its area.</summary>
    public class TalhaoDTO
    {
        public int Id { get; set; }
        public string Codigo { get; set; }
        public int IdFazenda { get; set; }
        public string NomeDaFazenda { get; set; }
        public decimal Area { get; set; }
    }
}
