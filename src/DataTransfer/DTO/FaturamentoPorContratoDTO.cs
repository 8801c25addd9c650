namespace DataTransfer.DTO
{
    /// <summary>What a service contract billed in a period.</summary>
    public class FaturamentoPorContratoDTO
    {
        public int IdContrato { get; set; }
        public decimal Valor { get; set; }
    }
}
