/*
 * UI tests for the expense screens, which show expenses by month and cost centre, by crop year and
 * cost centre, and as a comparison of centres. Each test picks its inputs from the ledger in
 * Servidor.Dados, drives the view's dialogs and view model, and checks the grid against debit
 * minus credit computed by despesas. The allocation entries, whose origin starts with "Rateio",
 * matter here: they are excluded unless the view's allocation option is on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.contabil.Views;
using GRBase.selecao;
using Stubs;
using ValbeRex.ViewModels;
using ValbeRex.Views;
using Xunit;

namespace ValbeRex.Tests
{
    /// <summary>
    /// Joining the shared collection keeps this class from running at the same time as the other
    /// classes that reload the server data.
    /// </summary>
    [Collection("Servidor")]
    public class DespesasTests
    {
        public DespesasTests()
        {
            Servidor.RecarregaDados();
            Login.Entra("admin");
            Cache.Atualiza(new List<CacheBase> { Cache.ParametroDeSistemaCache, Cache.EmpresaCache, Cache.AnoAgricolaCache });
            Cache.ContaContabilCache.Reinicia();
            // The cost-centre lists are cleared so that the selection dialogs load them again from
            // the reloaded data.
            CacheLocal.CentrosDeCustosAtivos = null;
            CacheLocal.CentrosDeCustos = null;
        }

        /// <summary>The expense lines (debit − credit) of the account on the cost centres, closings and activations left out, allocations only when asked.</summary>
        private static IEnumerable<(LancamentoContabilDTO Lancamento, decimal Valor)> despesas(int idConta, IEnumerable<int> centros, bool rateios)
        {
            // Unlike the report tests, the value here is debit minus credit, so an expense comes
            // out positive. A null origin is treated as empty, so such entries are kept unless
            // they are closings or activations.
            return from l in Servidor.Dados.Lancamentos
                   where l.Origem != "EncerramentoDeExercicio" && l.Origem != "AtivacaoDeCustosAgricolas" && (rateios || !(l.Origem ?? "").StartsWith("Rateio"))
                   from p in l.Partidas
                   where p.IdContaContabil == idConta && p.IdCentroDeCusto.HasValue && centros.Contains(p.IdCentroDeCusto.Value)
                   select (l, (p.ValorDebito ?? 0) - (p.ValorCredito ?? 0));
        }

        private static List<T> linhas<T>(Form form)
        {
            return Tela.Campo<DataGridView>(form, "grid").Rows.Cast<DataGridViewRow>().Select(r => (T)r.DataBoundItem).ToList();
        }

        private static void clica(LinkLabel link)
        {
            // OnLinkClicked is protected, so it is called through reflection to raise LinkClicked
            // without a mouse click.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(null) });
        }

        /// <summary>
        /// The property is chosen by a two-digit column number: 5 reads Valor05. The cast throws if
        /// the value is not a decimal.
        /// </summary>
        private static decimal valor(object linha, int coluna) => (decimal)linha.GetType().GetProperty($"Valor{coluna:00}").GetValue(linha);

        private static void marca(params string[] centros)
        {
            Tela.QuandoAbrir<FSelecionaMultiplosItens>(f =>
            {
                var lista = Tela.Campo<CheckedListBox>(f, "lista");
                // Each item is set, checked only when its text is one of the names given, so items
                // left checked from before are cleared.
                for (var i = 0; i < lista.Items.Count; i++) lista.SetItemChecked(i, centros.Contains(lista.Items[i].ToString()));
                f.AcceptButton.PerformClick();
            });
        }

        /// <summary>The allocated expense account and one cost centre that receives part of it.</summary>
        private static (int Conta, int Centro, DateTime Data) umRateio()
        {
            // First throws if no allocation entry exists. The entry's date later picks the month
            // to show.
            var rateio = Servidor.Dados.Lancamentos.First(l => (l.Origem ?? "").StartsWith("Rateio"));
            // A line that receives part of the allocation is a debit with a cost centre, and its
            // account and centre are used for the test.
            var recebe = rateio.Partidas.First(p => p.ValorDebito > 0 && p.IdCentroDeCusto.HasValue);
            return (recebe.IdContaContabil.Value, recebe.IdCentroDeCusto.Value, rateio.DataReferencia.Value);
        }

        [Fact]
        public void DespesaDoMesSomaOsLancamentosDoCentroERateiosMudamOTotal()
        {
            var (conta, centro, data) = umRateio();
            var nome = Servidor.Dados.CentrosDeCustos.Single(c => c.Id == centro).Nome;
            using (var view = Tela.Abre(new DespesasPorCentroDeCustosView()))
            {
                Tela.QuandoAbrir<FSelecionaMes>(f => { Tela.Campo<DateTimePicker>(f, "dtpMes").Value = data; f.AcceptButton.PerformClick(); });
                clica(Tela.Campo<LinkLabel>(view, "lkMes"));
                marca(nome);
                clica(Tela.Campo<LinkLabel>(view, "lkCentrosDeCustos"));
                // Group rows are skipped so that Single finds the account's detail row. Its
                // Valor12 column is the value checked.
                Func<decimal> doMes = () => linhas<DespesasPorCentroDeCustosViewModel.ItemVM>(view).Single(i => i.IdConta == conta && !(i is DespesasPorCentroDeCustosViewModel.GrupoContabilVM)).Valor12;
                var semRateios = doMes();

                // Checking the box makes the view include allocations, and the next reading of the
                // row must change.
                Tela.Campo<CheckBox>(view, "ckIncluirRateios").Checked = true;

                // The expected value is the sum over the allocation's month and year, with
                // allocations either included or excluded.
                var doMesNoCentro = new Func<bool, decimal>(r => despesas(conta, new[] { centro }, r).Where(d => d.Lancamento.DataReferencia.Value.Year == data.Year && d.Lancamento.DataReferencia.Value.Month == data.Month).Sum(d => d.Valor));
                Assert.Equal(doMesNoCentro(false), semRateios);
                Assert.Equal(doMesNoCentro(true), doMes());
                // Unless the two totals differ, the checks above could not tell whether
                // allocations are counted.
                Assert.NotEqual(semRateios, doMes());
            }
        }

        [Fact]
        public void DespesaDoAnoSomaOsLancamentosDoCentroEORazaoMostraSoEles()
        {
            using (var view = Tela.Abre(new DespesasPorAnoECentroDeCustosView()))
            {
                var viewModel = Tela.Campo<DespesasPorAnoECentroDeCustosViewModel>(view, "viewModel");
                var itens = linhas<DespesasPorAnoECentroDeCustosViewModel.CentroDeCustosVM>(view);
                // The first account row with a value in Valor00 or Valor01 is used, and the test
                // fails if there is none.
                var conta = itens.OfType<DespesasPorAnoECentroDeCustosViewModel.ContaContabilVM>().First(c => c.Valor00 != 0 || c.Valor01 != 0);
                var ano = viewModel.Anos.First(a => valor(conta, a.Sequencia) != 0);
                var esperado = despesas(conta.ContaContabil.Id, new[] { conta.IdCentroDeCustos }, false).Where(d => d.Lancamento.IdAnoAgricola == ano.IdAnoAgricola).ToList();
                Assert.Equal(esperado.Sum(d => d.Valor), valor(conta, ano.Sequencia));

                List<RazaoContabilView.Linha> razao = null;
                Tela.QuandoAbrir<RazaoContabilView>(f => { razao = linhas<RazaoContabilView.Linha>(f); f.Close(); });
                // The column is the year's Sequencia plus 2.
                viewModel.ConsultaRazao(itens.IndexOf(conta), ano.Sequencia + 2);
                // Only ledger lines that carry an entry id are compared, and both sides are
                // sorted, so order and balance lines do not matter.
                Assert.Equal(esperado.Select(d => d.Lancamento.Id).OrderBy(i => i), razao.Where(l => l.IdLancamento.HasValue).Select(l => l.IdLancamento.Value).OrderBy(i => i));
            }
        }

        [Fact]
        public void ComparativoMostraOsDoisCentrosEscolhidos()
        {
            // The two centres with the first names, out of those with ids up to 3, are selected in
            // the same name order that the assertion expects.
            var dosCentros = Servidor.Dados.CentrosDeCustos.Where(c => c.Id <= 3).OrderBy(c => c.Nome).Take(2).ToList();
            using (var view = Tela.Abre(new ComparativoDeDespesasPorCentroDeCustosView()))
            {
                var viewModel = Tela.Campo<ComparativoDeDespesasPorCentroDeCustosViewModel>(view, "viewModel");
                Tela.QuandoAbrir<FSelecionaItem>(f =>
                {
                    var lista = Tela.Campo<ListBox>(f, "lista");
                    lista.SelectedItem = lista.Items.Cast<SelectableItem>().Single(i => i.Caption == "2025/2026");
                    f.AcceptButton.PerformClick();
                });
                // SelecionaAnoAgricola opens the selection dialog answered above, and
                // SelecionaCentrosDeCustos opens the dialog set up by marca. Each handler is
                // registered before its call.
                viewModel.SelecionaAnoAgricola();
                marca(dosCentros.Select(c => c.Nome).ToArray());
                viewModel.IsFiltrarCentrosDeCustos = true;
                viewModel.SelecionaCentrosDeCustos();
                viewModel.AplicaFiltro();

                Assert.Equal(dosCentros.Select(c => c.Nome), viewModel.CentrosDeCustos.Select(c => c.Nome));
                // The last row is the summary, and each centre's column in it must equal the
                // expenses on classifications starting with 4 or 5 for crop year 2.
                var sumario = linhas<ComparativoDeDespesasPorCentroDeCustosViewModel.GrupoContabilVM>(view).Last();
                foreach (var centro in viewModel.CentrosDeCustos)
                {
                    var esperado = Servidor.Dados.ContasContabeis.Where(c => "45".Contains(c.Classificacao[0]))
                        .Sum(c => despesas(c.Id, new[] { centro.IdCentroDeCusto }, false).Where(d => d.Lancamento.IdAnoAgricola == 2).Sum(d => d.Valor));
                    Assert.Equal(esperado, valor(sumario, centro.Sequencia));
                }
            }
        }
    }
}
