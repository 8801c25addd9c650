using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    /// <summary>
    /// A budget against what was appropriated to its accounts in the months of its crop year that have passed (NumeroDeMesesRealizados):
    /// a column a month; the analytic accounts carry the values and Calcula adds them up into the accounts above and into the totals.
    /// </summary>
    public class BudgetOrcadoRealizadoDTO
    {
        public string NumeroVersaoETitulo { get; set; }
        public string AnoFormatado { get; set; }
        public string NomesDasEmpresas { get; set; }
        public string NomesDasUnidadesDeNegocio { get; set; }
        public int NumeroDeMesesRealizados { get; set; }
        public List<Coluna> Colunas { get; set; } = new List<Coluna>();
        public List<Verba> Verbas { get; set; } = new List<Verba>();

        public void Calcula()
        {
            foreach (var verba in Verbas) calcula(verba);
        }

        private void calcula(Verba verba)
        {
            if (verba.VerbasSubordinadas.Any())
            {
                foreach (var subordinada in verba.VerbasSubordinadas) calcula(subordinada);
                verba.ValorSaldoInicial = verba.VerbasSubordinadas.Sum(v => v.ValorSaldoInicial);
                verba.ValorOrcado = Enumerable.Range(0, 12).Select(m => verba.VerbasSubordinadas.Sum(v => v.ValorOrcado[m])).ToList();
                verba.ValorRealizado = Enumerable.Range(0, 12).Select(m => verba.VerbasSubordinadas.Sum(v => v.ValorRealizado[m])).ToList();
            }
            verba.ValorOrcadoTotal = verba.ValorOrcado.Sum();
            verba.ValorOrcadoAteAData = verba.ValorOrcado.Take(NumeroDeMesesRealizados).Sum();
            verba.ValorRealizadoTotal = verba.ValorRealizado.Take(NumeroDeMesesRealizados).Sum();
        }

        public class Coluna
        {
            public string Texto { get; set; }
        }

        /// <summary>A budget account's initial value, budgeted and appropriated values a month, and their totals.</summary>
        public class Verba
        {
            public int IdConta { get; set; }
            public string DescricaoDaConta { get; set; }
            public int Grau { get; set; }
            public string Natureza { get; set; }
            public decimal ValorSaldoInicial { get; set; }
            public List<decimal> ValorOrcado { get; set; } = new List<decimal>();
            public List<decimal> ValorRealizado { get; set; } = new List<decimal>();
            public decimal ValorOrcadoTotal { get; set; }
            public decimal ValorOrcadoAteAData { get; set; }
            public decimal ValorRealizadoTotal { get; set; }
            public List<Verba> VerbasSubordinadas { get; set; } = new List<Verba>();
        }
    }
}
