/*
 * Carries the cash book. Filtro carries the companies and dates, and the reply fills the header
 * strings and one Detalhe per movement.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The cash book: the money in and out of the cash and bank accounts of the companies in a period, each with its counterpart and the running balance.</summary>
    public class LivroCaixaDTO
    {
        public string NomesDasEmpresas { get; set; }
        public string Periodo { get; set; }
        public List<Detalhe> Detalhes { get; set; } = new List<Detalhe>();

        /// <summary>
        /// Unlike the top-level filters, this one has no Clona or Copia, and its company list
        /// starts empty rather than null.
        /// </summary>
        public class Filtro
        {
            public List<int> IdsEmpresas { get; set; } = new List<int>();
            public DateTime DataInicial { get; set; }
            public DateTime DataFinal { get; set; }
        }

        public class Detalhe
        {
            public int IdLancamentoContabil { get; set; }
            public DateTime DataReferencia { get; set; }
            public string Historico { get; set; }
            public string NomeFavorecido { get; set; }
            public int CodigoReduzidoDaContaContabil { get; set; }
            public string ClassificacaoContabil { get; set; }
            public string NomeDaContaContabil { get; set; }
            public int CodigoReduzidoDaContraPartida { get; set; }
            public string ClassificacaoDaContraPartida { get; set; }
            public string NomeDaContraPartida { get; set; }
            public string NomeDaUnidadeDeNegocio { get; set; }
            public string NomeDoCentroDeCusto { get; set; }
            /// <summary>
            /// ValorEntrada and ValorSaida are nullable while ValorSaldo is not, so every line
            /// holds a balance, zero by default, even when it has only an in or an out value.
            /// </summary>
            public decimal? ValorEntrada { get; set; }
            public decimal? ValorSaida { get; set; }
            public decimal ValorSaldo { get; set; }
        }
    }
}
