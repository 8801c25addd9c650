/*
 * Holds a monthly P&L: a header with description pairs and company and unit text, the month keys,
 * and one row per account. Each row carries two separate sets of monthly values with a total, one
 * set per accounting basis.
 */
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The monthly P&L: up to twelve months ("yyyyMM"), the accounts with their values on the accrual and on the cash basis.</summary>
    public class DemonstrativoDeResultadoMensalDTO
    {
        public CabecalhoDTO Cabecalho { get; set; }
        public List<string> Meses { get; set; }
        public List<DetalheDTO> Detalhes { get; set; }

        public class CabecalhoDTO
        {
            public Dictionary<string, string> Descricoes { get; set; }
            public string Empresas { get; set; }
            public string Unidades { get; set; }
        }

        public class DetalheDTO
        {
            public int IdConta { get; set; }
            public int Grau { get; set; }
            public string NomeConta { get; set; }
            /// <summary>
            /// Neither value set is created by default, so each stays null until it is assigned.
            /// </summary>
            public ValoresDTO ValoresRegimeDeCompetencia { get; set; }
            public ValoresDTO ValoresRegimeDeCaixa { get; set; }
        }

        public class ValoresDTO
        {
            /// <summary>
            /// Unlike the contracts P&amp;L's slots these are nullable, so a month with no value
            /// can be told apart from a month worth zero.
            /// </summary>
            public decimal? Valor01 { get; set; }
            public decimal? Valor02 { get; set; }
            public decimal? Valor03 { get; set; }
            public decimal? Valor04 { get; set; }
            public decimal? Valor05 { get; set; }
            public decimal? Valor06 { get; set; }
            public decimal? Valor07 { get; set; }
            public decimal? Valor08 { get; set; }
            public decimal? Valor09 { get; set; }
            public decimal? Valor10 { get; set; }
            public decimal? Valor11 { get; set; }
            public decimal? Valor12 { get; set; }
            public decimal? ValorTotal { get; set; }
        }
    }
}
