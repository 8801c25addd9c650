using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The accounting log of a period: one item per line of each entry included ("I") or reversed ("E").
    /// The server sends ids; the client's LogContabilNormalizer fills the names.</summary>
    public class LogContabilDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public DateTime? DataCriacao { get; set; }
            public DateTime? DataReferencia { get; set; }
            public int? IdLancamento { get; set; }
            public int IdEmpresa { get; set; }
            public string NomeDaEmpresa { get; set; }
            public int? IdContaContabil { get; set; }
            public int? CodigoReduzido { get; set; }
            public string Classificacao { get; set; }
            public string NomeDaConta { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            public string NomeDaUnidadeDeNegocio { get; set; }
            public int? IdCentroDeCusto { get; set; }
            public string NomeDoCentroDeCusto { get; set; }
            public string Origem { get; set; }
            public int? IdOrigem { get; set; }
            public string Historico { get; set; }
            public string Operacao { get; set; }
            public string Natureza { get; set; }
            public decimal? Valor { get; set; }
        }
    }
}
