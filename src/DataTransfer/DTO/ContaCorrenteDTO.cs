namespace DataTransfer.DTO
{
    /// <summary>A bank account of a company, kept in the ledger on its accounting account.</summary>
    public class ContaCorrenteDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int IdEmpresa { get; set; }
        public int IdContaContabil { get; set; }
    }
}
