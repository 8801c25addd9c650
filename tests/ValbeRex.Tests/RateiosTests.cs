/*
 * Tests the allocation report and the allocation screens it opens: agricultural, livestock, by
 * cost centre, by contract and mixed. It also covers the report's Excel and PDF exports, its menus
 * under each vertical, and refusals. A test opens the report for a crop year with relatorio and
 * registers a handler for the allocation dialog. rateia then selects one cost-centre and account
 * row and runs the menu handler that opens that dialog. ultimoRateio reads the newest entry of
 * that origin from Servidor.Dados and groups its debits, so each split is checked against worked
 * amounts. The VERTICAL system parameter decides which menus exist, and verticalServicos switches
 * it to "Serviços" for the contract and mixed tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.components;
using GRBase.contabil.Views;
using GRBase.generico;
using NPOI.XSSF.UserModel;
using Stubs;
using ValbeRex.ViewModels;
using ValbeRex.Views;
using WebserviceClients.Services;
using Xunit;

namespace ValbeRex.Tests
{
    [Collection("Servidor")]
    public class RateiosTests
    {
        /// <summary>
        /// Cost centre and account ids in the reloaded test data.
        /// </summary>
        private const int CentroAdministrativo = 1, Salarios = 49, Energia = 51;

        public RateiosTests()
        {
            Servidor.RecarregaDados();
            Login.Entra("admin");
            // After the reload, the cached parameters, companies and crop years are refreshed, and
            // the account cache and local lists are reset.
            Cache.Atualiza(new List<CacheBase> { Cache.ParametroDeSistemaCache, Cache.EmpresaCache, Cache.AnoAgricolaCache });
            Cache.ContaContabilCache.Reinicia();
            CacheLocal.CentrosDeCustosAtivos = null;
            CacheLocal.ContratosDeServicosAtivos = null;
        }

        /// <summary>The report of the crop year up to the date, as the user filters it.</summary>
        private static RelatorioDeRateioView relatorio(int ano, string dataFinal = "30/06/2026")
        {
            // The view is opened and handed back undisposed; every caller wraps it in using.
            var view = Tela.Abre(new RelatorioDeRateioView());
            // The crop year is chosen by value and the end date typed as dd/MM/yyyy, then OK
            // builds the report.
            Tela.Campo<ComboBox>(view, "cbAnoAgricola").SelectedValue = ano;
            Tela.Campo<DateTextBox>(view, "tbDataFinal").TextBox.Text = dataFinal;
            Tela.Campo<Button>(view, "btOk").PerformClick();
            return view;
        }

        private static List<RelatorioDeRateioViewModel.ItemVM> itens(Form view)
        {
            return Tela.Campo<DataGridView>(view, "grid").Rows.Cast<DataGridViewRow>().Select(r => (RelatorioDeRateioViewModel.ItemVM)r.DataBoundItem).ToList();
        }

        /// <summary>Selects the report's row of the cost centre and account and runs the menu's allocation; hands back the row.</summary>
        private static RelatorioDeRateioViewModel.ItemVM linhaDe(Form view, int centro, int conta)
        {
            // Skips the summary row, which is also an ItemVM. Single needs exactly one detail row
            // for the pair.
            return itens(view).Single(i => !(i is RelatorioDeRateioViewModel.SumarioVM) && i.Item.IdCentroDeCusto == centro && i.Item.IdConta == conta);
        }

        private static RelatorioDeRateioViewModel.ItemVM rateia(Form view, string menu, int centro, int conta)
        {
            var linha = linhaDe(view, centro, conta);
            // The row is selected by its index, and the menu handler works on the selected rows.
            Tela.Campo<DataGridView>(view, "grid").SelectRows(new List<int> { itens(view).IndexOf(linha) });
            Tela.Clique(view, menu);
            // Hands back the row object that was selected before the allocation.
            return linha;
        }

        /// <summary>The debits of the last allocation entry of the kind, by cost centre (or contract, negated), and the total it credited.</summary>
        private static (Dictionary<int, decimal> Debitos, decimal Credito) ultimoRateio(string origem)
        {
            // Last throws if no entry of that origin exists yet.
            var lancamento = Servidor.Dados.Lancamentos.Last(l => l.Origem == origem);
            // The key is the part's cost centre, or its IdVinculo negated when it has none, so
            // link 1 becomes -1. Debits are summed per key, and the credit is the sum of every
            // part's credit. A part with neither id makes Value throw.
            return (lancamento.Partidas.Where(p => p.ValorDebito > 0).GroupBy(p => p.IdCentroDeCusto ?? -p.IdVinculo.Value).ToDictionary(g => g.Key, g => g.Sum(p => p.ValorDebito.Value)),
                    lancamento.Partidas.Sum(p => p.ValorCredito ?? 0));
        }

        private static void verticalServicos()
        {
            // Saved for the current session, then the parameter cache is refreshed so that the
            // next report reads the new vertical.
            Administracao.SalvaParametroDeSistema(Login.SessionId, new ParametroDeSistemaDTO { Nome = "VERTICAL", Valor = "Serviços" });
            Cache.ParametroDeSistemaCache.Atualiza();
        }

        [Fact]
        public void RelatorioMostraOSaldoARatearDoAnoESomaNoRodapeEAbreORazao()
        {
            using (var view = relatorio(2))
            {
                var linhas = itens(view);
                var salarios = linhas.Single(i => i.Item?.IdCentroDeCusto == CentroAdministrativo && i.Item.IdConta == Salarios);
                // The administrative centre's salaries have 15200 left to allocate in crop year 2.
                Assert.Equal(15200m, salarios.SaldoARatear);
                // The balance to allocate is debits less allocation credits less other credits.
                Assert.Equal(salarios.Debitos - salarios.CreditosDeRateio - salarios.OutrosCreditos, salarios.SaldoARatear);
                Assert.IsType<RelatorioDeRateioViewModel.SumarioVM>(linhas.Last());
                // The last row is the summary, whose balance is the sum of all rows above it.
                Assert.Equal(linhas.Take(linhas.Count - 1).Sum(i => i.SaldoARatear), linhas.Last().SaldoARatear);

                List<RazaoContabilView.Linha> razao = null;
                // Keeps the ledger's bound lines and closes it so that the click returns.
                Tela.QuandoAbrir<RazaoContabilView>(f => { razao = Tela.Campo<DataGridView>(f, "grid").Rows.Cast<DataGridViewRow>().Select(r => (RazaoContabilView.Linha)r.DataBoundItem).ToList(); f.Close(); });
                Tela.Campo<DataGridView>(view, "grid").SelectRows(new List<int> { linhas.IndexOf(salarios) });
                Tela.Clique(view, "btRazao_Click");
                // The ledger's debits for the row must add up to the report's debits.
                Assert.Equal(salarios.Debitos, razao.Sum(l => l.ValorDebito ?? 0));
            }
        }

        [Fact]
        public void ExportaORelatorioParaExcelEPdf()
        {
            using (var view = relatorio(2))
            {
                Tela.Clique(view, "mnExportarParaExcel_Click");
                using (var arquivo = File.OpenRead(Tela.ArquivoAberto()))
                {
                    var planilha = new XSSFWorkbook(arquivo).GetSheetAt(0);
                    // Column 1 is the cost centre and column 2 the account; column 6 holds the
                    // balance to allocate.
                    var salarios = Enumerable.Range(0, planilha.LastRowNum + 1).Select(planilha.GetRow)
                        .Single(r => r?.GetCell(1)?.ToString() == "Administração" && r.GetCell(2).ToString().Contains("Salários"));
                    Assert.Equal(15200d, salarios.GetCell(6).NumericCellValue);
                }

                // Accepts the print setup with its defaults before the PDF export.
                Tela.QuandoAbrir<FConfiguraImpressao>(f => f.AcceptButton.PerformClick());
                Tela.Clique(view, "mnExportarParaPdf_Click");
                Assert.Equal("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(Tela.ArquivoAberto()), 0, 4));
            }
        }

        [Fact]
        public void RateioAgricolaDivideOSaldoPelaAreaDasLavourasMarcadas()
        {
            using (var view = relatorio(2))
            {
                Tela.QuandoAbrir<RateioAgricolaView>(f =>
                {
                    // The crops are the nodes three levels under the first root. Those starting
                    // with "T-01" or "T-03" are ticked.
                    var lavouras = Tela.Campo<TreeView>(f, "treeView").Nodes[0].Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).SelectMany(n => n.Nodes.Cast<TreeNode>());
                    foreach (var lavoura in lavouras.Where(n => n.Text.StartsWith("T-01") || n.Text.StartsWith("T-03"))) lavoura.Checked = true;
                    Tela.Campo<Button>(f, "btRatear").PerformClick();
                });
                // The dialog handler is already registered when rateia runs the menu that opens
                // the dialog.
                var linha = rateia(view, "mnRateioAgricola_Click", CentroAdministrativo, Salarios);

                var (debitos, credito) = ultimoRateio("RateioAgricola");
                Assert.Equal(15200m, credito);
                // Worked split: 15200 × 150 / 470 = 4851.06 to centre 9, and the remaining
                // 10348.94 to centre 4, so the debits equal the credit exactly.
                Assert.Equal(Math.Round(15200m * 150 / 470, 2), debitos[9]);
                Assert.Equal(15200m - debitos[9], debitos[4]);
                // Once allocated, the row has nothing left to allocate.
                Assert.Equal(0m, linha.SaldoARatear);
            }
        }

        [Fact]
        public void RateioPecuarioPorCapacidadeContaCadaLocalUmaVez()
        {
            using (var view = relatorio(2))
            {
                // Allocates with the dialog's default locations.
                Tela.QuandoAbrir<RateioPecuarioView>(f => Tela.Campo<Button>(f, "btRatear").PerformClick());
                var linha = rateia(view, "mnRateioPecuario_Click", CentroAdministrativo, Energia);

                var (debitos, credito) = ultimoRateio("RateioPecuario");
                Assert.Equal(60m, credito);
                // Worked split: 60 × 500 / 1420 = 21.13 to centre 3, and the remaining 38.87 to
                // centre 5.
                Assert.Equal(Math.Round(60m * 500 / 1420, 2), debitos[3]);
                Assert.Equal(60m - debitos[3], debitos[5]);
                Assert.Equal(0m, linha.SaldoARatear);
            }
        }

        [Fact]
        public void RateioPecuarioUmCliqueNaCaixaDesmarcaOLocalUmaVez()
        {
            using (var view = relatorio(2))
            {
                string capacidade = null;
                Tela.QuandoAbrir<RateioPecuarioView>(f =>
                {
                    var grid = Tela.Campo<DataGridView>(f, "grid");
                    // Finds the pasture's row by the name of its location.
                    var pasto = grid.Rows.Cast<DataGridViewRow>().Single(r => ((RateioPecuarioViewModel.ItemVM)r.DataBoundItem).NomeDoLocal == "Pasto Retiro Novo").Index;
                    // Clicks the middle of that row's checkbox cell. The protected mouse down, up
                    // and click methods are invoked in that order, as one real click would raise
                    // them.
                    var caixa = grid.GetCellDisplayRectangle(grid.Columns["IsChecked"].Index, pasto, false);
                    var mouse = new MouseEventArgs(MouseButtons.Left, 1, caixa.X + caixa.Width / 2, caixa.Y + caixa.Height / 2, 0);
                    foreach (var evento in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                        typeof(DataGridView).GetMethod(evento, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { mouse });
                    capacidade = Tela.Campo<NumericTextBox>(f, "tbCapacidadeTotal").Text;
                    Tela.Campo<Button>(f, "btRatear").PerformClick();
                });
                rateia(view, "mnRateioPecuario_Click", CentroAdministrativo, Energia);

                // After one click the total capacity drops from the 1420 of the default run to
                // 620, so the pasture is unticked once and its 800 are taken off once.
                Assert.Equal("620,00", capacidade);
                // Worked share: 60 × 500 / 620 = 48.39 to centre 3.
                Assert.Equal(Math.Round(60m * 500 / 620, 2), ultimoRateio("RateioPecuario").Debitos[3]);
            }
        }

        [Fact]
        public void RateioPorCentroDeCustoPelaCapacidadeDosCentrosMarcados()
        {
            using (var view = relatorio(2))
            {
                Tela.QuandoAbrir<RateioPorCentroDeCustoView>(f =>
                {
                    var viewModel = Tela.Campo<RateioPorCentroDeCustoViewModel>(f, "viewModel");
                    // Runs the tick-all handler, then flips the marks of the two named centres by
                    // their index in Detalhes.
                    Tela.Clique(f, "ckMarcarTodos_Click");
                    foreach (var nome in new[] { "Soja T-01 2025-2026", "Milho T-02 2025-2026" })
                        viewModel.ComutaMarcacao(viewModel.Detalhes.IndexOf(viewModel.Detalhes.Single(d => d.Nome == nome)));
                    Tela.Campo<Button>(f, "btRatear").PerformClick();
                });
                var linha = rateia(view, "mnRateioPorCentroDeCustos_Click", CentroAdministrativo, Salarios);

                var (debitos, credito) = ultimoRateio("RateioPorCentroDeCusto");
                // Only centres 9 and 10 receive debits.
                Assert.Equal(new[] { 9, 10 }, debitos.Keys.OrderBy(k => k));
                // Worked share: 15200 × 150 / 270 = 8444.44 to centre 9.
                Assert.Equal(Math.Round(15200m * 150 / 270, 2), debitos[9]);
                Assert.Equal(15200m, credito);
                Assert.Equal(0m, linha.SaldoARatear);
            }
        }

        [Fact]
        public void RateioPorCentroDeCustoAcimaDoSaldoRecusado()
        {
            using (var view = relatorio(2))
            {
                string recusa = null;
                Tela.QuandoAbrir<RateioPorCentroDeCustoView>(f =>
                {
                    // Asks for 15300, more than the 15200 that is left.
                    Tela.Campo<TextBox>(f, "tbValorTotalARatear").Text = "15.300,00";
                    Tela.Clique(f, "ckMarcarTodos_Click");
                    var mensagem = Tela.QuandoMensagem(DialogResult.OK, m => recusa = m);
                    Tela.Campo<Button>(f, "btRatear").PerformClick();
                    mensagem.Stop();
                    // Closes the dialog if the refusal left it open, so that the menu click
                    // returns.
                    if (f.Visible) f.Close();
                });
                // The entry count is taken before the attempt, to show that nothing was posted.
                var lancamentos = Servidor.Dados.Lancamentos.Count;
                rateia(view, "mnRateioPorCentroDeCustos_Click", CentroAdministrativo, Salarios);

                Assert.Contains("Valor maior que o saldo a ratear!", recusa);
                Assert.Equal(lancamentos, Servidor.Dados.Lancamentos.Count);
            }
        }

        [Fact]
        public void RateioPorContratoPelasPercentagensInformadas()
        {
            // Allocation by contract is only in the Serviços menu, as
            // MenuMostraOsRateiosDaVertical checks.
            verticalServicos();
            using (var view = relatorio(2))
            {
                Tela.QuandoAbrir<FRateioPorContrato>(f =>
                {
                    var contratos = Tela.Campo<DataGridView>(f, "grid").Rows.Cast<DataGridViewRow>().Select(r => (RateioPorContratoDTO.Contrato)r.DataBoundItem).ToList();
                    // Splits 60 and 40 between contracts 1 and 2.
                    contratos.Single(c => c.IdContrato == 1).Percentagem = 60;
                    contratos.Single(c => c.IdContrato == 2).Percentagem = 40;
                    var data = Tela.Campo<MaskedTextBox>(f, "tbDataReferencia");
                    data.Text = "30/06/2026";
                    // WriteValue pushes the reference date into the bound object at once.
                    data.DataBindings[0].WriteValue();
                    Tela.Campo<Button>(f, "btRatear").PerformClick();
                });
                // The balance is read from the row that rateia returns, and it must equal what the
                // entry credited.
                var saldo = rateia(view, "mnRateioPorContrato_Click", CentroAdministrativo, Salarios).SaldoARatear;

                var (debitos, credito) = ultimoRateio("RateioPorContrato");
                Assert.Equal(saldo, credito);
                // Key -1 gets round(saldo × 0.6, 2) and key -2 gets the rest.
                Assert.Equal(Math.Round(saldo * 0.6m, 2), debitos[-1]);
                Assert.Equal(saldo - debitos[-1], debitos[-2]);
                Assert.Equal(0m, linhaDe(view, CentroAdministrativo, Salarios).SaldoARatear);
            }
        }

        [Fact]
        public void RateioPorContratoPeloFaturamentoTiraNaHoraOContratoDesmarcado()
        {
            verticalServicos();
            using (var view = relatorio(2))
            {
                (decimal, decimal) valores = default;
                Tela.QuandoAbrir<FRateioPorContrato>(f =>
                {
                    // Selects the billing method, which splits by the amount each contract billed
                    // in the period set below.
                    Tela.Campo<ComboBox>(f, "cbMetodos").SelectedItem = "Faturamento";
                    // Both billing-period dates are pushed into the binding at once.
                    foreach (var (campo, dia) in new[] { ("tbDataInicialFaturamento", new DateTime(2026, 2, 1)), ("tbDataFinalFaturamento", new DateTime(2026, 3, 31)) })
                    {
                        Tela.Campo<DateTimePicker>(f, campo).Value = dia;
                        Tela.Campo<DateTimePicker>(f, campo).DataBindings[0].WriteValue();
                    }
                    var data = Tela.Campo<MaskedTextBox>(f, "tbDataReferencia");
                    data.Text = "30/06/2026";
                    data.DataBindings[0].WriteValue();
                    var grid = Tela.Campo<DataGridView>(f, "grid");
                    var contratos = grid.Rows.Cast<DataGridViewRow>().Select(r => (RateioPorContratoDTO.Contrato)r.DataBoundItem).ToList();
                    var segundo = contratos.FindIndex(c => c.IdContrato == 2);
                    grid.CurrentCell = grid.Rows[segundo].Cells["IsChecked"];
                    // OnCellContentClick is protected, so it is invoked by reflection to untick
                    // contract 2's checkbox cell as a click would.
                    typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, segundo) });
                    // Read right after the untick and before allocating: contract 1 must carry the
                    // whole balance and contract 2 nothing.
                    valores = (contratos.Single(c => c.IdContrato == 1).Valor, contratos[segundo].Valor);
                    Tela.Campo<Button>(f, "btRatear").PerformClick();
                });
                var saldo = rateia(view, "mnRateioPorContrato_Click", CentroAdministrativo, Salarios).SaldoARatear;

                Assert.Equal((saldo, 0m), valores);
                // Only key -1 is debited, with the whole balance.
                Assert.Equal(new Dictionary<int, decimal> { [-1] = saldo }, ultimoRateio("RateioPorContrato").Debitos);
            }
        }

        [Fact]
        public void RateioMistoSoSalvaComCemPorCento()
        {
            verticalServicos();
            using (var view = relatorio(2))
            {
                string recusa = null;
                Tela.QuandoAbrir<RateioMistoView>(f =>
                {
                    var destinos = Tela.Campo<DataGridView>(f, "gridDestinos").Rows.Cast<DataGridViewRow>().Select(r => (RateioMistoView.DestinoVM)r.DataBoundItem).ToList();
                    // 50 + 30 adds up to 80%, so the first attempt must be refused.
                    destinos.Single(d => d.Tipo == "Contrato" && d.Nome.StartsWith("CS-2026/001")).Percentagem = 50;
                    destinos.Single(d => d.Nome == "Comercial").Percentagem = 30;
                    Tela.Campo<DateTimePicker>(f, "dtpDataDeReferencia").Value = new DateTime(2026, 6, 30);
                    var mensagem = Tela.QuandoMensagem(DialogResult.OK, m => recusa = m);
                    Tela.Campo<Button>(f, "btRatear").PerformClick();
                    mensagem.Stop();
                    // 50 + 50 makes 100%, and the second attempt posts the entry.
                    destinos.Single(d => d.Nome == "Comercial").Percentagem = 50;
                    Tela.Campo<Button>(f, "btRatear").PerformClick();
                });
                var saldo = rateia(view, "mnRateioMisto_Click", CentroAdministrativo, Energia).SaldoARatear;

                Assert.Contains("A soma das percentagens deve ser 100%!", recusa);
                var (debitos, credito) = ultimoRateio("RateioMisto");
                Assert.Equal(saldo, credito);
                // Half goes to key -1, and the rest to key 7.
                Assert.Equal(Math.Round(saldo / 2, 2), debitos[-1]);
                Assert.Equal(saldo - debitos[-1], debitos[7]);
                Assert.Equal(0m, linhaDe(view, CentroAdministrativo, Energia).SaldoARatear);
            }
        }

        [Fact]
        public void MenuMostraOsRateiosDaVertical()
        {
            using (var view = relatorio(2))
            {
                // Under the default vertical, the agricultural and livestock menus are shown and
                // the contract and mixed ones hidden.
                Assert.True(Tela.Campo<ToolStripMenuItem>(view, "mnRateioAgricola").Available);
                Assert.True(Tela.Campo<ToolStripMenuItem>(view, "miRateioPecuario").Available);
                Assert.False(Tela.Campo<ToolStripMenuItem>(view, "mnRateioPorContrato").Available);
                Assert.False(Tela.Campo<ToolStripMenuItem>(view, "mnRateioMisto").Available);
            }
            // After switching to Serviços, the agricultural menu is hidden and the mixed one is
            // shown.
            verticalServicos();
            using (var view = relatorio(2))
            {
                Assert.False(Tela.Campo<ToolStripMenuItem>(view, "mnRateioAgricola").Available);
                Assert.True(Tela.Campo<ToolStripMenuItem>(view, "mnRateioMisto").Available);
            }
        }

        [Fact]
        public void AnoInativoSoComPermissaoEDataFechadaRecusada()
        {
            // Counted before both attempts; neither may add an entry.
            var antes = Servidor.Dados.Lancamentos.Count;
            Login.Entra("contador");
            try
            {
                // Crop year 1 is used with a date inside it. As "contador", the menu handler
                // refuses straight away, with no dialog handler registered.
                using (var view = relatorio(1, "30/06/2025"))
                {
                    string recusa = null;
                    var mensagem = Tela.QuandoMensagem(DialogResult.OK, m => recusa = m);
                    rateia(view, "mnRateioPorCentroDeCustos_Click", CentroAdministrativo, Salarios);
                    mensagem.Stop();
                    Assert.Equal("Sem permissão para lançamento em anos inativos!", recusa);
                }
            }
            finally
            {
                // Logs back in as admin even if an assertion fails, so the second part and later
                // tests run as admin.
                Login.Entra("admin");
            }

            using (var view = relatorio(1, "30/06/2025"))
            {
                string recusa = null;
                Tela.QuandoAbrir<RateioPecuarioView>(f =>
                {
                    var mensagem = Tela.QuandoMensagem(DialogResult.OK, m => recusa = m);
                    Tela.Campo<Button>(f, "btRatear").PerformClick();
                    mensagem.Stop();
                    f.Close();
                });
                // As admin the permission check passes, but the livestock dialog refuses a date
                // covered by the accounting closing date.
                rateia(view, "mnRateioPecuario_Click", CentroAdministrativo, Salarios);
                Assert.Contains("data de fechamento contábil (30/06/2025)", recusa);
            }
            // Neither refusal posted an entry.
            Assert.Equal(antes, Servidor.Dados.Lancamentos.Count);
        }
    }
}
