/*
 * Carries the journal book with no behaviour of its own: a header, one MovimentoDTO per day with
 * its PartidaDTO lines, and the texts of the opening and closing statements.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The journal book of a period: its header, each day's lines with the day's totals, and the statements' texts.</summary>
    public class LivroDiarioDTO
    {
        public bool IncluirTermosDeAberturaEEncerramento { get; set; }
        public string TermoDeAbertura { get; set; }
        public string TermoDeEncerramento { get; set; }
        public CabecalhoDTO Cabecalho { get; set; } = new CabecalhoDTO();
        public List<MovimentoDTO> Movimentos { get; set; } = new List<MovimentoDTO>();

        public class CabecalhoDTO
        {
            public string NomeDaEmpresa { get; set; }
            public DateTime DataInicial { get; set; }
            public DateTime DataFinal { get; set; }
        }

        public class MovimentoDTO
        {
            public DateTime Data { get; set; }
            public List<PartidaDTO> Partidas { get; set; } = new List<PartidaDTO>();
            /// <summary>
            /// Unlike the lines' nullable amounts, the day's totals are plain decimals, so a day
            /// without debits shows zero rather than nothing, and nothing here sums them from
            /// Partidas.
            /// </summary>
            public decimal ValorDebito { get; set; }
            public decimal ValorCredito { get; set; }
        }

        public class PartidaDTO
        {
            /// <summary>
            /// Only the short code identifies the account on a line; no account id travels with it.
            /// </summary>
            public int CodigoReduzido { get; set; }
            public string NomeDaConta { get; set; }
            public string Historico { get; set; }
            public decimal? ValorDebito { get; set; }
            public decimal? ValorCredito { get; set; }
        }
    }
}
