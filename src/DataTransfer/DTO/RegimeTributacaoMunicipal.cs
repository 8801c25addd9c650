namespace DataTransfer.DTO
{
    /// <summary>A municipal tax regime of the service invoices (NFS-e).</summary>
    public class RegimeTributacaoMunicipal
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
    }
}
