namespace DataTransfer.DTO
{
    /// <summary>Whether a crop year is closed for a company ("Encerrado" or "Não encerrado").</summary>
    public class EncerramentoDeAnoExercicioDTO
    {
        public int IdAnoAgricola { get; set; }
        public int IdEmpresa { get; set; }
        public string NomeDaEmpresa { get; set; }
        public string Situacao { get; set; }
    }
}
