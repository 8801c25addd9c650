namespace DataTransfer.DTO
{
    /// <summary>What the result by field plot is asked with.</summary>
    public class ResultadoPorTalhaoRequestDTO
    {
        public FiltroDeResultadoPorTalhaoDTO Filtro { get; set; }
        public PreferenciasDeResultadoPorTalhaoDTO Preferencias { get; set; }
    }
}
