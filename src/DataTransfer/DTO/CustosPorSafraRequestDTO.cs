namespace DataTransfer.DTO
{
    /// <summary>What the crop costs by crop year are asked with.</summary>
    public class CustosPorSafraRequestDTO
    {
        public CriteriosDeCustosPorSafraDTO Criterios { get; set; }
        public FiltroDeCustosAgricolasPorSafraDTO Filtro { get; set; }
    }
}
