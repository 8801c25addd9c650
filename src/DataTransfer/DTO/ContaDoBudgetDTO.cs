namespace DataTransfer.DTO
{
    /// <summary>A budget account: its name, its parent (none at grade 1), grade (1 to 4, 4 the analytic), order among its sisters and nature.</summary>
    public class ContaDoBudgetDTO
    {
        public int Id { get; set; }
        public byte[] TimeStamp { get; set; }
        public string Nome { get; set; }
        public int? IdContaMae { get; set; }
        public string NomeDaContaMae { get; set; }
        public int Grau { get; set; }
        public int Ordem { get; set; }
        public string Natureza { get; set; }
    }
}
