// Stand-in for the ERP application server: the budgets of the crop years over the budget accounts (ContabilidadeGerencial2: ListaBudgets,
// ConsultaBudget, SalvaBudget, ExcluiBudget, ConsultaBudgetOrcadoRealizado).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;

namespace Stubs
{
    /// <summary>
    /// A budget is a number and a version (each version a record) of a crop year, for companies and business units, with an initial value and
    /// twelve monthly values (from the crop year's first month) for each analytic budget account. What was realized on an account in a month
    /// is what was appropriated to it of the bank movements of the budget's companies dated in that month, in the account's nature (CREDORA:
    /// entries − exits; DEVEDORA: exits − entries; INDICADOR: none). Each inclusion, alteration and deletion is logged under "BUDGETS".
    /// </summary>
    internal static class Budgets
    {
        private const string OrigemDoRegistro = "BUDGETS";

        private static readonly CultureInfo portugues = new CultureInfo("pt-BR");

        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Post("ContabilidadeGerencial2/ListaBudgets", Lista);
            Servidor.Post("ContabilidadeGerencial2/ConsultaBudget", Consulta);
            Servidor.Post("ContabilidadeGerencial2/SalvaBudget", Salva);
            Servidor.Post("ContabilidadeGerencial2/ExcluiBudget", Exclui);
            Servidor.Post("ContabilidadeGerencial2/ConsultaBudgetOrcadoRealizado", ConsultaBudgetOrcadoRealizado);
        }

        /// <summary>Every budget, by number and version.</summary>
        private static object Lista(Pedido pedido)
        {
            return Dados.Budgets.OrderBy(b => b.Numero).ThenBy(b => b.Versao)
                        .Select(b => b.ComoProxy(Dados.AnosAgricolas.FirstOrDefault(a => a.Id == b.IdAnoAgricola)?.AnoFormatado))
                        .ToList();
        }

        /// <summary>[id]: the budget with a row per budget account, in a tree, and a column per month of its crop year.</summary>
        private static object Consulta(Pedido pedido)
        {
            return ComoDTO(ConsultaBudget(pedido.Argumento<int>(0)));
        }

        /// <summary>
        /// [budget]: Id 0 adds it, as a new budget (Numero 0: the next number, version 1) or as the next version of its number; any other id
        /// replaces that one, refused when its TimeStamp is not the stored one. Only the analytic rows' values are kept. Logged.
        /// </summary>
        private static object Salva(Pedido pedido)
        {
            var budget = pedido.Argumento<BudgetDTO>(0);
            if (budget == null) throw new Exception("Budget não informado!");
            budget.Valida();
            CustosAgricolas.ConsultaAnoAgricola(budget.IdAnoAgricola);

            BudgetRegistro registro;
            if (budget.Id == 0)
            {
                var numero = budget.Numero > 0 ? budget.Numero : Dados.Budgets.Select(b => b.Numero).DefaultIfEmpty().Max() + 1;
                registro = new BudgetRegistro
                {
                    Id = Dados.Budgets.Select(b => b.Id).DefaultIfEmpty().Max() + 1,
                    Numero = numero,
                    Versao = Dados.Budgets.Where(b => b.Numero == numero).Select(b => b.Versao).DefaultIfEmpty().Max() + 1
                };
                Dados.Budgets.Add(registro);
            }
            else
            {
                registro = ConsultaBudget(budget.Id);
                if (!registro.TimeStamp.SequenceEqual(budget.TimeStamp ?? new byte[0])) throw new Exception("O budget foi alterado por outro usuário!");
            }
            registro.Atribui(budget, Dados.ContasDoBudget.Where(c => c.Grau == ContasDoBudget.GrauAnalitico).Select(c => c.Id).ToList());
            registro.TimeStamp = Dados.NovoTimeStamp();
            Dados.RegistraTransacao(pedido.Usuario?.Nome, budget.Id == 0 ? "Inclusão" : "Alteração", OrigemDoRegistro, registro.Id, registro.ComoProxy(null).Nome);
            return ComoDTO(registro);
        }

        /// <summary>[id]: removes the budget (that version). Logged.</summary>
        private static object Exclui(Pedido pedido)
        {
            var budget = ConsultaBudget(pedido.Argumento<int>(0));
            Dados.Budgets.Remove(budget);
            Dados.RegistraTransacao(pedido.Usuario?.Nome, "Exclusão", OrigemDoRegistro, budget.Id, budget.ComoProxy(null).Nome);
            return null;
        }

