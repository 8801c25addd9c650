/*
 * Holds a contracts P&L as a list of month keys and one row per account, each row with twelve
 * fixed value slots and a total.
 */
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The P&L of service contracts: up to twelve months ("yyyyMM") and the accounts' values.</summary>
    public class DemonstrativoDeResultadoDeContratosDTO
    {
        public List<string> Meses { get; set; }
        public List<Detalhe> Detalhes { get; set; }

        public class Detalhe
        {
            public int IdConta { get; set; }
            public int Grau { get; set; }
            public string NomeConta { get; set; }
            /// <summary>
            /// These are fixed slots rather than a list, so at most twelve months fit. A slot that
            /// nothing sets keeps decimal's default of 0 and cannot be told apart from a real zero.
            /// </summary>
            public decimal Valor01 { get; set; }
            public decimal Valor02 { get; set; }
            public decimal Valor03 { get; set; }
            public decimal Valor04 { get; set; }
            public decimal Valor05 { get; set; }
            public decimal Valor06 { get; set; }
            public decimal Valor07 { get; set; }
            public decimal Valor08 { get; set; }
            public decimal Valor09 { get; set; }
            public decimal Valor10 { get; set; }
            public decimal Valor11 { get; set; }
            public decimal Valor12 { get; set; }
            public decimal ValorTotal { get; set; }
        }
    }
}
