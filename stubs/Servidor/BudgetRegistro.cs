// Stand-in for the ERP application server: a stored budget of a crop year, with the initial and monthly values of its analytic budget accounts.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;

namespace Stubs
{
    public class BudgetRegistro
    {
        public int Id { get; set; }
        public byte[] TimeStamp { get; set; }
        public int Numero { get; set; }
        public int Versao { get; set; }
        public string Titulo { get; set; }
        public int IdAnoAgricola { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public string NomesDasEmpresas { get; set; }
        public List<int> IdsUnidadesDeNegocio { get; set; } = new List<int>();
        public string NomesDasUnidadesDeNegocio { get; set; }

        /// <summary>The analytic accounts with a value; the others are zero.</summary>
        public List<Verba> Verbas { get; set; } = new List<Verba>();

        public BudgetProxy ComoProxy(string anoFormatado)
        {
            return new BudgetProxy { Id = Id, Numero = Numero, Versao = Versao, AnoFormatado = anoFormatado, Titulo = Titulo };
        }

        /// <summary>The DTO with the stored fields and a row per analytic account with a value, not yet in a tree.</summary>
        public BudgetDTO ComoDTO(string anoFormatado)
        {
            return new BudgetDTO
            {
                Id = Id,
                TimeStamp = TimeStamp,
                Numero = Numero,
                Versao = Versao,
                Titulo = Titulo,
                IdAnoAgricola = IdAnoAgricola,
                AnoFormatado = anoFormatado,
                IdsEmpresas = new List<int>(IdsEmpresas),
                NomesDasEmpresas = NomesDasEmpresas,
                IdsUnidadesDeNegocio = new List<int>(IdsUnidadesDeNegocio),
                NomesDasUnidadesDeNegocio = NomesDasUnidadesDeNegocio,
                Verbas = Verbas.Select(v =>
                {
                    var verba = new BudgetDTO.Verba { IdConta = v.IdConta, ValorInicial = v.ValorInicial };
                    for (var mes = 0; mes < 12 && mes < v.Valores.Count; mes++) verba.AtribuiValor(mes, v.Valores[mes]);
                    return verba;
                }).ToList()
            };
        }

        /// <summary>Takes the DTO's fields and the values of its rows on those analytic accounts, the rows with a value only.</summary>
        public void Atribui(BudgetDTO budget, List<int> idsContasAnaliticas)
        {
            Titulo = budget.Titulo.Trim();
            IdAnoAgricola = budget.IdAnoAgricola;
            IdsEmpresas = budget.IdsEmpresas ?? new List<int>();
            NomesDasEmpresas = budget.NomesDasEmpresas;
            IdsUnidadesDeNegocio = budget.IdsUnidadesDeNegocio ?? new List<int>();
            NomesDasUnidadesDeNegocio = budget.NomesDasUnidadesDeNegocio;
            Verbas = budget.VerbasAnaliticas
                .Where(v => idsContasAnaliticas.Contains(v.IdConta))
                .Select(v => new Verba { IdConta = v.IdConta, ValorInicial = v.ValorInicial, Valores = Enumerable.Range(0, 12).Select(v.Valor).ToList() })
                .Where(v => v.ValorInicial != 0 || v.Valores.Any(valor => valor != 0))
                .ToList();
        }

        /// <summary>An analytic account's initial value and its values, one a month from the crop year's first.</summary>
        public class Verba
        {
            public int IdConta { get; set; }
            public decimal ValorInicial { get; set; }
            public List<decimal> Valores { get; set; } = new List<decimal>();
        }
    }
}
