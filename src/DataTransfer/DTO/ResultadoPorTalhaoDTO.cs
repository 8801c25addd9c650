using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>
    /// The result of each field plot (talhão) of a crop in a crop year, side by side: revenues less costs by account, in the preferences' metric.
    /// Each item's Valores are in the order of Talhoes (padded to 150); Sumario is their total or mean.
    /// </summary>
    public class ResultadoPorTalhaoDTO
    {
        public List<Talhao> Talhoes { get; set; }
        public string UnidadeDeArea { get; set; }
        public string UnidadeDeProducao { get; set; }
        public List<Item> Itens { get; set; }

        public class Talhao
        {
            public int Sequencia { get; set; }
            public int IdTalhao { get; set; }
            public int IdCentroDeCustos { get; set; }
            public string Safra { get; set; }
            public string CodigoDoTalhao { get; set; }
            public string NomeDaVariedade { get; set; }
            public decimal Area { get; set; }
            public int ProdutividadeEstimada { get; set; }
            public int ProdutividadeEfetiva { get; set; }
        }

        public class Item
        {
            public int IdConta { get; set; }
            public int Grau { get; set; }
            public int? CodigoReduzido { get; set; }
            public string NomeConta { get; set; }
            public List<decimal> Valores { get; set; }
            public decimal Sumario { get; set; }
        }
    }
}
