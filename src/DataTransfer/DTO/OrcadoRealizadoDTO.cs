using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    /// <summary>
    /// One or more budgets of the same period against the actual values of their scope, account by account and month by month (a
    /// column a month); Calcula totals the visible months of each account.
    /// </summary>
    public class OrcadoRealizadoDTO
    {
        public string Abrangencia { get; set; }
        public string NumeroVersaoETitulo { get; set; }
        public string NomesDasEmpresas { get; set; }
        public string NomesDasUnidadesDeNegocio { get; set; }
        public string NomesDosCentrosDeCustos { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public List<int> IdsUnidadesDeNegocio { get; set; } = new List<int>();
        public List<Coluna> Colunas { get; set; } = new List<Coluna>();
        public List<Verba> Verbas { get; set; } = new List<Verba>();

        public void Calcula()
        {
            var visiveis = Enumerable.Range(0, Colunas.Count).Where(i => Colunas[i].Visivel).ToList();
            foreach (var verba in Verbas)
            {
                verba.Orcado = visiveis.Sum(i => verba.Orcados[i]);
                verba.Realizado = visiveis.Sum(i => verba.Realizados[i]);
                verba.Diferenca = verba.Realizado - verba.Orcado;
                verba.Percentual = verba.Orcado == 0 ? (decimal?)null : Math.Round(verba.Realizado / verba.Orcado * 100, 2);
            }
        }

        /// <summary>A month of the period.</summary>
        public class Coluna
        {
            public int Ano { get; set; }
            public int Mes { get; set; }
            public bool Visivel { get; set; }
        }

        /// <summary>An account's budgeted and actual values, a value a column (in the account's nature), and their totals over the visible months.</summary>
        public class Verba
        {
            public int IdConta { get; set; }
            public string DescricaoDaConta { get; set; }
            public List<decimal> Orcados { get; set; } = new List<decimal>();
            public List<decimal> Realizados { get; set; } = new List<decimal>();
            public decimal Orcado { get; set; }
            public decimal Realizado { get; set; }
            public decimal Diferenca { get; set; }
            public decimal? Percentual { get; set; }
        }
    }
}
