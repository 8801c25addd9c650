namespace DataTransfer.DTO
{
    /// <summary>An account of the chart of accounts; its classification shows its grade (1 to 5) and its parent.</summary>
    public class ContaContabilDTO
    {
        public int Id { get; set; }
        public int? IdContaMae { get; set; }
        public string Classificacao { get; set; }
        public string Nome { get; set; }
        public int CodigoReduzido { get; set; }
        public int Grau { get; set; }
        public bool Ativa { get; set; }
        public string Natureza { get; set; }
        public string GrupoDoDRE { get; set; }

        public string Descricao { get { return $"{Classificacao} - {Nome}"; } }
    }
}
