using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The journal of a period: one item per line of each entry. The client names the company, unit, account and year from its caches.</summary>
    public class DiarioContabilDTO
    {
        public List<Partida> Partidas { get; set; } = new List<Partida>();

        public class Partida
        {
            public int IdLancamento { get; set; }
            public DateTime DataReferencia { get; set; }
            public int IdEmpresa { get; set; }
            public int IdAnoAgricola { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            public int? IdContaContabil { get; set; }
            public string Historico { get; set; }
            public string ComplementoDoHistorico { get; set; }
            public string NumeroDoDocumento { get; set; }
            public string Origem { get; set; }
            public string NomeDoCentroDeCusto { get; set; }
            public string NumeroDoContrato { get; set; }
            public string NomeDoProjeto { get; set; }
            public string NomeDoClienteFornecedor { get; set; }
            public string NomeDoRepresentante { get; set; }
            public string Natureza { get; set; }
            public decimal Valor { get; set; }
        }
    }
}
