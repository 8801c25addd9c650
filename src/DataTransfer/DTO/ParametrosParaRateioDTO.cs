namespace DataTransfer.DTO
{
    /// <summary>The parameters of an allocation that the report keeps; no member of it is read.</summary>
    public class ParametrosParaRateioDTO
    {
    }
}
