using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DataTransfer.Proxy;

namespace DataTransfer.DTO
{
    /// <summary>
    /// A budget of a crop year over the budget accounts: its number and version, title, companies and business units, and for each account
    /// an initial value and the values of the year's twelve months. The analytic accounts (grade 4) hold the values; the accounts above add
    /// up those under them.
    /// </summary>
    public class BudgetDTO
    {
        public int Id { get; set; }
        public byte[] TimeStamp { get; set; }
        public int Numero { get; set; }
        public int Versao { get; set; }
        public string Titulo { get; set; }
        public int IdAnoAgricola { get; set; }
        public string AnoFormatado { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public string NomesDasEmpresas { get; set; }
        public List<int> IdsUnidadesDeNegocio { get; set; } = new List<int>();
        public string NomesDasUnidadesDeNegocio { get; set; }
        public List<Verba> Verbas { get; set; } = new List<Verba>();
        public List<Coluna> Colunas { get; set; } = new List<Coluna>();

        public string NumeroEVersao => $"{Numero:000}/{Versao}";

        public List<Verba> VerbasAnaliticas => todas(Verbas).Where(v => !v.VerbasSubordinadas.Any()).ToList();

        /// <summary>A row for each account of the tree, keeping the values of the accounts that already had one.</summary>
        public void CarregaContas(HierarquiaDeContasDoBudgetDTO contas)
        {
            var anteriores = todas(Verbas).ToList();
            Func<IEnumerable<HierarquiaDeContasDoBudgetDTO.Conta>, List<Verba>> ramo = null;
            ramo = lista => (lista ?? Enumerable.Empty<HierarquiaDeContasDoBudgetDTO.Conta>()).OrderBy(c => c.Ordem).Select(c =>
            {
                var verba = anteriores.FirstOrDefault(v => v.IdConta == c.Id) ?? new Verba { IdConta = c.Id };
                verba.DescricaoDaConta = c.Nome;
                verba.Grau = c.Grau;
                verba.Natureza = c.Natureza;
                verba.VerbasSubordinadas = ramo(c.Contas);
                return verba;
            }).ToList();
            Verbas = ramo(contas.Contas);
            CalculaBudget();
        }

        /// <summary>The twelve months of the crop year, from its initial date.</summary>
        public void CriaColunas(AnoAgricolaDTO anoAgricola)
        {
            Colunas = Enumerable.Range(0, 12).Select(i => new Coluna { Cabecalho = anoAgricola.DataInicial.AddMonths(i).ToString("MMM/yyyy", new CultureInfo("pt-BR")) }).ToList();
        }

        /// <summary>Each row's total of its months, and each row above the analytic ones as the sums of those under it.</summary>
        public void CalculaBudget()
        {
            foreach (var verba in Verbas) calcula(verba);
        }

        public void Valida()
        {
            var erros = new List<string>();
            if (string.IsNullOrWhiteSpace(Titulo)) erros.Add("Título não informado!");
            if (IdAnoAgricola == 0) erros.Add("Ano agrícola não informado!");
            if (!IdsEmpresas.Any()) erros.Add("Nenhuma empresa selecionada!");
            if (!IdsUnidadesDeNegocio.Any()) erros.Add("Nenhuma unidade de negócio selecionada!");
            if (erros.Any()) throw new Exception(string.Join(Environment.NewLine, erros));
        }

        private static void calcula(Verba verba)
        {
            if (verba.VerbasSubordinadas.Any())
            {
                foreach (var subordinada in verba.VerbasSubordinadas) calcula(subordinada);
                verba.ValorInicial = verba.VerbasSubordinadas.Sum(v => v.ValorInicial);
                for (var mes = 0; mes < 12; mes++) verba.AtribuiValor(mes, verba.VerbasSubordinadas.Sum(v => v.Valor(mes)));
            }
            verba.ValorTotal = Enumerable.Range(0, 12).Sum(verba.Valor);
        }

        private static IEnumerable<Verba> todas(IEnumerable<Verba> verbas) => verbas.SelectMany(v => new[] { v }.Concat(todas(v.VerbasSubordinadas)));

        /// <summary>A budget account's row: its initial value and the values of the twelve months, with the rows of the accounts under it.</summary>
        public class Verba
        {
            private readonly decimal[] valores = new decimal[12];

            public int IdConta { get; set; }
            public string DescricaoDaConta { get; set; }
            public int Grau { get; set; }
            public string Natureza { get; set; }
            public decimal ValorInicial { get; set; }
            public decimal Valor01 { get => valores[0]; set => valores[0] = value; }
            public decimal Valor02 { get => valores[1]; set => valores[1] = value; }
            public decimal Valor03 { get => valores[2]; set => valores[2] = value; }
            public decimal Valor04 { get => valores[3]; set => valores[3] = value; }
            public decimal Valor05 { get => valores[4]; set => valores[4] = value; }
            public decimal Valor06 { get => valores[5]; set => valores[5] = value; }
            public decimal Valor07 { get => valores[6]; set => valores[6] = value; }
            public decimal Valor08 { get => valores[7]; set => valores[7] = value; }
            public decimal Valor09 { get => valores[8]; set => valores[8] = value; }
            public decimal Valor10 { get => valores[9]; set => valores[9] = value; }
            public decimal Valor11 { get => valores[10]; set => valores[10] = value; }
            public decimal Valor12 { get => valores[11]; set => valores[11] = value; }
            public decimal ValorTotal { get; set; }
            public List<Verba> VerbasSubordinadas { get; set; } = new List<Verba>();

            /// <summary>The value of the month (0 the first of the crop year).</summary>
            public decimal Valor(int mes) => valores[mes];

            public void AtribuiValor(int mes, decimal valor) => valores[mes] = valor;
        }

        public class Coluna
        {
            public string Cabecalho { get; set; }
        }
    }
}
