namespace DataTransfer.DTO
{
    /// <summary>An account's movement in a month, in its nature (a debit account: debits less credits; a credit account: the reverse).</summary>
    public class MovimentoContabilPorContaEMesDTO
    {
        public int IdContaContabil { get; set; }
        public int Ano { get; set; }
        public int Mes { get; set; }
        public decimal Valor { get; set; }
    }
}
