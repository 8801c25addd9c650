namespace DataTransfer.DTO
{
    /// <summary>A crop (soja, milho…) and the unit its production is measured in.</summary>
    public class CulturaDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string UnidadeDeProduto { get; set; }
    }
}