        /// <summary>
        /// [idBudget]: the budget against what was realized in the months of its crop year up to the current one, a column a month. The analytic
        /// rows carry the initial value, the budgeted and the realized values; the rows above carry zeros, for the client adds them up.
        /// </summary>
        private static object ConsultaBudgetOrcadoRealizado(Pedido pedido)
        {
            var budget = ConsultaBudget(pedido.Argumento<int>(0));
            var ano = CustosAgricolas.ConsultaAnoAgricola(budget.IdAnoAgricola);
            var inicio = ano.DataInicial.Date;
            Func<DateTime, int> mes = data => (data.Year - inicio.Year) * 12 + data.Month - inicio.Month;
            var hoje = DateTime.Today;
            var realizados = ApropriacoesDoBudget.Apropriados().Where(a => budget.IdsEmpresas.Contains(a.IdEmpresa) && a.Data >= inicio && mes(a.Data) < 12).ToList();

            Func<HierarquiaDeContasDoBudgetDTO.Conta, int, decimal> realizado = (conta, m) =>
            {
                var valor = realizados.Where(r => r.IdConta == conta.Id && mes(r.Data) == m).Sum(r => r.Valor);
                return conta.Natureza == "CREDORA" ? valor : conta.Natureza == "DEVEDORA" ? -valor : 0;
            };
            Func<List<HierarquiaDeContasDoBudgetDTO.Conta>, List<BudgetOrcadoRealizadoDTO.Verba>> ramo = null;
            ramo = contas => (contas ?? new List<HierarquiaDeContasDoBudgetDTO.Conta>()).Select(conta =>
            {
                var analitica = conta.Contas == null;
                var valores = analitica ? budget.Verbas.FirstOrDefault(v => v.IdConta == conta.Id) : null;
                return new BudgetOrcadoRealizadoDTO.Verba
                {
                    IdConta = conta.Id,
                    DescricaoDaConta = conta.Nome,
                    Grau = conta.Grau,
                    Natureza = conta.Natureza,
                    ValorSaldoInicial = valores?.ValorInicial ?? 0,
                    ValorOrcado = Enumerable.Range(0, 12).Select(m => valores != null && m < valores.Valores.Count ? valores.Valores[m] : 0).ToList(),
                    ValorRealizado = Enumerable.Range(0, 12).Select(m => analitica ? realizado(conta, m) : 0).ToList(),
                    VerbasSubordinadas = ramo(conta.Contas)
                };
            }).ToList();

            return new BudgetOrcadoRealizadoDTO
            {
                NumeroVersaoETitulo = budget.ComoProxy(ano.AnoFormatado).Nome,
                AnoFormatado = ano.AnoFormatado,
                NomesDasEmpresas = budget.NomesDasEmpresas,
                NomesDasUnidadesDeNegocio = budget.NomesDasUnidadesDeNegocio,
                NumeroDeMesesRealizados = hoje < inicio ? 0 : Math.Min(12, mes(hoje) + 1),
                Colunas = Enumerable.Range(0, 12).Select(m => new BudgetOrcadoRealizadoDTO.Coluna { Texto = inicio.AddMonths(m).ToString("MMM/yyyy", portugues) }).ToList(),
                Verbas = ramo(ContasDoBudget.Hierarquia().Contas)
            };
        }

        private static BudgetRegistro ConsultaBudget(int id)
        {
            var budget = Dados.Budgets.FirstOrDefault(b => b.Id == id);
            if (budget == null) throw new Exception("Budget não encontrado!");
            return budget;
        }

        /// <summary>The DTO of the stored budget: a row per budget account in a tree with its values and totals, a column per month of its crop year.</summary>
        private static BudgetDTO ComoDTO(BudgetRegistro registro)
        {
            var ano = CustosAgricolas.ConsultaAnoAgricola(registro.IdAnoAgricola);
            var budget = registro.ComoDTO(ano.AnoFormatado);
            budget.CarregaContas(ContasDoBudget.Hierarquia());
            budget.CriaColunas(ano);
            budget.CalculaBudget();
            return budget;
        }
    }
}
