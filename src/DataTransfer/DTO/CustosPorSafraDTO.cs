using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>
    /// The costs of a crop by crop year (safra), side by side: each account's value in each year (Valores, in the order of Safras, padded to 20)
    /// in the criteria's metric, and their mean. Groups hold the synthetic accounts (Itens) and, flat, the analytic ones (ItensSemHierarquia).
    /// </summary>
    public class CustosPorSafraDTO
    {
        public List<SafraDTO> Safras { get; set; }
        public string UnidadeDeArea { get; set; }
        public string UnidadeDeProduto { get; set; }
        public List<ItemDTO> Grupos { get; set; }

        public class SafraDTO
        {
            public int Sequencia { get; set; }
            public int IdAnoAgricola { get; set; }
            public string AnoFormatado { get; set; }
            public string NomeDaSafra { get; set; }
            public decimal Area { get; set; }
            public decimal ProdutividadeEstimada { get; set; }
            public decimal ProdutividadeEfetiva { get; set; }
        }

        public class ItemDTO
        {
            public int IdConta { get; set; }
            public int Grau { get; set; }
            public int? CodigoReduzido { get; set; }
            public string NomeConta { get; set; }
            public string Natureza { get; set; }
            public string GrupoDeOrcamentoAgricola { get; set; }
            public List<decimal> Valores { get; set; }
            public decimal Media { get; set; }
            public List<ItemDTO> Itens { get; set; }
            public List<ItemDTO> ItensSemHierarquia { get; set; }
        }
    }
}
