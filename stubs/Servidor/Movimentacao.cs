// Stand-in for the ERP application server: a movement of a bank account, with the journal entry that records it.
using System;

namespace Stubs
{
    public class Movimentacao
    {
        public int Id { get; set; }
        public int IdContaCorrente { get; set; }
        public DateTime Data { get; set; }
        public string Historico { get; set; }

        /// <summary>Positive: money in; negative: money out.</summary>
        public decimal Valor { get; set; }

        /// <summary>The journal entry that records it, or null when none does.</summary>
        public int? IdLancamento { get; set; }

        /// <summary>The transfer between bank accounts it is a side of, or null when it is none.</summary>
        public int? IdTransferencia { get; set; }
    }
}
