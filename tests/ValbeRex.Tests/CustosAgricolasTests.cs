/*
 * UI tests for the agricultural cost screens: crop-year costs, annual costs, plot results and cost
 * activations. Each test drives a real view by setting its controls and pressing its buttons, then
 * compares the grid's bound rows with sums worked out directly from the in-memory ledger in
 * Servidor.Dados. Dialogs that a click opens are answered by handlers registered just before that
 * click. The constructor reloads the data and clears the caches before every test, so a test that
 * posts or removes entries leaves nothing behind for the next.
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
using GRBase.selecao;
using Stubs;
using ValbeRex.ViewModels;
using ValbeRex.Views;
using Xunit;

namespace ValbeRex.Tests
{
    /// <summary>
    /// xUnit runs test classes that share a collection one at a time, so these tests never race
    /// other classes that reload the same server data.
    /// </summary>
    [Collection("Servidor")]
    public class CustosAgricolasTests
    {
        public CustosAgricolasTests()
        {
            // Reloading the data, logging in and then refreshing the caches gives each test a
            // fresh copy of the ledger, settings and local lists.
            Servidor.RecarregaDados();
            Login.Entra("admin");
            Cache.Atualiza(new List<CacheBase> { Cache.ParametroDeSistemaCache, Cache.EmpresaCache, Cache.AnoAgricolaCache });
            Cache.ContaContabilCache.Reinicia();
            // Nulling these local lists makes them load again from the reloaded data instead of
            // keeping values from an earlier test.
            CacheLocal.Culturas = null;
            CacheLocal.Fazendas = null;
            CacheLocal.Talhoes = null;
        }

        /// <summary>
        /// These are the inclusive bounds that soma applies to DataReferencia, so entries dated on
        /// either end day are counted.
        /// </summary>
        private static readonly DateTime inicioDoAno2 = new DateTime(2025, 7, 1), fimDoAno2 = new DateTime(2026, 6, 30);

        /// <summary>credit − debit of the lines on the cost centres (of the classes given) in the period, activations and closings left out.</summary>
        private static decimal soma(IEnumerable<int> centros, Func<ContaContabilDTO, bool> conta)
        {
            // The result is credit minus debit, so costs come out negative: a single debit of 100
            // on account 39 gives −100, which the tests negate back to 100. Single throws if a
            // line's account is missing from ContasContabeis.
            return (from l in Servidor.Dados.Lancamentos
                    where l.Origem != "EncerramentoDeExercicio" && l.Origem != "AtivacaoDeCustosAgricolas" && l.DataReferencia >= inicioDoAno2 && l.DataReferencia <= fimDoAno2
                    from p in l.Partidas
                    where p.IdCentroDeCusto.HasValue && centros.Contains(p.IdCentroDeCusto.Value) && conta(Servidor.Dados.ContasContabeis.Single(c => c.Id == p.IdContaContabil))
                    select (p.ValorCredito ?? 0) - (p.ValorDebito ?? 0)).Sum();
        }

        private static List<T> linhas<T>(Form form)
        {
            // Each grid row is cast back to the object it is bound to, so the assertions read
            // view-model properties instead of cell text.
            return Tela.Campo<DataGridView>(form, "grid").Rows.Cast<DataGridViewRow>().Select(r => (T)r.DataBoundItem).ToList();
        }

        private static void escolhe(string titulo, string item)
        {
            // The handler is registered before the click that opens the selection dialog. It picks
            // the one item whose caption matches and accepts. Single throws if there is no match
            // or more than one. The titulo argument is not used.
            Tela.QuandoAbrir<FSelecionaItem>(f =>
            {
                var lista = Tela.Campo<ListBox>(f, "lista");
                lista.SelectedItem = lista.Items.Cast<SelectableItem>().Single(i => i.Caption == item);
                f.AcceptButton.PerformClick();
            });
        }

        /// <summary>Through the crop-costs screen: Soja, then the criteria's metric; the Sementes row's value for the crop year 2025/2026.</summary>
        private static decimal sementesDaSoja2025(string metrica)
        {
            using (var view = Tela.Abre(new CustosPorSafraView()))
            {
                escolhe("Selecione a cultura", "Soja");
                // This click shows the selection dialog that escolhe answered above, and then the
                // filter is applied with Soja chosen.
                Tela.Clique(view, "lbCultura_Click");
                Tela.Campo<Button>(view, "btAplicarFiltro").PerformClick();
                // A null metric keeps whatever criteria the screen already has, which lets
                // CriteriosGuardadosValemAoAbrirATela test the stored preference.
                if (metrica != null)
                {
                    Tela.QuandoAbrir<CriteriosDeCustosAgricolasPorSafraView>(f =>
                    {
                        var metricas = Tela.Campo<ComboBox>(f, "cbMetrica");
                        metricas.SelectedItem = metrica;
                        Tela.Campo<Button>(f, "btOk").PerformClick();
                    });
                    Tela.Campo<ToolStripItem>(view, "btDefinirCriterios").PerformClick();
                }
                // The crop year's Sequencia chooses the column property. For example, Sequencia 2
                // reads Valor02 from the row whose IdConta is 39.
                var safra = Tela.Campo<CustosPorSafraViewModel>(view, "viewModel").Safras.Single(s => s.AnoFormatado == "2025/2026");
                var sementes = linhas<CustosPorSafraViewModel.ItemVM>(view).Single(i => i.IdConta == 39);
                return (decimal)typeof(CustosPorSafraViewModel.ItemVM).GetProperty($"Valor{safra.Sequencia:00}").GetValue(sementes);
            }
        }

        /// <summary>
        /// This is the set of cost centres that the expected sums use for the Soja crop.
        /// </summary>
        private static IEnumerable<int> centrosDaSoja2025 => new[] { 4, 9, 11 };

        [Fact]
        public void CustoDaSafraPorHectareSomaOsCentrosDeCustosDaCultura()
        {
            // By default the expected value is the negated sum divided by 670 and rounded to four
            // places. A sum of −6700 would give 10.0000.
            Assert.Equal(Math.Round(-soma(centrosDaSoja2025, c => c.Id == 39) / 670, 4), sementesDaSoja2025(null));
        }

        [Fact]
        public void CriterioValorTotalMostraOCustoSemDividirPelaArea()
        {
            // With the "Valor total" metric the same negated sum is expected with no division and
            // no rounding.
            Assert.Equal(-soma(centrosDaSoja2025, c => c.Id == 39), sementesDaSoja2025("Valor total"));
        }

        [Fact]
        public void CriteriosGuardadosValemAoAbrirATela()
        {
            // The criteria are stored as JSON under the preference key before the view opens, so
            // the screen must load them itself. Their metric is "Valor total", so the undivided
            // sum is expected.
            Login.SetPreferencia("CriteriosDeCustosAgricolasPorSafra", Newtonsoft.Json.JsonConvert.SerializeObject(new CriteriosDeCustosPorSafraDTO
            {
                CriterioDeApuracao = "Custos e despesas",
                CriterioDeCalculoDaProducao = "Produção estimada",
                Hierarquia = "Com hierarquia",
                Ordem = "Valor",
                Metrica = "Valor total"
            }));
            var erros = new List<string>();
            System.Windows.Forms.Timer mensagem = null;
            // The local function registers again each time a message arrives, so every message is
            // recorded, not just the first. mensagem always holds the latest registration, which
            // is stopped once the screen has been read.
            void responde() => mensagem = Tela.QuandoMensagem(DialogResult.OK, m => { erros.Add(m); responde(); });
            responde();
            var sementes = sementesDaSoja2025(null);
            mensagem.Stop();
            // An empty list means that loading the stored criteria showed no message box at all.
            Assert.Empty(erros);
            Assert.Equal(-soma(centrosDaSoja2025, c => c.Id == 39), sementes);
        }

        [Fact]
        public void CustosAgricolasDoAnoSomamOsCentrosDeCustosEscolhidos()
        {
            using (var view = Tela.Abre(new CustosAgricolasView()))
            {
                Tela.QuandoAbrir<FiltroDeCustosAgricolasView>(f =>
                {
                    // Crop year 2 and crop 1 are chosen by value in the filter dialog, which the
                    // btFiltrar click below opens.
                    Tela.Campo<ComboBox>(f, "cbAnoAgricola").SelectedValue = 2;
                    Tela.Campo<ComboBox>(f, "cbCultura").SelectedValue = 1;
                    Tela.Campo<Button>(f, "btOk").PerformClick();
                });
                Tela.Campo<ToolStripItem>(view, "btFiltrar").PerformClick();

                var fertilizantes = linhas<CustosAgricolasViewModel.Detalhe>(view).Single(d => d.IdConta == 40);
                // The row for account 40 must equal the negated sum of that account over the Soja
                // centres for the period.
                Assert.Equal(-soma(centrosDaSoja2025, c => c.Id == 40), fertilizantes.ValorTotal);
            }
        }

        [Fact]
        public void ResultadoDoTalhaoEAReceitaMenosOsCustosEOsDetalhesAbrem()
        {
            using (var view = Tela.Abre(new ResultadoPorTalhaoView()))
            {
                var viewModel = Tela.Campo<ResultadoPorTalhaoViewModel>(view, "viewModel");
                // Single throws unless exactly one column header has plot code T-01.
                var t01 = viewModel.Cabecalhos.Single(t => t.CodigoDoTalhao == "T-01");
                var resultado = linhas<ResultadoPorTalhaoViewModel.ItemVM>(view).Single(i => i.NomeConta.Trim() == "RESULTADO");
                // Classifications that begin with 3, 4 or 5 are summed over cost centre 9 without
                // negation, because the RESULTADO row is credit minus debit. The sum is divided by
                // the plot's Area and rounded to four places.
                var esperado = Math.Round(soma(new[] { 9 }, c => "345".Contains(c.Classificacao[0])) / t01.Area, 4);
                Assert.Equal(esperado, (decimal)typeof(ResultadoPorTalhaoViewModel.ItemVM).GetProperty($"Valor{t01.Sequencia:00}").GetValue(resultado));

                List<DetalhesResultadoPorTalhaoViewModel.ItemVM> detalhes = null;
                // When the detail form opens, its rows are captured and the form is closed, so the
                // test does not block on it.
                Tela.QuandoAbrir<DetalhesResultadoPorTalhaoView>(f => { detalhes = linhas<DetalhesResultadoPorTalhaoViewModel.ItemVM>(f); f.Close(); });
                // The column passed is the plot's Sequencia plus 2. For example, Sequencia 1 asks
                // for column 3 of the row for account 39.
                viewModel.ConsultaRazao(linhas<ResultadoPorTalhaoViewModel.ItemVM>(view).FindIndex(i => i.IdConta == 39), 2 + t01.Sequencia);
                // The final-balance row of the detail view must equal the negated total of account
                // 39 on centre 9.
                Assert.Equal(-soma(new[] { 9 }, c => c.Id == 39), detalhes.Single(d => d.IsSaldoFinal).ValorSaldo);
            }
        }

        [Fact]
        public void FiltroDeTalhoesDeixaSoOsEscolhidos()
        {
            using (var view = Tela.Abre(new ResultadoPorTalhaoView()))
            {
                var viewModel = Tela.Campo<ResultadoPorTalhaoViewModel>(view, "viewModel");
                Tela.QuandoAbrir<FSelecionaMultiplosItens>(f =>
                {
                    var lista = Tela.Campo<CheckedListBox>(f, "lista");
                    // Every item is set: it is checked only when its text starts with T-03, and
                    // all other items are unchecked.
                    for (var i = 0; i < lista.Items.Count; i++) lista.SetItemChecked(i, lista.Items[i].ToString().StartsWith("T-03"));
                    f.AcceptButton.PerformClick();
                });
                // The filter flag is turned on before SelecionaTalhoes, and then btAplicarFiltro
                // rebuilds the columns from the plots that were chosen.
                viewModel.IsFiltrarTalhoes = true;
                viewModel.SelecionaTalhoes();
                Tela.Campo<Button>(view, "btAplicarFiltro").PerformClick();

                Assert.Equal(new[] { "T-03" }, viewModel.Cabecalhos.Select(t => t.CodigoDoTalhao));
            }
        }

        /// <summary>Through the activations screen: company 1, 2025/2026, Soja; the month of October 2025.</summary>
        private static void selecionaOutubroDaSoja(AtivacoesDeCustosView view)
        {
            var arvore = Tela.Campo<TreeView>(view, "arvore");
            // The tree path goes company, then crop year, then crop. Each level uses Single, so a
            // missing or repeated node fails the test at once.
            arvore.SelectedNode = arvore.Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith("Agropecuária")).Nodes.Cast<TreeNode>().Single(n => n.Text == "2025/2026")
                .Nodes.Cast<TreeNode>().Single(n => n.Text == "Soja");
            // FindIndex gives −1 when no row has a balance date in month 10 of that year.
            Tela.Campo<DataGridView>(view, "grid").SelectRow(linhas<AtivacoesDeCustosViewModel.ItemVM>(view).FindIndex(i => i.DataDoBalanco?.Month == 10 && i.DataDoBalanco?.Year == 2025));
        }

        [Fact]
        public void AtivacaoGuardaOLancamentoERemocaoApagaOsDois()
        {
            using (var view = Tela.Abre(new AtivacoesDeCustosView()))
            {
                selecionaOutubroDaSoja(view);
                // Every confirmation that the activation asks for is answered Yes.
                Tela.QuandoMensagens(DialogResult.Yes);
                Tela.Campo<ToolStripItem>(view, "btAtivar").PerformClick();

                var outubro = linhas<AtivacoesDeCustosViewModel.ItemVM>(view).Single(i => i.DataDoBalanco?.Month == 10 && i.DataDoBalanco?.Year == 2025);
                var lancamento = Servidor.Dados.Lancamentos.Single(l => l.Origem == "AtivacaoDeCustosAgricolas" && l.DataReferencia == new DateTime(2025, 10, 31));
                // Once activation has run, the activated value of the row must equal its costs.
                Assert.Equal(outubro.ValorDosCustos, outubro.ValorAtivado);
                // The activation entry is found by its origin and its month-end date. Its debits
                // to account 14 must add up to the activated value.
                Assert.Equal(outubro.ValorAtivado, lancamento.Partidas.Where(p => p.IdContaContabil == 14).Sum(p => p.ValorDebito));

                // The row is selected again before Remover, starting from the tree node.
                selecionaOutubroDaSoja(view);
                Tela.QuandoMensagens(DialogResult.Yes);
                Tela.Campo<ToolStripItem>(view, "btRemover").PerformClick();

                // The removal must delete the activation entry from the server and set the row's
                // activated value back to zero.
                Assert.DoesNotContain(Servidor.Dados.Lancamentos, l => l.Id == lancamento.Id);
                Assert.Equal(0, linhas<AtivacoesDeCustosViewModel.ItemVM>(view).Single(i => i.DataDoBalanco?.Month == 10 && i.DataDoBalanco?.Year == 2025).ValorAtivado);
            }
        }

        [Fact]
        public void AtivacaoNaoAconteceQuandoOUsuarioDizNao()
        {
            using (var view = Tela.Abre(new AtivacoesDeCustosView()))
            {
                var lancamentos = Servidor.Dados.Lancamentos.Count;
                selecionaOutubroDaSoja(view);
                // Answering No records the messages shown. Exactly one confirmation is expected,
                // and the number of entries must not change.
                var mensagens = Tela.QuandoMensagens(DialogResult.No);
                Tela.Campo<ToolStripItem>(view, "btAtivar").PerformClick();

                Assert.Single(mensagens);
                Assert.Equal(lancamentos, Servidor.Dados.Lancamentos.Count);
            }
        }
    }
}
