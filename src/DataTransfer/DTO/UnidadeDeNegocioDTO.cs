namespace DataTransfer.DTO
{
    public class UnidadeDeNegocioDTO
    {
        public int Id { get; set; }
        public int? IdUnidadeMae { get; set; }
        public string Nome { get; set; }
        public bool Ativa { get; set; }
    }
}
