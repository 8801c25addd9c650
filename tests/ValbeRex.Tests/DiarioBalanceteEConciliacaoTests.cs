/*
 * Drives the journal, trial balance by crop year and financial-to-accounting reconciliation
 * screens through their forms and checks what their grids show against the lancamentos kept in
 * Servidor.Dados. The constructor reloads that data, logs in and stores the journal period and the
 * trial-balance filter as user preferences, which the tests expect each screen to pick up when
 * Tela.Abre opens it. A test that needs a different filter or period overwrites the preference
 * before opening the screen. Dialogs are answered by callbacks registered with Tela.QuandoAbrir or
 * Tela.QuandoMensagem before the click that raises them. The private helpers read bound grid rows,
 * select a row and click toolbar items by control name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.cadastro.Views;
using GRBase.contabil.Views;
using GRBase.generico;
using GRBase.selecao;
using GRBase.selecao.Views;
using Newtonsoft.Json;
using NPOI.XSSF.UserModel;
using Stubs;
using ValbeRex.ViewModels;
using ValbeRex.Views;
using Xunit;

namespace ValbeRex.Tests
{
    /// <summary>
    /// Every test class in the "Servidor" xUnit collection shares one collection, so xUnit runs
    /// them one after another; they share the Servidor data and the logged-in user.
    /// </summary>
    [Collection("Servidor")]
    public class DiarioBalanceteEConciliacaoTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this runs before every test: data is
        /// reloaded first, then the login, and the preferences are written last, under the
        /// logged-in user.
        /// </summary>
        public DiarioBalanceteEConciliacaoTests()
        {
            Servidor.RecarregaDados();
            Login.Entra("admin");
            // The journal tests expect lancamentos 14 to 18 inside this range, and the period test
            // expects a refused change to leave DataInicial at this stored start.
            Login.SetPreferencia("DiarioContabilDataInicial", new DateTime(2026, 11, 1));
            Login.SetPreferencia("DiarioContabilDataFinal", new DateTime(2026, 11, 30));
            // The trial-balance filter is stored as a JSON string, not as typed values like the
            // dates above; the balance tests rebuild their expected sums with the same company 1
            // and crop year 3.
            Login.SetPreferencia("FiltroDoBalancetePorAnoAgricola", JsonConvert.SerializeObject(new FiltroDoBalancetePorAnoAgricolaDTO
            {
                IdAnoAgricola = 3, IdsEmpresas = new List<int> { 1 }, IdGrau = 5, CriterioDeApuracaoDoResultado = "Custos de Produção"
            }));
        }


        /// <summary>
        /// Casts every row's DataBoundItem to T, so an item that is not a T throws. On screens that
        /// append a total row, that total comes last; it must derive from T, since the ordering
        /// test asserts the last element of a List&lt;Detalhe&gt; is a Total.
        /// </summary>
        private static List<T> linhas<T>(Form form)
        {
            return Tela.Campo<DataGridView>(form, "grid").Rows.Cast<DataGridViewRow>().Select(r => (T)r.DataBoundItem).ToList();
        }

        /// <summary>
        /// Takes a row index, not an id; callers compute it with FindIndex on the rows read by
        /// linhas, so both must see the same grid order.
        /// </summary>
        private static void seleciona(Form form, int indice)
        {
            Tela.Campo<DataGridView>(form, "grid").SelectRow(indice);
        }

        /// <summary>
        /// PerformClick raises the Click event synchronously, so a modal dialog opened by the click
        /// needs its callback registered before this call.
        /// </summary>
        private static void clica(Form form, string botao)
        {
            Tela.Campo<ToolStripItem>(form, botao).PerformClick();
        }

        /// <summary>
        /// The answer and the capture are registered before acao runs, so the message box raised
        /// during the action gets resposta and its text ends up in mensagem; if no message box
        /// appears, null is returned.
        /// </summary>
        private static string mensagemAo(Action acao, DialogResult resposta = DialogResult.OK)
        {
            string mensagem = null;
            Tela.QuandoMensagem(resposta, m => mensagem = m);
            acao();
            return mensagem;
        }

        /// <summary>
        /// Rebuilds expected figures from the stored data rather than from the screen: it keeps the
        /// lancamentos that pass filtro, flattens their partidas and keeps only those on idConta.
        /// For example, partidas(7, company 1 and crop year 3) gives the debits and credits the
        /// balance should show for account 7.
        /// </summary>
        private static IEnumerable<LancamentoContabilDTO.Partida> partidas(int idConta, Func<LancamentoContabilDTO, bool> filtro)
        {
            return Servidor.Dados.Lancamentos.Where(filtro).SelectMany(l => l.Partidas).Where(p => p.IdContaContabil == idConta);
        }

        [Fact]
        public void DiarioListaAsPartidasDoPeriodoEOsRateiosQuandoPedido()
        {
            using (var diario = Tela.Abre(new DiarioContabilView()))
            {
                var detalhes = linhas<DiarioContabilViewModel.Detalhe>(diario);
                // The last row is the total, so Take(Count - 1) drops it; Distinct keeps
                // first-seen order, so this checks both which lancamentos appear and their order.
                Assert.Equal(new[] { "14", "15", "16", "17", "18" }, detalhes.Take(detalhes.Count - 1).Select(d => d.IdLancamento).Distinct());
                // The total row's debit is the sum of the detail debits, and the next line checks
                // that the whole period balances, debit equal to credit.
                Assert.Equal(detalhes.Take(detalhes.Count - 1).Sum(d => d.ValorDebito), detalhes.Last().ValorDebito);
                Assert.Equal(detalhes.Last().ValorDebito, detalhes.Last().ValorCredito);

                // Ticking the box is expected to refresh the grid by itself; lancamento 19 only
                // appears once apportionments are included.
                Tela.Campo<CheckBox>(diario, "ckIncluirRateios").Checked = true;
                Assert.Contains(linhas<DiarioContabilViewModel.Detalhe>(diario), d => d.IdLancamento == "19");
            }
        }

        [Fact]
        public void DiarioOrdenadoOuBuscadoMantemOTotalDasLinhasExibidasNoFim()
        {
            using (var diario = Tela.Abre(new DiarioContabilView()))
            {
                var viewModel = Tela.Campo<DiarioContabilViewModel>(diario, "viewModel");
                // Sorting the same column twice is expected to reverse the order, so the names
                // below are checked as descending.
                viewModel.Ordena("NomeDaEmpresa");
                viewModel.Ordena("NomeDaEmpresa");
                var detalhes = linhas<DiarioContabilViewModel.Detalhe>(diario);
                Assert.IsType<DiarioContabilViewModel.Total>(detalhes.Last());
                // The total row is excluded before comparing, since it has to stay last whatever
                // the sort.
                Assert.Equal(detalhes.Take(detalhes.Count - 1).Select(d => d.NomeDaEmpresa).OrderByDescending(n => n), detalhes.Take(detalhes.Count - 1).Select(d => d.NomeDaEmpresa));

                // The search is set on the view model directly; only lancamento 16 matches, and
                // the total must then be the sum of the visible rows only, not of the whole
                // period.
                viewModel.TextoBusca = "Santa";
                detalhes = linhas<DiarioContabilViewModel.Detalhe>(diario);
                Assert.IsType<DiarioContabilViewModel.Total>(detalhes.Last());
                Assert.Equal(new[] { "16" }, detalhes.Take(detalhes.Count - 1).Select(d => d.IdLancamento).Distinct());
                Assert.Equal(detalhes.Take(detalhes.Count - 1).Sum(d => d.ValorDebito), detalhes.Last().ValorDebito);
            }
        }

        [Fact]
        public void DiarioAlteraOLancamentoEMostraAMudanca()
        {
            using (var diario = Tela.Abre(new DiarioContabilView()))
            {
                // FindIndex selects the first grid row of lancamento 17, which has one row per
                // partida.
                seleciona(diario, linhas<DiarioContabilViewModel.Detalhe>(diario).FindIndex(d => d.IdLancamento == "17"));
                // The editor callback is registered before btAlterar is clicked, because the click
                // opens the editor as a dialog.
                Tela.QuandoAbrir<LancamentoContabilView>(editor =>
                {
                    Tela.Campo<TextBox>(editor, "tbHistorico").Text = "Manutenção da colheitadeira - OS 312";
                    Tela.Campo<Button>(editor, "btSalvar").PerformClick();
                });
                clica(diario, "btAlterar");

                // Every row of lancamento 17 must show the new history, and the next line checks
                // that the change was also stored.
                Assert.All(linhas<DiarioContabilViewModel.Detalhe>(diario).Where(d => d.IdLancamento == "17"), d => Assert.Equal("Manutenção da colheitadeira - OS 312", d.Historico));
                Assert.Equal("Manutenção da colheitadeira - OS 312", Servidor.Dados.ConsultaLancamento(17).Historico);
            }
        }

        [Fact]
        public void PeriodoAcimaDoMaximoERecusado()
        {
            using (var diario = Tela.Abre(new DiarioContabilView()))
            {
                string recusa = null;
                Tela.QuandoAbrir<PeriodoView>(periodo =>
                {
                    // The start date is moved back so that the span is longer than the 1460-day
                    // limit and btOk refuses it; btCancelar then closes the dialog so the click on
                    // the period label can return.
                    Tela.Campo<DateTimePicker>(periodo, "dtpDataInicial").Value = new DateTime(2020, 1, 1);
                    recusa = mensagemAo(() => Tela.Campo<Button>(periodo, "btOk").PerformClick());
                    Tela.Campo<Button>(periodo, "btCancelar").PerformClick();
                });
                Tela.Clique(diario, "lbPeriodo_Click");

                Assert.Equal("O período não pode ser superior a 1460 dias!", recusa);
                // After the refusal and cancel, the view model keeps the start date from the
                // preferences.
                Assert.Equal(new DateTime(2026, 11, 1), Tela.Campo<DiarioContabilViewModel>(diario, "viewModel").DataInicial);
            }
        }

        [Fact]
        public void DiarioEscondeColunasEscolhidasEExportaParaExcelEPdf()
        {
            using (var diario = Tela.Abre(new DiarioContabilView()))
            {
                Tela.QuandoAbrir<FSelecionaColunas>(f =>
                {
                    var colunas = Tela.Campo<CheckedListBox>(f, "lista");
                    // Unchecks the "Histórico" entry of the column chooser, found by its caption,
                    // and confirms with the form's AcceptButton.
                    colunas.SetItemChecked(colunas.Items.IndexOf("Histórico"), false);
                    f.AcceptButton.PerformClick();
                });
                clica(diario, "btSelecionarColunas");

                clica(diario, "mnExportarParaExcel");
                using (var arquivo = File.OpenRead(Tela.ArquivoAberto()))
                {
                    // NPOI rows are zero-based: row 2 holds the period caption built from the
                    // stored dates and row 4 the column headers, which must no longer include the
                    // hidden column.
                    var planilha = new XSSFWorkbook(arquivo).GetSheetAt(0);
                    Assert.Equal("De 01/11/2026 a 30/11/2026", planilha.GetRow(2).GetCell(0).StringCellValue);
                    Assert.DoesNotContain("Histórico", planilha.GetRow(4).Cells.Select(c => c.StringCellValue));
                }

                // The print setup dialog has to be accepted before the PDF export goes ahead.
                Tela.QuandoAbrir<FConfiguraImpressao>(f => f.AcceptButton.PerformClick());
                clica(diario, "mnExportarParaPdf");
                // The first four bytes of a PDF file are the ASCII signature "%PDF", which is
                // enough to tell the export produced a PDF.
                Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(Tela.ArquivoAberto()), 0, 4));
            }
            // A newly opened journal still hides the Historico column, so the column choice
            // outlives the form it was made in.
            using (var reaberto = Tela.Abre(new DiarioContabilView()))
                Assert.False(Tela.Campo<DataGridView>(reaberto, "grid").Columns["Historico"].Visible);
        }

        [Fact]
        public void BalanceteDaContaSomaSuasPartidasDoAnoESaldoAnterior()
        {
            using (var balancete = Tela.Abre(new BalancetePorAnoAgricolaView()))
            {
                var detalhes = linhas<BalancetePorAnoAgricolaViewModel.Detalhe>(balancete);
                var banco = detalhes.Single(d => d.IdConta == 7);
                var doAno = partidas(7, l => l.IdEmpresa == 1 && l.IdAnoAgricola == 3).ToList();
                // The opening balance is debits minus credits of account 7's partidas for company
                // 1 dated before the date the test treats as the start of crop year 3; a missing
                // side counts as zero.
                var anteriores = partidas(7, l => l.IdEmpresa == 1 && l.DataReferencia < new DateTime(2026, 7, 1)).ToList();
                var saldoInicial = anteriores.Sum(p => p.ValorDebito ?? 0) - anteriores.Sum(p => p.ValorCredito ?? 0);
                // Comparing arrays reports opening balance, debits and credits together when one
                // of them differs.
                Assert.Equal(new[] { saldoInicial, doAno.Sum(p => p.ValorDebito ?? 0), doAno.Sum(p => p.ValorCredito ?? 0) }, new[] { banco.SaldoInicial, banco.Debitos, banco.Creditos });
                // SaldoAtual = SaldoInicial + Debitos - Creditos; for example 1000 + 300 - 200 =
                // 1300.
                Assert.Equal(banco.SaldoInicial + banco.Debitos - banco.Creditos, banco.SaldoAtual);

                var disponivel = detalhes.Single(d => d.ClassificacaoConta == "1.1.1");
                Assert.True(disponivel.IsContaSintetica);
                // The prefix includes the trailing dot, so the match takes only the children of
                // 1.1.1 and leaves out 1.1.1 itself and accounts like 1.1.10; only analytic rows
                // are summed, so subtotals are not counted twice.
                Assert.Equal(detalhes.Where(d => d.ClassificacaoConta.StartsWith("1.1.1.") && !d.IsContaSintetica).Sum(d => d.SaldoAtual), disponivel.SaldoAtual);
            }
        }

        [Fact]
        public void RazaoDaContaDoBalanceteAcumulaOSaldoAteOSaldoAtual()
        {
            using (var balancete = Tela.Abre(new BalancetePorAnoAgricolaView()))
            {
                var detalhes = linhas<BalancetePorAnoAgricolaViewModel.Detalhe>(balancete);
                seleciona(balancete, detalhes.FindIndex(d => d.ClassificacaoConta == "1.1.1"));
                // The ledger is only offered for analytic accounts, so choosing the synthetic
                // 1.1.1 row is refused with a message.
                Assert.Equal("Para esta operação selecione apenas contas analíticas!", mensagemAo(() => clica(balancete, "btRazao")));

                var banco = detalhes.Single(d => d.IdConta == 7);
                List<RazaoContabilView.Linha> razao = null;
                // The callback copies the ledger rows and closes the form so that the modal call
                // started by btRazao returns.
                Tela.QuandoAbrir<RazaoContabilView>(f =>
                {
                    razao = linhas<RazaoContabilView.Linha>(f);
                    f.Close();
                });
                seleciona(balancete, detalhes.IndexOf(banco));
                clica(balancete, "btRazao");

                // The ledger is a running balance: it starts at the account's opening balance and
                // each row adds its debit and subtracts its credit, so 500 followed by a debit of
                // 200 gives 700, then a credit of 50 gives 650; the last row must equal
                // SaldoAtual.
                Assert.Equal(banco.SaldoInicial, razao.First().Saldo);
                for (var i = 1; i < razao.Count; i++)
                    Assert.Equal(razao[i - 1].Saldo + (razao[i].ValorDebito ?? 0) - (razao[i].ValorCredito ?? 0), razao[i].Saldo);
                Assert.Equal(banco.SaldoAtual, razao.Last().Saldo);
            }
        }

        [Fact]
        public void RazaoDaContaDoBalanceteListaOsRateiosQueELeSoma()
        {
            // Overrides the constructor's filter with company 2 before the screen is opened, so
            // the balance comes up for that company.
            Login.SetPreferencia("FiltroDoBalancetePorAnoAgricola", JsonConvert.SerializeObject(new FiltroDoBalancetePorAnoAgricolaDTO
            {
                IdAnoAgricola = 3, IdsEmpresas = new List<int> { 2 }, IdGrau = 5, CriterioDeApuracaoDoResultado = "Custos de Produção"
            }));
            using (var balancete = Tela.Abre(new BalancetePorAnoAgricolaView()))
            {
                var detalhes = linhas<BalancetePorAnoAgricolaViewModel.Detalhe>(balancete);
                var energia = detalhes.Single(d => d.IdConta == 51);
                List<RazaoContabilView.Linha> razao = null;
                Tela.QuandoAbrir<RazaoContabilView>(f => { razao = linhas<RazaoContabilView.Linha>(f); f.Close(); });
                seleciona(balancete, detalhes.IndexOf(energia));
                clica(balancete, "btRazao");

                // The ledger of account 51 must include apportionment lancamento 19, and its debit
                // and credit sums must match the balance row, so the balance and the ledger count
                // the same apportionments.
                Assert.Contains(razao, l => l.IdLancamento == 19);
                Assert.Equal(new[] { energia.Debitos, energia.Creditos }, new[] { razao.Sum(l => l.ValorDebito ?? 0), razao.Sum(l => l.ValorCredito ?? 0) });
            }
        }

        [Fact]
        public void FiltroDoBalanceteRecusaSemEmpresaEMudaOAno()
        {
            using (var balancete = Tela.Abre(new BalancetePorAnoAgricolaView()))
            {
                string recusa = null;
                Tela.QuandoAbrir<FiltroDoBalancetePorAnoAgricolaView>(filtro =>
                {
                    var viewModel = Tela.Campo<FiltroDoBalancetePorAnoAgricolaViewModel>(filtro, "viewModel");
                    // Toggling company 0 unselects the only selected company, so OK is refused;
                    // Trim discards surrounding whitespace in the message text.
                    viewModel.ComutaSelecaoDeEmpresa(0);
                    recusa = mensagemAo(() => Tela.Campo<Button>(filtro, "btOk").PerformClick());
                    // Toggling the whole list then selects every company, which the screen shows
                    // as "Todas", and crop year 2 is chosen before OK is pressed again.
                    viewModel.ComutaSelecaoDeEmpresas();
                    Tela.Campo<ComboBox>(filtro, "cbAnoAgricola").SelectedValue = 2;
                    Tela.Campo<Button>(filtro, "btOk").PerformClick();
                });
                clica(balancete, "btFiltrar");

                Assert.Equal("Selecione pelo menos uma empresa!", recusa.Trim());
                Assert.Equal("2025/2026", Tela.Campo<Label>(balancete, "lbAnoAgricola").Text);
                Assert.Equal("Todas", Tela.Campo<Label>(balancete, "lbEmpresas").Text);
                var banco = linhas<BalancetePorAnoAgricolaViewModel.Detalhe>(balancete).Single(d => d.IdConta == 7);
                // With every company selected, account 7's debits must equal the partidas of crop
                // year 2 for all companies.
                Assert.Equal(partidas(7, l => l.IdAnoAgricola == 2).Sum(p => p.ValorDebito ?? 0), banco.Debitos);
            }
        }

        [Fact]
        public void ConciliacaoDaContaEscolhidaMostraAsDiferencas()
        {
            using (var conciliacao = Tela.Abre(new ConciliacaoFinanceiroContabilView()))
            {
                Tela.QuandoAbrir<SelecaoDeContasCorrentesView>(f =>
                {
                    // Ticks the first account in the picker and confirms it before the period is
                    // set and the filter applied.
                    Tela.Campo<CheckedListBox>(f, "lista").SetItemChecked(0, true);
                    f.AcceptButton.PerformClick();
                });
                Tela.Clique(conciliacao, "lkContaCorrente_Click");
                var viewModel = Tela.Campo<ConciliacaoFinanceiroContabilViewModel>(conciliacao, "viewModel");
                // The dates are set on the view model as text, in day/month/year form.
                viewModel.DataInicial = "01/11/2026";
                viewModel.DataFinal = "31/12/2026";
                Tela.Campo<Button>(conciliacao, "btAplicarFiltro").PerformClick();

                var detalhes = linhas<ConciliacaoFinanceiroContabilViewModel.Detalhe>(conciliacao);
                // Three movements come first, followed by a summary row with no movement id; only
                // movements 9 and 10 are flagged as differences.
                Assert.Equal(new int?[] { 7, 9, 10, null }, detalhes.Select(d => d.IdMovimentacao));
                Assert.Equal(new[] { false, true, true, false }, detalhes.Select(d => d.IsDiferenca));
                // The summary row carries the financial balance of the last movement.
                Assert.Equal(detalhes[2].ValorSaldoFinanceiro, detalhes.Last().ValorSaldoFinanceiro);
            }
        }

        [Fact]
        public void ConciliacaoExcluiOLancamentoAposConfirmacao()
        {
            // Unlike the previous test, the accounts and period are stored as preferences, so the
            // screen opens with the filter already applied.
            Login.SetPreferencia("ConciliacaoFinanceiroContabilIdsContasCorrentes", new List<int> { 1 });
            Login.SetPreferencia("ConciliacaoFinanceiroContabilDataInicial", new DateTime(2026, 11, 1));
            Login.SetPreferencia("ConciliacaoFinanceiroContabilDataFinal", new DateTime(2026, 12, 31));
            using (var conciliacao = Tela.Abre(new ConciliacaoFinanceiroContabilView()))
            {
                seleciona(conciliacao, linhas<ConciliacaoFinanceiroContabilViewModel.Detalhe>(conciliacao).FindIndex(d => d.IdMovimentacao == 9));
                // Answering Yes confirms the deletion, and the assertions below expect lancamento
                // 23 to be deleted.
                Assert.Equal("Confirma a exclusão?", mensagemAo(() => clica(conciliacao, "btExcluir"), DialogResult.Yes));

                // Lancamento 23 is gone from the store, while movement 9 stays in the grid with no
                // lancamento attached.
                Assert.DoesNotContain(Servidor.Dados.Lancamentos, l => l.Id == 23);
                var movimento = linhas<ConciliacaoFinanceiroContabilViewModel.Detalhe>(conciliacao).Single(d => d.IdMovimentacao == 9);
                Assert.Null(movimento.Lancamento.IdLancamento);
            }
        }
    }
}
