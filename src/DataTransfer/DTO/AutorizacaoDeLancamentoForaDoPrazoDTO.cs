namespace DataTransfer.DTO
{
    /// <summary>Lets a user post, while it is valid (PeriodoDeVigencia), entries dated in a period (PeriodoDeReferencia) on or before the close date.</summary>
    public class AutorizacaoDeLancamentoForaDoPrazoDTO
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public int IdUsuario { get; set; }
        public string Motivo { get; set; }
        public PeriodoDTO PeriodoDeReferencia { get; set; } = new PeriodoDTO();
        public PeriodoDTO PeriodoDeVigencia { get; set; } = new PeriodoDTO();
        public byte[] TimeStamp { get; set; }
    }
}
