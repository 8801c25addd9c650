namespace DataTransfer.DTO
{
    /// <summary>A grade of the chart of accounts (1 the groups, the highest the analytic accounts) and how many digits its part of the classification has.</summary>
    public class GrauDeContaContabilDTO
    {
        public int Id { get; set; }
        public int Grau { get; set; }
        public int Digitos { get; set; }
    }
}
