using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The P&L by business unit: one value a unit (Valores, padded to 60), in the order of Unidades, and the total.</summary>
    public class DemonstrativoDeResultadoPorUnidadeDTO
    {
        public List<Unidade> Unidades { get; set; }
        public List<Detalhe> Detalhes { get; set; }

        public class Unidade
        {
            public int Id { get; set; }
            public string Nome { get; set; }
        }

        public class Detalhe
        {
            public int IdConta { get; set; }
            public int Grau { get; set; }
            public string NomeConta { get; set; }
            public int? CodigoConta { get; set; }
            public List<decimal> Valores { get; set; }
            public decimal? ValorTotal { get; set; }
        }
    }
}
