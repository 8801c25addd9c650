using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The annual P&L of a crop year: groups of accounts (up to three levels) and their totals.</summary>
    public class DemonstrativoDeResultadoAnualDTO
    {
        public CabecalhoDTO Cabecalho { get; set; }
        public int GrauMaximo { get; set; }
        public List<DetalheDTO> Detalhes { get; set; }

        public class CabecalhoDTO
        {
            public Dictionary<string, string> Descricoes { get; set; }
        }

        public class DetalheDTO
        {
            public int IdConta { get; set; }
            public string Classificacao { get; set; }
            public string NomeDaConta { get; set; }
            public int Grau { get; set; }
            public decimal ValorTotal { get; set; }
            public List<DetalheDTO> Detalhes { get; set; }
        }
    }
}
