namespace DataTransfer.DTO
{
    /// <summary>A system parameter (VERTICAL, FORMATO_ANO, DATA_IMPLANTACAO_SALDO_CONTABIL, …): its name and its value as text.</summary>
    public class ParametroDeSistemaDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Valor { get; set; }
        public byte[] TimeStamp { get; set; }
    }
}
