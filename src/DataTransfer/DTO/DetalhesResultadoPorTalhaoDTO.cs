using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The journal lines of an account on a field plot's cost centre, with the running balance; the last line is the final balance.</summary>
    public class DetalhesResultadoPorTalhaoDTO
    {
        public string DescricaoDaContaContabil { get; set; }
        public string NomeDoCentroDeCustos { get; set; }
        public List<Detalhe> Detalhes { get; set; }

        public class Detalhe
        {
            public int IdMovimentacao { get; set; }
            public DateTime? Data { get; set; }
            public string Descricao { get; set; }
            public string Documento { get; set; }
            public decimal? ValorDebito { get; set; }
            public decimal? ValorCredito { get; set; }
            public decimal? ValorSaldo { get; set; }
            public bool IsSaldoFinal { get; set; }
        }
    }
}
