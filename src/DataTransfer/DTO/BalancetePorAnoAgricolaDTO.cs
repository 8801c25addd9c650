using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The trial balance of a crop year: per account, up to the grade asked, its opening balance, debits, credits and balance.</summary>
    public class BalancetePorAnoAgricolaDTO
    {
        public List<Detalhe> Detalhes { get; set; } = new List<Detalhe>();

        public class Detalhe
        {
            public int IdConta { get; set; }
            public int Grau { get; set; }
            public string ClassificacaoConta { get; set; }
            public int CodigoReduzidoConta { get; set; }
            public string NomeConta { get; set; }
            public decimal SaldoInicial { get; set; }
            public decimal Debitos { get; set; }
            public decimal Creditos { get; set; }
            public decimal SaldoAtual { get; set; }
        }
    }
}
