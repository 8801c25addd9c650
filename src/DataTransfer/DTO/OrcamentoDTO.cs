using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    /// <summary>
    /// A budget (orçamento): its number and version, title, a period of up to 12 months, its scope (the companies and the business units or
    /// the cost centres) and the P&amp;L accounts' values by month. An analytic account's row (IdConta &gt; 0) is typed in; a synthetic
    /// account's row (IdConta 0) adds up the analytic rows under it.
    /// </summary>
    public class OrcamentoDTO
    {
        public const int NumeroMaximoDeMeses = 12;

        public int Id { get; set; }
        public byte[] TimeStamp { get; set; }
        public int Numero { get; set; }
        public int Versao { get; set; }
        public string Titulo { get; set; }
        public string Abrangencia { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public string NomesDasEmpresas { get; set; }
        public List<int> IdsUnidadesDeNegocio { get; set; } = new List<int>();
        public string NomesDasUnidadesDeNegocio { get; set; }
        public List<int> IdsCentrosDeCustos { get; set; } = new List<int>();
        public string NomesDosCentrosDeCustos { get; set; }
        public List<Verba> Verbas { get; set; } = new List<Verba>();
        public List<Coluna> Colunas { get; set; } = new List<Coluna>();

        public string NumeroEVersao => $"{Numero:000}/{Versao}";

        public int NumeroDeMeses => (DataFinal.Year - DataInicial.Year) * 12 + DataFinal.Month - DataInicial.Month + 1;

        /// <summary>One column a month from the initial date; the months past the last are emptied.</summary>
        public void CriaColunas(int numeroDeMeses)
        {
            Colunas = Enumerable.Range(0, numeroDeMeses).Select(i => new Coluna { Cabecalho = DataInicial.AddMonths(i).ToString("MMM/yyyy", new System.Globalization.CultureInfo("pt-BR")) }).ToList();
            foreach (var verba in Verbas)
                for (var mes = numeroDeMeses; mes < NumeroMaximoDeMeses; mes++) verba.AtribuiValor(mes, 0);
            CalculaOrcamento();
        }

        /// <summary>Adds a row for each account that has none, in the order of the chart; an account with none under it is analytic.</summary>
        public void CarregaContas(IEnumerable<ContaContabilDTO> contas)
        {
            var lista = contas.ToList();
            foreach (var conta in lista.Where(c => !Verbas.Any(v => v.Classificacao == c.Classificacao)))
            {
                Verbas.Add(new Verba
                {
                    IdConta = lista.Any(c => c.IdContaMae == conta.Id) ? 0 : conta.Id,
                    Classificacao = conta.Classificacao,
                    DescricaoDaConta = conta.Descricao,
                    IsContaAtiva = conta.Ativa
                });
            }
            Verbas = Verbas.OrderBy(v => v.Classificacao, StringComparer.Ordinal).ToList();
        }

        public void RemoveContasInativas()
        {
            Verbas.RemoveAll(v => !v.IsContaAtiva);
        }

        /// <summary>Empties every month of every row.</summary>
        public void RemoveVerbas()
        {
            foreach (var verba in Verbas)
                for (var mes = 0; mes < NumeroMaximoDeMeses; mes++) verba.AtribuiValor(mes, 0);
        }

        /// <summary>Fills the analytic rows with the accounts' movement of the same months a year before the budget's period.</summary>
        public void CarregaValoresDoDRE(IEnumerable<ContaContabilDTO> contas, IEnumerable<MovimentoContabilPorContaEMesDTO> movimento)
        {
            CarregaContas(contas);
            var inicio = DataInicial.AddYears(-1);
            foreach (var item in movimento)
            {
                var mes = (item.Ano - inicio.Year) * 12 + item.Mes - inicio.Month;
                var verba = Verbas.FirstOrDefault(v => v.IdConta > 0 && v.IdConta == item.IdContaContabil);
                if (verba != null && mes >= 0 && mes < NumeroDeMeses) verba.AtribuiValor(mes, verba.Valor(mes) + item.Valor);
            }
            CalculaOrcamento();
        }

        /// <summary>Each row's total of its months, and each synthetic row's months as the sums of the analytic rows under it.</summary>
        public void CalculaOrcamento()
        {
            var analiticas = Verbas.Where(v => v.IdConta > 0).ToList();
            foreach (var sintetica in Verbas.Where(v => v.IdConta == 0))
            {
                var filhas = analiticas.Where(v => v.Classificacao.StartsWith(sintetica.Classificacao + ".", StringComparison.Ordinal)).ToList();
                for (var mes = 0; mes < NumeroMaximoDeMeses; mes++) sintetica.AtribuiValor(mes, filhas.Sum(f => f.Valor(mes)));
            }
            foreach (var verba in Verbas) verba.ValorTotal = Enumerable.Range(0, Math.Min(NumeroDeMeses, NumeroMaximoDeMeses)).Sum(verba.Valor);
        }

        public void Valida()
        {
            var erros = new List<string>();
            if (string.IsNullOrWhiteSpace(Titulo)) erros.Add("Título não informado!");
            if (NumeroDeMeses < 1 || NumeroDeMeses > NumeroMaximoDeMeses) erros.Add($"O período deve ter de 1 a {NumeroMaximoDeMeses} meses!");
            if (!IdsEmpresas.Any()) erros.Add("Nenhuma empresa selecionada!");
            if (Abrangencia == "Por unidade de negócio" && !IdsUnidadesDeNegocio.Any()) erros.Add("Nenhuma unidade de negócio selecionada!");
            if (Abrangencia == "Por centro de custo" && !IdsCentrosDeCustos.Any()) erros.Add("Nenhum centro de custos selecionado!");
            if (erros.Any()) throw new Exception(string.Join(Environment.NewLine, erros));
        }

        /// <summary>A P&amp;L account's row: its values month by month from the budget's initial date, and their total.</summary>
        public class Verba
        {
            private readonly decimal[] valores = new decimal[NumeroMaximoDeMeses];

            public int IdConta { get; set; }
            public string Classificacao { get; set; }
            public string DescricaoDaConta { get; set; }
            public bool IsContaAtiva { get; set; } = true;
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

            /// <summary>The value of the month (0 the first).</summary>
            public decimal Valor(int mes) => valores[mes];

            public void AtribuiValor(int mes, decimal valor) => valores[mes] = valor;
        }

        public class Coluna
        {
            public string Cabecalho { get; set; }
        }
    }
}
