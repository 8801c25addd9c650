/*
 * Covers the budget screens: budget accounts, budgets and their versions, import from Excel,
 * appropriation of financial movements to budget accounts, the planned-versus-actual view and the
 * exports. Each test registers through Tela the handlers for dialogs, the account tree and
 * messages before the click that opens them. It then checks the grid rows and the stub server's
 * data. apropriacoes opens the appropriations screen already filtered on 1 July to 10 December
 * 2026, the period of the movements used here. The constructor reloads the data, signs in and
 * refreshes the caches the screens read, so each test starts from the same state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.cadastro.Views;
using GRBase.generico;
using GRBase.selecao;
using GRBase.selecao.Views;
using NPOI.XSSF.UserModel;
using Stubs;
using ValbeRex.ViewModels;
using ValbeRex.Views;
using Xunit;

namespace ValbeRex.Tests
{
    /// <summary>
    /// These tests share the "Servidor" collection so they never run alongside other tests that use
    /// the same static server.
    /// </summary>
    [Collection("Servidor")]
    public class BudgetTests
    {
        /// <summary>
        /// These are the ids of the budget accounts Salários e encargos, Energia elétrica and
        /// Combustíveis in the reloaded data, the names the tests pick in the account tree.
        /// </summary>
        private const int Salarios = 9, Energia = 11, Combustiveis = 12;

        public BudgetTests()
        {
            Servidor.RecarregaDados();
            Login.Entra("admin");
            // Only these four caches are refreshed. CacheLocal.ContasDoBudget is set to null after
            // the reload, so a list held from an earlier test is not what the screens get.
            Cache.Atualiza(new List<CacheBase> { Cache.ParametroDeSistemaCache, Cache.EmpresaCache, Cache.UnidadeDeNegocioCache, Cache.AnoAgricolaCache });
            CacheLocal.ContasDoBudget = null;
        }

        private static List<T> linhas<T>(Form form)
        {
            return Tela.Campo<DataGridView>(form, "grid").Rows.Cast<DataGridViewRow>().Select(r => (T)r.DataBoundItem).ToList();
        }

        /// <summary>
        /// The old selection is cleared first, then both the current cell and the selection move to
        /// the row. Code that reads either the current row or the selected rows therefore sees the
        /// same one.
        /// </summary>
        private static void linhaAtual(Form form, int indice)
        {
            var grid = Tela.Campo<DataGridView>(form, "grid");
            grid.ClearSelection();
            grid.CurrentCell = grid.Rows[indice].Cells[0];
            grid.Rows[indice].Selected = true;
        }

        private static void clica(Form form, string botao) => Tela.Campo<ToolStripItem>(form, botao).PerformClick();

        /// <summary>Once the tree of budget accounts opens, picks the account and confirms.</summary>
        private static void quandoEscolherConta(string nome)
        {
            Tela.QuandoAbrir<SelecaoDeContaDoBudgetView>(f =>
            {
                var arvore = Tela.Campo<TreeView>(f, "arvore");
                // This local recursive function walks the tree depth first, each node before its
                // children, so an account at any degree can be found. Single fails if the name is
                // missing or repeated.
                IEnumerable<TreeNode> nos(TreeNodeCollection colecao) => colecao.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(nos(n.Nodes)));
                arvore.SelectedNode = nos(arvore.Nodes).Single(n => n.Text == nome);
                f.AcceptButton.PerformClick();
            });
        }

        /// <summary>The appropriations screen on the movements of Jul/2026 to 10 Dec 2026.</summary>
        private static ApropriacoesDoBudgetView apropriacoes()
        {
            var view = Tela.Abre(new ApropriacoesDoBudgetView());
            // The period-picker handler is set before the click on the date filter opens it. The
            // filter is then applied, so the grid holds the movements of that period. The caller
            // owns and disposes the returned view.
            Tela.QuandoEscolherPeriodo(new DateTime(2026, 7, 1), new DateTime(2026, 12, 10));
            Tela.Clique(view, "filtroDeData_TextClick");
            Tela.Campo<Button>(view, "btAplicarFiltro").PerformClick();
            return view;
        }

        [Fact]
        public void EmpresaEscolhidaMostraSeuFiltroQueORemove()
        {
            using (var view = apropriacoes())
            {
                var filtro = Tela.Campo<Control>(view, "filtroDeEmpresas");
                Tela.QuandoAbrir<FSelecionaMultiplosItens>(f =>
                {
                    var empresas = Tela.Campo<CheckedListBox>(f, "lista");
                    // The company is checked by its displayed text. If it is not listed, FindIndex
                    // gives -1 and SetItemChecked throws.
                    empresas.SetItemChecked(empresas.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "Fazenda Santa Rita S/A"), true);
                    f.AcceptButton.PerformClick();
                });
                Tela.Clique(view, "filtroDeEmpresas_TextClick");
                // Choosing a company shows the filter control, and its close icon hides it again.
                Assert.True(filtro.Visible);

                Tela.Clique(view, "filtroDeEmpresas_CloseIconClick");
                Assert.False(filtro.Visible);
            }
        }

        [Fact]
        public void ContaIncluidaSobAContaSelecionadaEListada()
        {
            using (var view = Tela.Abre(new ContasDoBudgetView()))
            {
                Tela.QuandoAbrir<ContaDoBudgetView>(f =>
                {
                    var nome = Tela.Campo<TextBox>(f, "tbNome");
                    nome.Text = "Horas extras";
                    Tela.Campo<Button>(f, "btSalvar").PerformClick();
                });
                // The new account is included under the selected row, "Pessoal".
                linhaAtual(view, linhas<ContasDoBudgetViewModel.Detalhe>(view).FindIndex(d => d.Conta.Nome == "Pessoal"));
                clica(view, "btIncluir");

                var contas = linhas<ContasDoBudgetViewModel.Detalhe>(view);
                var nova = contas.Single(d => d.Conta.Nome == "Horas extras");
                // The new account is expected at degree 4 with mother account 8, and listed right
                // after "Salários e encargos".
                Assert.Equal((4, 8), (nova.Conta.Grau, nova.Conta.IdContaMae.Value));
                Assert.Equal(contas.FindIndex(d => d.Conta.Nome == "Salários e encargos") + 1, contas.IndexOf(nova));
                Assert.Contains(Servidor.Dados.ContasDoBudget, c => c.Nome == "Horas extras" && c.IdContaMae == 8);
            }
        }

        [Fact]
        public void ContaComSubordinadasNaoEExcluida()
        {
            using (var view = Tela.Abre(new ContasDoBudgetView()))
            {
                // Yes confirms the exclusion and OK dismisses the refusal; the account with
                // children must stay in the grid.
                var mensagens = Tela.QuandoMensagens(DialogResult.Yes, DialogResult.OK);
                linhaAtual(view, linhas<ContasDoBudgetViewModel.Detalhe>(view).FindIndex(d => d.Conta.Nome == "Pessoal"));
                clica(view, "btExcluir");

                Assert.Equal(new[] { "Confirma a exclusão?", "A conta possui contas subordinadas!" }, mensagens);
                Assert.Contains(linhas<ContasDoBudgetViewModel.Detalhe>(view), d => d.Conta.Nome == "Pessoal");
            }
        }

        [Fact]
        public void BudgetIncluidoListadoEGuardado()
        {
            using (var lista = Tela.Abre(new BudgetsView()))
            {
                Tela.QuandoAbrir<BudgetView>(f =>
                {
                    var titulo = Tela.Campo<TextBox>(f, "tbTitulo");
                    titulo.Text = "Budget novo";
                    // The title is written to its binding at once, because the save follows
                    // without the box being validated.
                    titulo.DataBindings[0].WriteValue();
                    Tela.Campo<Button>(f, "btSalvar").PerformClick();
                });
                clica(lista, "btIncluir");

                var novo = linhas<BudgetProxy>(lista).Last();
                // A new budget is expected to get number 2, version 1 and the year 2026/2027.
                Assert.Equal(("Budget novo", 2, 1, "2026/2027"), (novo.Titulo, novo.Numero, novo.Versao, novo.AnoFormatado));
                Assert.Contains(Servidor.Dados.Budgets, b => b.Id == novo.Id && b.Titulo == "Budget novo");
            }
        }

        [Fact]
        public void ValoresImportadosDoExcelVaoParaOsMeses()
        {
            var arquivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            var planilha = new XSSFWorkbook();
            var folha = planilha.CreateSheet("Budget");
            // This builds the sheet layout the import is expected to read: four heading rows,
            // then, on row 5, the account name in column B, the initial value in C and the twelve
            // months in D to O. Each value is its column index times 1000, so C holds 2000, D 3000
            // and O 14000.
            for (var linha = 0; linha < 4; linha++) folha.CreateRow(linha).CreateCell(0).SetCellValue("cabeçalho");
            var salarios = folha.CreateRow(4);
            salarios.CreateCell(1).SetCellValue("Salários e encargos");
            for (var coluna = 2; coluna <= 14; coluna++) salarios.CreateCell(coluna).SetCellValue(coluna * 1000);
            using (var saida = File.Create(arquivo)) planilha.Write(saida);

            decimal? naTela = null;
            using (var lista = Tela.Abre(new BudgetsView()))
            {
                Tela.QuandoAbrir<BudgetView>(f =>
                {
                    // The import is called on the view model directly with the file's path, rather
                    // than through a file dialog.
                    Tela.Campo<BudgetViewModel>(f, "viewModel").ImportaDoExcel(arquivo);
                    naTela = linhas<BudgetViewModel.VerbaVM>(f).Single(v => v.IdConta == Salarios).Valor03;
                    Tela.Campo<Button>(f, "btSalvar").PerformClick();
                });
                linhaAtual(lista, 0);
                clica(lista, "btAlterar");
            }

            // Valor03 is 5000, from column F (index 5), the third month. On the server, the
            // initial value is 2000 and months 1 to 12 are 3000 to 14000.
            Assert.Equal(5000m, naTela);
            // The values are read back from the server for budget 1, the first row, which btSalvar
            // saved when its edit dialog closed.
            var guardado = WebserviceClients.Services.ContabilidadeGerencial2.ConsultaBudget(Login.SessionId, 1).VerbasAnaliticas.Single(v => v.IdConta == Salarios);
            Assert.Equal(2000m, guardado.ValorInicial);
            Assert.Equal(Enumerable.Range(3, 12).Select(m => m * 1000m), Enumerable.Range(0, 12).Select(guardado.Valor));
        }

        [Fact]
        public void CopiaParaNovaVersaoMantemOsValores()
        {
            using (var lista = Tela.Abre(new BudgetsView()))
            {
                // The dialog of the new version is saved as soon as it opens, unchanged.
                Tela.QuandoAbrir<BudgetView>(f => Tela.Campo<Button>(f, "btSalvar").PerformClick());
                linhaAtual(lista, 0);
                clica(lista, "btNovaVersao");

                var copia = linhas<BudgetProxy>(lista).Last();
                // A new version keeps number 1 and gets version 2. Its line totals must equal
                // those of budget 1.
                Assert.Equal((1, 2), (copia.Numero, copia.Versao));
                var original = WebserviceClients.Services.ContabilidadeGerencial2.ConsultaBudget(Login.SessionId, 1);
                var guardada = WebserviceClients.Services.ContabilidadeGerencial2.ConsultaBudget(Login.SessionId, copia.Id);
                Assert.Equal(original.Verbas.Select(v => v.ValorTotal), guardada.Verbas.Select(v => v.ValorTotal));
            }
        }

        [Fact]
        public void MovimentoApropriadoEDivididoContaNoFechamentoENoOrcadoRealizado()
        {
            using (var view = apropriacoes())
            {
                var itens = linhas<ApropriacoesDoBudgetViewModel.ItemVM>(view);
                // Movement 9 starts without a budget account.
                var movimento = itens.Single(i => i.IdOrigem == 9);
                Assert.Null(movimento.IdContaDoBudget);

                // The tree handler is set before btApropriar opens the tree, and the whole
                // movement goes to Energia elétrica.
                quandoEscolherConta("Energia elétrica");
                linhaAtual(view, itens.IndexOf(movimento));
                clica(view, "btApropriar");
                Assert.Equal(Energia, Servidor.Dados.ApropriacoesDoBudget.Single(a => a.IdOrigem == 9).Itens.Single().IdConta);

                // The movement is then split: Combustíveis is added as a second line, and the
                // parts are set to 80 and 20 per cent.
                Tela.QuandoAbrir<ApropriacaoDoBudgetView>(f =>
                {
                    quandoEscolherConta("Combustíveis");
                    Tela.Campo<Button>(f, "btIncluir").PerformClick();
                    var partes = linhas<ApropriacaoDoBudgetViewModel.ItemVM>(f);
                    partes[0].Percentagem = 80;
                    partes[1].Percentagem = 20;
                    Tela.Campo<Button>(f, "btSalvar").PerformClick();
                });
                linhaAtual(view, linhas<ApropriacoesDoBudgetViewModel.ItemVM>(view).FindIndex(i => i.IdOrigem == 9));
                clica(view, "btAlterar");

                var divisao = linhas<ApropriacoesDoBudgetViewModel.ItemVM>(view).Where(i => i.IdOrigem == 9).ToDictionary(i => i.IdContaDoBudget.Value, i => i.ValorSaida.Value);
                // The parts add up to 2430.81, the movement's outflow. 80% of that is 1944.648,
                // shown as 1944.65, and 20% is 486.162, shown as 486.16.
                Assert.Equal(new Dictionary<int, decimal> { [Energia] = 1944.65m, [Combustiveis] = 486.16m }, divisao);

                FechamentoDasApropriacoesDoBudgetViewModel fechamento = null;
                Tela.QuandoAbrir<FechamentoDasApropriacoesDoBudgetView>(f => { fechamento = Tela.Campo<FechamentoDasApropriacoesDoBudgetViewModel>(f, "viewModel"); f.Close(); });
                clica(view, "mnConsultarFechamento");
                // The closing summary must show the same outflow total for the financial movements
                // as for the budget appropriations.
                Assert.Equal(fechamento.SaidasDaMovimentacaoFinanceira, fechamento.SaidasDoBudget);
            }

            // This picks budget 1 in the item chooser. The handler is set before the
            // planned-versus-actual screen is created, since the chooser comes up as that screen
            // opens.
            Tela.QuandoAbrir<FSelecionaItem>(f =>
            {
                var lista = Tela.Campo<ListBox>(f, "lista");
                lista.SelectedItem = lista.Items.Cast<SelectableItem>().Single(i => i.Id == 1);
                f.AcceptButton.PerformClick();
            });
            using (var orcadoRealizado = Tela.Abre(new BudgetOrcadoRealizadoView()))
            {
                var energia = linhas<BudgetOrcadoRealizadoViewModel.VerbaVM>(orcadoRealizado).Single(v => v.Verba.IdConta == Energia);
                // For Energia elétrica, 9000 is planned in month 06, and the appropriated 1944.65
                // is realised there. The realised total adds it to the 6850.40 already in the
                // data.
                Assert.Equal((9000m, 1944.65m), (energia.ValorOrcado06, energia.ValorRealizado06));
                Assert.Equal(6850.40m + 1944.65m, energia.ValorRealizadoTotal);
            }
        }

        [Fact]
        public void DivisaoEmTresValoresIguaisESalvaEAlteradaPelaUltimaLinha()
        {
            using (var view = apropriacoes())
            {
                quandoEscolherConta("Energia elétrica");
                linhaAtual(view, linhas<ApropriacoesDoBudgetViewModel.ItemVM>(view).FindIndex(i => i.IdOrigem == 9));
                clica(view, "btApropriar");

                string recusa = null;
                Tela.QuandoAbrir<ApropriacaoDoBudgetView>(f =>
                {
                    quandoEscolherConta("Combustíveis");
                    Tela.Campo<Button>(f, "btIncluir").PerformClick();
                    quandoEscolherConta("Salários e encargos");
                    Tela.Campo<Button>(f, "btIncluir").PerformClick();
                    // Three equal parts of 810.27 add up to 2430.81, the whole movement, so the
                    // save is expected to show no message.
                    foreach (var parte in linhas<ApropriacaoDoBudgetViewModel.ItemVM>(f).Take(3)) parte.Valor = 810.27m;
                    var mensagem = Tela.QuandoMensagem(DialogResult.OK, m => recusa = m);
                    Tela.Campo<Button>(f, "btSalvar").PerformClick();
                    // The watcher is stopped right after the save, so it does not catch messages
                    // from later steps.
                    mensagem.Stop();
                    if (f.Visible) f.Close();
                });
                linhaAtual(view, linhas<ApropriacoesDoBudgetViewModel.ItemVM>(view).FindIndex(i => i.IdOrigem == 9));
                clica(view, "btAlterar");
                Assert.Null(recusa);
                Assert.Equal(3, Servidor.Dados.ApropriacoesDoBudget.Single(a => a.IdOrigem == 9).Itens.Count);

                var antes = linhas<ApropriacoesDoBudgetViewModel.ItemVM>(view).Select(i => i.IdOrigem).ToList();
                // In the second round, the last row of movement 9 is opened and saved unchanged.
                // No message is expected, and the rows' origins must keep their order.
                Tela.QuandoAbrir<ApropriacaoDoBudgetView>(f => Tela.Campo<Button>(f, "btSalvar").PerformClick());
                linhaAtual(view, antes.LastIndexOf(9));
                var erro = Tela.QuandoMensagem(DialogResult.OK, m => recusa = m);
                clica(view, "btAlterar");
                erro.Stop();
                Assert.Null(recusa);
                Assert.Equal(antes, linhas<ApropriacoesDoBudgetViewModel.ItemVM>(view).Select(i => i.IdOrigem).ToList());
            }
        }

        [Fact]
        public void ContaTrocadaNaApropriacaoMostraESalvaSeuNome()
        {
            using (var view = apropriacoes())
            {
                object mostrada = null;
                Tela.QuandoAbrir<ApropriacaoDoBudgetView>(f =>
                {
                    var grid = Tela.Campo<DataGridView>(f, "grid");
                    quandoEscolherConta("Combustíveis");
                    // OnCellDoubleClick is protected, so it is called by reflection as a double
                    // click on the first cell. The tree handler set just before chooses
                    // Combustíveis, which must then show in that cell.
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) });
                    mostrada = grid.Rows[0].Cells[0].Value;
                    Tela.Campo<Button>(f, "btSalvar").PerformClick();
                });
                linhaAtual(view, linhas<ApropriacoesDoBudgetViewModel.ItemVM>(view).FindIndex(i => i.IdOrigem == 8));
                clica(view, "btAlterar");

                Assert.Equal("Combustíveis", mostrada);
                Assert.Equal(Combustiveis, Servidor.Dados.ApropriacoesDoBudget.Single(a => a.IdOrigem == 8).Itens.Single().IdConta);
                Assert.Equal("Combustíveis", linhas<ApropriacoesDoBudgetViewModel.ItemVM>(view).Single(i => i.IdOrigem == 8).NomeDaContaDoBudget);
            }
        }

        [Fact]
        public void ApropriacaoRemovidaAposConfirmar()
        {
            using (var view = apropriacoes())
            {
                string pergunta = null;
                // The handler answers Yes and keeps the question's text.
                Tela.QuandoMensagem(DialogResult.Yes, m => pergunta = m);
                linhaAtual(view, linhas<ApropriacoesDoBudgetViewModel.ItemVM>(view).FindIndex(i => i.IdOrigem == 8));
                clica(view, "btRemoverApropriacao");

                Assert.Equal("Remover as apropriações?", pergunta);
                Assert.DoesNotContain(Servidor.Dados.ApropriacoesDoBudget, a => a.IdOrigem == 8);
                // The movement stays listed, but without a budget account.
                Assert.Null(linhas<ApropriacoesDoBudgetViewModel.ItemVM>(view).Single(i => i.IdOrigem == 8).IdContaDoBudget);
            }
        }

        [Fact]
        public void OrcadoRealizadoVaiParaOExcelEApropriacoesParaOPdf()
        {
            Tela.QuandoAbrir<FSelecionaItem>(f =>
            {
                var lista = Tela.Campo<ListBox>(f, "lista");
                lista.SelectedItem = lista.Items.Cast<SelectableItem>().Single(i => i.Id == 1);
                f.AcceptButton.PerformClick();
            });
            using (var orcadoRealizado = Tela.Abre(new BudgetOrcadoRealizadoView()))
            {
                clica(orcadoRealizado, "btExcel");
                using (var arquivo = File.OpenRead(Tela.ArquivoAberto()))
                {
                    var planilha = new XSSFWorkbook(arquivo).GetSheetAt(0);
                    // Rows and cells can be absent in the sheet, so the results of GetRow and
                    // GetCell are checked for null before the text is compared.
                    Assert.Contains(Enumerable.Range(0, planilha.LastRowNum + 1).Select(planilha.GetRow), r => r?.GetCell(0)?.ToString().Trim() == "Combustíveis");
                }
            }

            using (var view = apropriacoes())
            {
                Tela.QuandoAbrir<FConfiguraImpressao>(f => f.AcceptButton.PerformClick());
                clica(view, "mnExportarParaPdf");
                // A PDF file begins with the bytes "%PDF", so its first four bytes show that the
                // export wrote a PDF.
                Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(Tela.ArquivoAberto()), 0, 4));
            }
        }
    }
}
