/*
 * UI tests for the income statement reports: monthly, annual, by business unit and by contract,
 * plus the balance indicators and the accrual adjustments. Most tests open a report, fill its
 * filter dialog through a handler registered before btFiltrar, and compare a grid cell with credit
 * minus debit summed straight from Servidor.Dados. Some cells are clicked to open a ledger, whose
 * first balance minus its last balance must equal the cell. The constructor reloads the data and
 * the caches so that saving an adjustment, deleting one or changing a system parameter does not
 * carry over into other tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase;
using GRBase.components;
using GRBase.contabil.Views;
using Stubs;
using ValbeRex.ViewModels;
using ValbeRex.Views;
using WebserviceClients.Services;
using Xunit;

namespace ValbeRex.Tests
{
    /// <summary>
    /// Sharing the collection with the other test classes keeps these tests from running in
    /// parallel against the same reloaded data.
    /// </summary>
    [Collection("Servidor")]
    public class DemonstrativosTests
    {
        public DemonstrativosTests()
        {
            Servidor.RecarregaDados();
            Login.Entra("admin");
            Cache.Atualiza(new List<CacheBase> { Cache.ParametroDeSistemaCache, Cache.EmpresaCache, Cache.UnidadeDeNegocioCache, Cache.AnoAgricolaCache });
            Cache.ContaContabilCache.Reinicia();
        }

        /// <summary>credit − debit of the account's lines dated in the period, closing entries left out; by the payment date on the cash basis.</summary>
        private static decimal soma(int idConta, DateTime inicio, DateTime fim, Func<LancamentoContabilDTO, bool> lancamento = null, bool caixa = false)
        {
            // Closing entries are always left out, and the optional lancamento predicate narrows
            // the entries further. Both bounds are inclusive.
            return (from l in Servidor.Dados.Lancamentos
                    where l.Origem != "EncerramentoDeExercicio" && (lancamento == null || lancamento(l))
                    from p in l.Partidas
                    let data = caixa ? p.DataDePagamento : l.DataReferencia
                    where p.IdContaContabil == idConta && data >= inicio && data <= fim
                    select (p.ValorCredito ?? 0) - (p.ValorDebito ?? 0)).Sum();
        }

        private static List<T> linhas<T>(Form form)
        {
            return Tela.Campo<DataGridView>(form, "grid").Rows.Cast<DataGridViewRow>().Select(r => (T)r.DataBoundItem).ToList();
        }

        private static void clica(DataGridView grade, int linha, int coluna = 0)
        {
            // OnCellContentClick is protected, so it is called through reflection to raise
            // CellContentClick as a real click would. The column defaults to 0.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grade, new object[] { new DataGridViewCellEventArgs(coluna, linha) });
        }

        /// <summary>Through Filtrar: the months of 2026, the bases asked; returns the messages the filter gave.</summary>
        private static List<string> filtraMensal(DemonstrativoDeResultadoMensalView view, bool competencia, bool caixa, DateTime? mesFinal = null, Action<FiltroDoDemonstrativoDeResultadoMensalView> tambem = null)
        {
            var mensagens = new List<string>();
            // This handler fills the filter dialog that the btFiltrar click below opens. The start
            // month is January and the end month defaults to December unless mesFinal is given.
            Tela.QuandoAbrir<FiltroDoDemonstrativoDeResultadoMensalView>(f =>
            {
                Tela.Campo<DateTimePicker>(f, "dtpDataInicial").Value = new DateTime(2026, 1, 1);
                Tela.Campo<DateTimePicker>(f, "dtpDataFinal").Value = mesFinal ?? new DateTime(2026, 12, 1);
                Tela.Campo<CheckBox>(f, "ckCompetencia").Checked = competencia;
                Tela.Campo<CheckBox>(f, "ckCaixa").Checked = caixa;
                // tambem lets a caller change more of the filter, such as the company grid, before
                // OK is pressed.
                tambem?.Invoke(f);
                // Messages are captured only while OK is pressed and are then stopped. If
                // validation refused the filter, the dialog is still open, so it is closed here.
                var resposta = Tela.QuandoMensagem(DialogResult.OK, mensagens.Add);
                Tela.Campo<Button>(f, "btOk").PerformClick();
                resposta.Stop();
                if (mensagens.Any()) f.Close();
            });
            Tela.Campo<ToolStripItem>(view, "btFiltrar").PerformClick();
            return mensagens;
        }

        [Fact]
        public void MensalMostraASomaDosLancamentosDaContaNoMes()
        {
            using (var view = Tela.Abre(new DemonstrativoDeResultadoMensalView()))
            {
                filtraMensal(view, true, false);

                var milho = linhas<DemonstrativoDeResultadoMensalViewModel.DetalheVM>(view).Single(d => d.IdConta == 32);
                // February's accrual cell for account 32 must equal the ledger sum over the whole
                // of that month, and it must not be zero.
                Assert.Equal(soma(32, new DateTime(2026, 2, 1), new DateTime(2026, 2, 28)), milho.CompetenciaValor02);
                Assert.NotEqual(0m, milho.CompetenciaValor02);
            }
        }

        [Fact]
        public void AjusteSalvoMoveOValorEntreMesesNoRegimeDeCaixaEFicaListado()
        {
            using (var view = Tela.Abre(new DemonstrativoDeResultadoMensalView()))
            {
                // The filter runs on the cash basis only, and row 1 of the company grid is clicked
                // before OK.
                filtraMensal(view, false, true, null, f => clica(Tela.Campo<DataGridView>(f, "gridEmpresas"), 1));
                Func<DemonstrativoDeResultadoMensalViewModel.DetalheVM> milho = () => linhas<DemonstrativoDeResultadoMensalViewModel.DetalheVM>(view).Single(d => d.IdConta == 32);
                // Both months are read before the adjustment so that the change can be checked
                // afterwards.
                var (fevereiro, maio) = (milho().CaixaValor02, milho().CaixaValor05);

                // The row for account 32 is selected first, because btIncluirAjuste works on the
                // selected account.
                Tela.Campo<DataGridView>(view, "grid").SelectRow(linhas<DemonstrativoDeResultadoMensalViewModel.DetalheVM>(view).FindIndex(d => d.IdConta == 32));
                Tela.QuandoAbrir<AjusteDeCompetenciaView>(f =>
                {
                    Tela.Campo<DateTimePicker>(f, "tbDataDeReferenciaOriginal").Value = new DateTime(2026, 2, 10);
                    Tela.Campo<DateTimePicker>(f, "tbDataDeReferenciaAjustada").Value = new DateTime(2026, 5, 10);
                    var unidade = Tela.Campo<TextBox>(f, "tbUnidadeDeNegocio");
                    // The unit box is focused and typed into, and then Enter on the suggestion
                    // grid picks the match. Setting Text alone would not send the key to that
                    // grid.
                    unidade.Focus();
                    unidade.Text = "Agricultura";
                    typeof(DataGridView).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Tela.Campo<SugestionsGrid>(f, "gridUnidadesDeNegocio"), new object[] { new KeyEventArgs(Keys.Enter) });
                    Tela.Campo<TextBox>(f, "tbValor").Text = "1000";
                    Tela.Campo<Button>(f, "btSalvar").PerformClick();
                });
                Tela.Campo<ToolStripItem>(view, "btIncluirAjuste").PerformClick();

                // An adjustment of 1000 from a February date to a May date should take 1000 from
                // the February cash cell and add 1000 to the May cash cell.
                Assert.Equal(new decimal?[] { fevereiro - 1000, maio + 1000 }, new[] { milho().CaixaValor02, milho().CaixaValor05 });
                List<AjusteDeCompetenciaDTO> listados = null;
                Tela.QuandoAbrir<AjustesDeCompetenciaView>(f => { listados = linhas<AjusteDeCompetenciaDTO>(f); f.Close(); });
                Tela.Campo<ToolStripItem>(view, "btConsultarAjustes").PerformClick();
                // The adjustment list must contain the saved entry with account 32, company 1,
                // unit 3 and value 1000.
                Assert.Contains(listados, a => a.IdContaContabil == 32 && a.IdEmpresa == 1 && a.IdUnidadeDeNegocio == 3 && a.Valor == 1000);
            }
        }

        /// <summary>The monthly P&L of 2026 on the column's basis: clicks the account's cell of the column; hands back its value and the lines of the ledger it opens.</summary>
        private static (decimal? Valor, List<RazaoContabilView.Linha> Razao) razaoDaCelula<TRazao>(int idConta, string coluna) where TRazao : Form
        {
            using (var view = Tela.Abre(new DemonstrativoDeResultadoMensalView()))
            {
                // The basis is taken from the column name: "CaixaValor02" turns on cash only, and
                // "CompetenciaValor03" turns on accrual only.
                filtraMensal(view, coluna.StartsWith("Competencia"), coluna.StartsWith("Caixa"));
                var grade = Tela.Campo<DataGridView>(view, "grid");
                var detalhes = linhas<DemonstrativoDeResultadoMensalViewModel.DetalheVM>(view);
                var detalhe = detalhes.Single(d => d.IdConta == idConta);
                List<RazaoContabilView.Linha> razao = null;
                // TRazao picks which ledger form to wait for, because the cash column opens a
                // different view from the accrual column.
                Tela.QuandoAbrir<TRazao>(f => { razao = linhas<RazaoContabilView.Linha>(f); f.Close(); });
                // The column index is found by DataPropertyName, and the row index is the position
                // of the account's detail in the bound rows.
                clica(grade, detalhes.IndexOf(detalhe), grade.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == coluna).Index);
                // The cell value is read from the property with the same name as the column, so it
                // matches the cell that was clicked.
                return ((decimal?)typeof(DemonstrativoDeResultadoMensalViewModel.DetalheVM).GetProperty(coluna).GetValue(detalhe), razao);
            }
        }

        [Fact]
        public void RazaoDoMesNoRegimeDeCaixaTrazOAjusteQueOMesSoma()
        {
            // Clicking February's cash cell for account 32 opens the cash ledger.
            var (valor, razao) = razaoDaCelula<RazaoRegimeDeCaixaView>(32, "CaixaValor02");

            Assert.NotEqual(0m, valor);
            // The first balance minus the last balance must give back the cell's value, so the
            // ledger holds exactly the movements the cell sums.
            Assert.Equal(valor, razao.First().Saldo - razao.Last().Saldo);
        }

        [Fact]
        public void RazaoDeUmaLinhaSinteticaTrazOsLancamentosDasSuasAnaliticas()
        {
            // Account 33 is a summary row. Its ledger must still add up to the cell, which means
            // it lists the lines of the accounts below it.
            var (valor, razao) = razaoDaCelula<RazaoContabilView>(33, "CompetenciaValor03");

            Assert.NotEqual(0m, valor);
            Assert.Equal(valor, razao.First().Saldo - razao.Last().Saldo);
        }

        [Fact]
        public void AjusteExcluidoNaListaSaiDoServidor()
        {
            using (var view = Tela.Abre(new AjustesDeCompetenciaView()))
            {
                // The adjustment with id 3 is selected, and every confirmation is answered Yes.
                Tela.Campo<DataGridView>(view, "grid").SelectRow(linhas<AjusteDeCompetenciaDTO>(view).FindIndex(a => a.Id == 3));
                Tela.QuandoMensagens(DialogResult.Yes);
                Tela.Campo<ToolStripItem>(view, "btExcluir").PerformClick();

                Assert.DoesNotContain(linhas<AjusteDeCompetenciaDTO>(view), a => a.Id == 3);
                // The deletion must remove the adjustment from the grid and also from the server's
                // list.
                Assert.Equal(2, Servidor.Dados.AjustesDeCompetencia.Count);
            }
        }

        [Fact]
        public void CenarioEscolhidoSomaSuasProjecoes()
        {
            using (var view = Tela.Abre(new DemonstrativoDeResultadoMensalView()))
            {
                filtraMensal(view, true, false);
                // SingleOrDefault and the fallback to 0 allow account 39 to have no row before the
                // scenario is added.
                Func<decimal?> sementesEmOutubro = () => linhas<DemonstrativoDeResultadoMensalViewModel.DetalheVM>(view).SingleOrDefault(d => d.IdConta == 39)?.CompetenciaValor10 ?? 0;
                var antes = sementesEmOutubro();

                // The scenario dialog is answered with scenario 2. It opens when the projection
                // box below is checked.
                Tela.QuandoAbrir<FProjecaoDeResultadosAgricolas>(f =>
                {
                    var lista = Tela.Campo<ListBox>(f, "lista");
                    lista.SelectedItem = lista.Items.Cast<CenarioDeProjecaoDTO>().Single(c => c.Id == 2);
                    Tela.Campo<Button>(f, "btOk").PerformClick();
                });
                Tela.Campo<CheckBox>(view, "ckIncluirProjecaoDeResultadosAgricolas").Checked = true;

                // Adding scenario 2's projections must lower account 39's October accrual cell by
                // exactly 38000.
                Assert.Equal(antes - 38000, sementesEmOutubro());
            }
        }

        [Fact]
        public void AnualMostraASomaDoAnoAgricola()
        {
            using (var view = Tela.Abre(new DemonstrativoDeResultadoAnualView()))
            {
                Tela.QuandoAbrir<FiltroDoDemonstrativoDeResultadoAnualView>(f =>
                {
                    // Crop year 2 is chosen, and the annual total of account 32 must equal the
                    // ledger sum over that crop year's bounds.
                    Tela.Campo<ComboBox>(f, "cbAnoAgricola").SelectedValue = 2;
                    Tela.Campo<Button>(f, "btOk").PerformClick();
                });
                Tela.Campo<ToolStripItem>(view, "btFiltrar").PerformClick();

                var milho = linhas<DemonstrativoDeResultadoAnualViewModel.Detalhe>(view).Single(d => d.IdConta == 32);
                Assert.Equal(soma(32, new DateTime(2025, 7, 1), new DateTime(2026, 6, 30)), milho.ValorTotal);
            }
        }

        /// <summary>The report by unit of companies 1 and 2 and units 3, 4 and 5 in the period, on the basis given, as the filter kept in the preferences.</summary>
        private static DemonstrativoDeResultadoPorUnidadeView porUnidade(string regime, DateTime inicio, DateTime fim)
        {
            // The filter is saved as a preference before the view opens, and the returned view is
            // expected to load it without asking. The caller disposes the view.
            Login.SetPreferencia("DemonstrativoDeResultadoPorUnidadeFiltro", Newtonsoft.Json.JsonConvert.SerializeObject(new FiltroDoDemonstrativoDeResultadoPorUnidadeDTO
            {
                Abrangencia = "Período", DataInicial = inicio, DataFinal = fim, Regime = regime, Grau = "Analítico",
                Ordem = "Classificação", CriterioDeApuracao = "Custos de Produção", IdMoeda = 1, IdsEmpresas = new List<int> { 1, 2 }, IdsUnidadesDeNegocio = new List<int> { 3, 4, 5 }
            }));
            return Tela.Abre(new DemonstrativoDeResultadoPorUnidadeView());
        }

        [Fact]
        public void PorUnidadeMostraASomaDaUnidade()
        {
            using (var view = porUnidade("Competência", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31)))
            {
                var grid = Tela.Campo<DataGridView>(view, "grid");
                // The column is found by its header text. Its DataPropertyName then names the
                // property to read from the row for account 34.
                var coluna = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Boa Vista - Pecuária").DataPropertyName;
                var gado = linhas<DemonstrativoDeResultadoPorUnidadeViewModel.Detalhe>(view).Single(d => d.IdConta == 34);

                // The expected value keeps only the lines that Servidor.Dados.UnidadeDaPartida
                // places in unit 4, using entries dated in the year of the period.
                var esperado = (from l in Servidor.Dados.Lancamentos
                                where l.Origem != "EncerramentoDeExercicio" && l.DataReferencia.Value.Year == 2026
                                from p in l.Partidas
                                where p.IdContaContabil == 34 && Servidor.Dados.UnidadeDaPartida(p) == 4
                                select (p.ValorCredito ?? 0) - (p.ValorDebito ?? 0)).Sum();
                Assert.Equal(esperado, (decimal?)typeof(DemonstrativoDeResultadoPorUnidadeViewModel.Detalhe).GetProperty(coluna).GetValue(gado));
                // Checking that the sum is not zero keeps the equality from passing when both
                // sides are simply empty.
                Assert.NotEqual(0m, esperado);
            }
        }

        [Fact]
        public void RazaoPorUnidadeNoRegimeDeCaixaTerminaNaCelula()
        {
            // With the cash basis and a one-month period, the row for account 32 is selected and
            // its ledger is opened with btRazao.
            using (var view = porUnidade("Caixa", new DateTime(2026, 3, 1), new DateTime(2026, 3, 31)))
            {
                var detalhes = linhas<DemonstrativoDeResultadoPorUnidadeViewModel.Detalhe>(view);
                var milho = detalhes.Single(d => d.IdConta == 32);
                List<RazaoContabilView.Linha> razao = null;
                Tela.QuandoAbrir<RazaoRegimeDeCaixaView>(f => { razao = linhas<RazaoContabilView.Linha>(f); f.Close(); });
                Tela.Campo<DataGridView>(view, "grid").SelectRow(detalhes.IndexOf(milho));
                Tela.Campo<ToolStripItem>(view, "btRazao").PerformClick();

                Assert.NotEqual(0m, milho.ValorTotal);
                // The ledger's first balance minus its last must equal the row total.
                Assert.Equal(milho.ValorTotal, razao.First().Saldo - razao.Last().Saldo);
            }
        }

        [Fact]
        public void ContratosNaVerticalServicosSomamOsLancamentosDosContratos()
        {
            // The VERTICAL parameter is saved and the cache is refreshed before the view opens,
            // because the contracts report is checked under the services setting.
            Administracao.SalvaParametroDeSistema(Login.SessionId, new ParametroDeSistemaDTO { Nome = "VERTICAL", Valor = "Serviços" });
            Cache.ParametroDeSistemaCache.Atualiza();
            using (var view = Tela.Abre(new DemonstrativoDeResultadoDeContratosView()))
            {
                Tela.QuandoAbrir<FiltroDoDemonstrativoDeResultadoDeContratosView>(f =>
                {
                    Tela.Campo<DateTimePicker>(f, "dtpDataInicial").Value = new DateTime(2026, 1, 1);
                    Tela.Campo<DateTimePicker>(f, "dtpDataFinal").Value = new DateTime(2026, 12, 1);
                    // Row 1 of the contract grid is clicked to choose a contract before OK.
                    clica(Tela.Campo<DataGridView>(f, "gridContratos"), 1);
                    Tela.Campo<Button>(f, "btOk").PerformClick();
                });
                Tela.Campo<ToolStripItem>(view, "btFiltrar").PerformClick();

                var milho = linhas<DemonstrativoDeResultadoDeContratosViewModel.Detalhe>(view).Single(d => d.IdConta == 32);
                // Only entries with at least one line linked to IdVinculo 1 are summed for account
                // 32.
                Assert.Equal(soma(32, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), l => l.Partidas.Any(p => p.IdVinculo == 1)), milho.ValorTotal);
                // Account 34 has no lines on the chosen contract, so it must have no row at all.
                Assert.DoesNotContain(linhas<DemonstrativoDeResultadoDeContratosViewModel.Detalhe>(view), d => d.IdConta == 34);
            }
        }

        [Fact]
        public void IndicadoresDeBalancoCalculadosNoPeriodo()
        {
            // The view model is built without a view. Its dates are day/month/year strings, and
            // AplicaFiltro computes the totals.
            var indicadores = new IndicadoresDeBalancoViewModel(new ViewServices()) { DataInicial = "01/01/2026", DataFinal = "31/12/2026" };
            indicadores.AplicaFiltro();

            // Receitas must equal credit minus debit over the year for every account whose
            // classification starts with "3.".
            var receitas = Servidor.Dados.ContasContabeis.Where(c => c.Classificacao.StartsWith("3.")).Sum(c => soma(c.Id, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31)));
            Assert.Equal(receitas, indicadores.Receitas);
            // The EBITDA share is EBITDA divided by revenue, times 100, rounded to two places. For
            // example, 250 over 1000 gives 25.00.
            Assert.Equal(Math.Round(indicadores.Ebitda / indicadores.Receitas * 100, 2), indicadores.PercEbitdaSobreReceitas);
        }

        [Fact]
        public void FiltroMensalRecusaSemRegimeOuComMaisDeDozeMeses()
        {
            using (var view = Tela.Abre(new DemonstrativoDeResultadoMensalView()))
            {
                // Each refused filter gives exactly one message: one when no basis is checked, and
                // one when the range ends a month past December, which is thirteen months.
                Assert.Contains("Marque pelo menos um regime!", filtraMensal(view, false, false).Single());
                Assert.Contains("Intervalo superior a 12 meses!", filtraMensal(view, true, false, new DateTime(2027, 1, 1)).Single());
            }
        }
    }
}
