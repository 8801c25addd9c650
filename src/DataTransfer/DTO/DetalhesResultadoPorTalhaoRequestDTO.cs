namespace DataTransfer.DTO
{
    /// <summary>What the details of a cell of the result by field plot are asked with.</summary>
    public class DetalhesResultadoPorTalhaoRequestDTO
    {
        public FiltroDetalhesResultadoPorTalhaoDTO Filtro { get; set; }
        public PreferenciasDeResultadoPorTalhaoDTO Preferencias { get; set; }
    }
}
