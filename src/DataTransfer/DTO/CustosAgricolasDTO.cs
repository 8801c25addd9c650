using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The costs of a crop in a crop year, on its cost centres: by account, in total, per unit of area and per unit produced, and each one's share of the total.</summary>
    public class CustosAgricolasDTO
    {
        public string AnoFormatado { get; set; }
        public string NomeDaCultura { get; set; }
        public decimal Area { get; set; }
        public string UnidadeDeArea { get; set; }
        public decimal Producao { get; set; }
        public string UnidadeDeProduto { get; set; }
        public string CentrosDeCustos { get; set; }
        public List<Item> Grupos { get; set; }

        public class Item
        {
            public int IdConta { get; set; }
            public int Grau { get; set; }
            public int? CodigoReduzido { get; set; }
            public string NomeConta { get; set; }
            public string Natureza { get; set; }
            public string GrupoDeOrcamentoAgricola { get; set; }
            public decimal ValorTotal { get; set; }
            public decimal ValorPorUnidadeDeArea { get; set; }
            public decimal ValorPorUnidadeProduzida { get; set; }
            public decimal PercentagemDoCustoTotal { get; set; }
            public List<Item> Itens { get; set; }
        }
    }
}
