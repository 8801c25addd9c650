using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The bank movements of the chosen bank accounts beside the ledger lines of their accounting accounts, by date, with both running balances.</summary>
    public class ConciliacaoFinanceiroContabilDTO
    {
        public List<Lancamento> Lancamentos { get; set; } = new List<Lancamento>();

        /// <summary>A bank movement, the ledger line that records it, or both.</summary>
        public class Lancamento
        {
            public int? IdMovimentacao { get; set; }
            public int? IdLancamento { get; set; }
            public string OrigemDoLancamento { get; set; }
            public DateTime? Data { get; set; }
            public string Historico { get; set; }
            public decimal? ValorEntrada { get; set; }
            public decimal? ValorSaida { get; set; }
            public decimal ValorSaldoFinanceiro { get; set; }
            public decimal? ValorDebito { get; set; }
            public decimal? ValorCredito { get; set; }
            public decimal ValorSaldoContabil { get; set; }
        }
    }
}
