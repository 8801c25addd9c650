namespace DataTransfer.DTO
{
    /// <summary>A stage of the crop's production (planting, treatments, harvest…) that an agricultural allocation may name.</summary>
    public class EtapaDeProducaoDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }
}
