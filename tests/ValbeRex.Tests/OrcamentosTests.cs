/*
 * Tests the budget list (include, edit, new version, delete, Excel export), the budget editor with
 * its month grid and period dialog, and the budgeted-versus-actual view with its regime switch and
 * drill-down to the ledger. Each test drives the forms through Tela, answering the editor or
 * selection dialog with a handler registered before the button that opens it. It then checks both
 * the grid's bound rows and the budgets stored in Servidor.Dados. The helper realizado recomputes
 * an account's actual monthly movement straight from the server's entries and competence
 * adjustments, so the view is compared with a figure computed independently. Months are 1-based in
 * the ValorNN properties, and 0-based in Valor(conta, mes) and the Orcados/Realizados arrays.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Facilities.Caches;
using Facilities.classes;
using GRBase.cadastro.Views;
using GRBase.contabil.Views;
using GRBase.generico;
using GRBase.selecao;
using NPOI.XSSF.UserModel;
using Stubs;
using ValbeRex.ViewModels;
using ValbeRex.Views;
using Xunit;

namespace ValbeRex.Tests
{
    [Collection("Servidor")]
    public class OrcamentosTests
    {
        /// <summary>
        /// Account ids in the reloaded test data, used by several tests.
        /// </summary>
        private const int Salarios = 49, VendaDeMilho = 32;

        public OrcamentosTests()
        {
            Servidor.RecarregaDados();
            Login.Entra("admin");
            // After the reload, the caches that outlive a test are refreshed, and the account
            // cache and the local cost-centre list are reset.
            Cache.Atualiza(new List<CacheBase> { Cache.ParametroDeSistemaCache, Cache.EmpresaCache, Cache.UnidadeDeNegocioCache });
            Cache.ContaContabilCache.Reinicia();
            CacheLocal.CentrosDeCustosAtivos = null;
        }

        private static List<T> linhas<T>(Form form, string grade = "grid")
        {
            // Casts each row's DataBoundItem to T, so T must match what the grid is bound to.
            return Tela.Campo<DataGridView>(form, grade).Rows.Cast<DataGridViewRow>().Select(r => (T)r.DataBoundItem).ToList();
        }

        /// <summary>Makes the budget's row the current one of the list.</summary>
        private static void seleciona(Form lista, int idOrcamento)
        {
            var grid = Tela.Campo<DataGridView>(lista, "grid");
            // If the budget is not in the list, FindIndex gives -1 and Rows[-1] throws.
            grid.CurrentCell = grid.Rows[linhas<OrcamentoProxy>(lista).FindIndex(o => o.Id == idOrcamento)].Cells[0];
        }

        /// <summary>
        /// Clicks a toolstrip item found by its field name.
        /// </summary>
        private static void clica(Form form, string botao) => Tela.Campo<ToolStripItem>(form, botao).PerformClick();

        /// <summary>The actual movement of the account in the month (credits less debits, a revenue account) within budget 1's scope: company 1, units 3 and 4;
        /// on the cash basis the competence adjustments move their value from the original month to the adjusted one.</summary>
        private static decimal realizado(int conta, int mes, bool caixa)
        {
            // Counts 1 for a date in the given month of 2026 and 0 otherwise. An adjustment of 100
            // moved from month 3 to month 5 therefore adds -100 to month 3 and +100 to month 5,
            // and one that stays within a month nets to zero.
            Func<DateTime, decimal> noMes = d => d.Year == 2026 && d.Month == mes ? 1 : 0;
            // Adds credits less debits for the account, skipping year-end closing entries, parts
            // whose unit from UnidadeDaPartida is not 3 or 4, and parts with no date. On the cash
            // basis the date is the payment date, otherwise the entry's reference date.
            // Adjustments count only on the cash basis.
            return (from l in Servidor.Dados.Lancamentos
                    where l.IdEmpresa == 1 && l.Origem != "EncerramentoDeExercicio"
                    from p in l.Partidas
                    let data = caixa ? p.DataDePagamento : l.DataReferencia
                    where p.IdContaContabil == conta && data.HasValue && data.Value.Year == 2026 && data.Value.Month == mes && new int?[] { 3, 4 }.Contains(Servidor.Dados.UnidadeDaPartida(p))
                    select (p.ValorCredito ?? 0) - (p.ValorDebito ?? 0)).Sum()
                   + (from a in Servidor.Dados.AjustesDeCompetencia
                      where caixa && a.IdEmpresa == 1 && a.IdContaContabil == conta && new[] { 3, 4 }.Contains(a.IdUnidadeDeNegocio)
                      select a.Valor * (noMes(a.DataDeReferenciaAjustada) - noMes(a.DataDeReferenciaOriginal))).Sum();
        }

        [Fact]
        public void OrcamentoIncluidoComValoresEListadoEGuardado()
        {
            // Filled inside the handler, which runs during the click on btIncluir, and asserted
            // after it.
            decimal? despesas = null;
            using (var lista = Tela.Abre(new OrcamentosView()))
            {
                Tela.QuandoAbrir<OrcamentoView>(f =>
                {
                    var titulo = Tela.Campo<TextBox>(f, "tbTitulo");
                    titulo.Text = "Orçamento seguinte";
                    // WriteValue pushes the title into the bound object at once, without waiting
                    // for the textbox to validate.
                    titulo.DataBindings[0].WriteValue();
                    var salarios = linhas<OrcamentoViewModel.VerbaVM>(f).Single(v => v.IdConta == Salarios);
                    // Valor03 and Valor04 are the third and fourth months, stored at indexes 2 and
                    // 3 as checked below.
                    salarios.Valor03 = 1000;
                    salarios.Valor04 = 500;
                    // The group row whose description starts with "5 -" carries the total of its
                    // accounts. The expected 1500 is 1000 + 500 from salaries.
                    despesas = linhas<OrcamentoViewModel.VerbaVM>(f).Single(v => v.DescricaoDaConta.StartsWith("5 -")).ValorTotal;
                    Tela.Campo<Button>(f, "btSalvar").PerformClick();
                });
                clica(lista, "btIncluir");

                Assert.Equal(1500m, despesas);
                var novo = linhas<OrcamentoProxy>(lista).Last();
                // The new budget comes last in the list with number 3 and version 1.
                Assert.Equal(("Orçamento seguinte", 3, 1), (novo.Titulo, novo.Numero, novo.Versao));
                var guardado = Servidor.Dados.Orcamentos.Single(o => o.Id == novo.Id);
                // Its start date is January 1 of the year after today.
                Assert.Equal(new DateTime(DateTime.Today.Year + 1, 1, 1), guardado.DataInicial);
                Assert.Equal(1000m, guardado.Valor(Salarios, 2));
                Assert.Equal(500m, guardado.Valor(Salarios, 3));
            }
        }

        [Fact]
        public void ValorDigitadoComoAGradeMostraEConfirmadoComEnterFicaESalva()
        {
            using (var lista = Tela.Abre(new OrcamentosView()))
            {
                bool aberto = false;
                decimal? total = null;
                Tela.QuandoAbrir<OrcamentoView>(f =>
                {
                    var grid = Tela.Campo<DataGridView>(f, "grid");
                    // Cell 1 is the first month column, read back as Valor01. The text is typed in
                    // the grid's Brazilian number format.
                    grid.CurrentCell = grid.Rows[linhas<OrcamentoViewModel.VerbaVM>(f).FindIndex(v => v.IdConta == Salarios)].Cells[1];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "1.234,00";
                    // 0x100 is the Windows key-down message. ProcessCmdKey is protected, so Enter
                    // is handed to the form by reflection, the way a real key press would arrive.
                    var enter = Message.Create(IntPtr.Zero, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
                    typeof(OrcamentoView).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { enter, Keys.Enter });
                    // The editor must still be open after Enter, so Enter commits the cell and
                    // does not close the form.
                    aberto = f.Visible;
                    total = linhas<OrcamentoViewModel.VerbaVM>(f).Single(v => v.DescricaoDaConta.StartsWith("5 -")).Valor01;
                    Tela.Campo<Button>(f, "btSalvar").PerformClick();
                });
                seleciona(lista, 1);
                clica(lista, "btAlterar");

                Assert.True(aberto);
                // Worked total: the group's first month held 14500, of which 12000 was salaries;
                // with 1234 typed it becomes 3734.
                Assert.Equal(14500m - 12000m + 1234m, total);
                // Index 0 of the stored budget is the month typed into Valor01.
                Assert.Equal(1234m, Servidor.Dados.Orcamentos.Single(o => o.Id == 1).Valor(Salarios, 0));
            }
        }

        [Fact]
        public void CopiaParaNovaVersaoGuardaOsValoresNaVersaoSeguinte()
        {
            using (var lista = Tela.Abre(new OrcamentosView()))
            {
                // Saves the copy unchanged.
                Tela.QuandoAbrir<OrcamentoView>(f => Tela.Campo<Button>(f, "btSalvar").PerformClick());
                seleciona(lista, 2);
                clica(lista, "btNovaVersao");

                var copia = linhas<OrcamentoProxy>(lista).Last();
                // Copying budget 2 keeps its number 1 and gives it the next version, 3.
                Assert.Equal((1, 3), (copia.Numero, copia.Versao));
                var origem = Servidor.Dados.Orcamentos.Single(o => o.Id == 2);
                var guardada = Servidor.Dados.Orcamentos.Single(o => o.Id == copia.Id);
                // All 12 months of three accounts must match the source budget.
                foreach (var conta in new[] { 31, 44, Salarios })
                    Assert.Equal(Enumerable.Range(0, 12).Select(m => origem.Valor(conta, m)), Enumerable.Range(0, 12).Select(m => guardada.Valor(conta, m)));
            }
        }

        [Fact]
        public void OrcadoXRealizadoMostraOOrcamentoEOsLancamentosPorRegimeEAbreORazao()
        {
            using (var view = Tela.Abre(new OrcadoRealizadoView()))
            {
                Tela.QuandoAbrir<FSelecionaMultiplosItens>(f =>
                {
                    var orcamentos = Tela.Campo<CheckedListBox>(f, "lista");
                    // Ticks only the budget whose text matches exactly and unticks every other
                    // one.
                    for (var i = 0; i < orcamentos.Items.Count; i++) orcamentos.SetItemChecked(i, orcamentos.Items[i].ToString() == "001/1 - Orçamento 2026");
                    f.AcceptButton.PerformClick();
                });
                clica(view, "btOrcamento");
                clica(view, "mnCompetencia");

                var milho = linhas<OrcadoRealizadoDTO.Verba>(view).Single(v => v.IdConta == VendaDeMilho);
                // Index 1 is the second month, so it is checked against budget 1's month index 1
                // and realizado for month 2 on the competence basis.
                Assert.Equal(Servidor.Dados.Orcamentos.Single(o => o.Id == 1).Valor(VendaDeMilho, 1), milho.Orcados[1]);
                Assert.Equal(realizado(VendaDeMilho, 2, false), milho.Realizados[1]);
                // Rules out a pass where both sides are zero.
                Assert.NotEqual(0m, milho.Realizados[1]);
                // Diferenca is total actual less total budgeted.
                Assert.Equal(milho.Realizados.Sum() - milho.Orcados.Sum(), milho.Diferenca);

                clica(view, "mnCaixa");
                // After switching regime the row is read again, and this new object is what
                // IndexOf looks up below.
                milho = linhas<OrcadoRealizadoDTO.Verba>(view).Single(v => v.IdConta == VendaDeMilho);
                // Realizados[0..11] must match months 1 to 12 on the cash basis.
                Assert.Equal(Enumerable.Range(1, 12).Select(m => realizado(VendaDeMilho, m, true)), milho.Realizados);

                List<RazaoContabilView.Linha> razao = null;
                // Keeps the cash-basis ledger's bound lines and closes it so that the click
                // returns.
                Tela.QuandoAbrir<RazaoRegimeDeCaixaView>(f => { razao = linhas<RazaoContabilView.Linha>(f); f.Close(); });
                Tela.Campo<DataGridView>(view, "grid").CurrentCell = Tela.Campo<DataGridView>(view, "grid").Rows[linhas<OrcadoRealizadoDTO.Verba>(view).IndexOf(milho)].Cells[0];
                clica(view, "btRazao");
                // At least one ledger line points to an entry.
                Assert.Contains(razao, l => l.IdLancamento.HasValue);
            }
        }

        [Fact]
        public void PeriodoRecusaMaisDeDozeMesesEMudaAsColunas()
        {
            using (var lista = Tela.Abre(new OrcamentosView()))
            {
                var mensagens = new List<string>();
                string periodo = null;
                var colunas = 0;
                Tela.QuandoAbrir<OrcamentoView>(f =>
                {
                    // A nested handler for the period dialog, which the editor's period label
                    // opens.
                    Tela.QuandoAbrir<PeriodoEmMesesView>(p =>
                    {
                        Tela.Campo<DateTimePicker>(p, "dtpMesInicial").Value = new DateTime(2027, 1, 1);
                        Tela.Campo<DateTimePicker>(p, "dtpMesFinal").Value = new DateTime(2028, 3, 1);
                        // January of one year to March of the next is 15 months, so the first OK
                        // must be refused.
                        var recusa = Tela.QuandoMensagem(DialogResult.OK, mensagens.Add);
                        Tela.Campo<Button>(p, "btOk").PerformClick();
                        // Capture stops here, so the six-month period that follows must pass with
                        // no message, as the single-element assertion requires.
                        recusa.Stop();
                        Tela.Campo<DateTimePicker>(p, "dtpMesFinal").Value = new DateTime(2027, 6, 1);
                        Tela.Campo<Button>(p, "btOk").PerformClick();
                    });
                    Tela.Clique(f, "lbDescricaoDoPeriodo_Click");
                    periodo = Tela.Campo<Label>(f, "lbDescricaoDoPeriodo").Text;
                    // Counts only the visible month columns: properties starting with "Valor"
                    // other than ValorTotal.
                    colunas = Tela.Campo<DataGridView>(f, "grid").Columns.Cast<DataGridViewColumn>().Count(c => c.Visible && c.DataPropertyName.StartsWith("Valor") && c.DataPropertyName != "ValorTotal");
                    // Closed without saving; only the screen state is checked.
                    f.Close();
                });
                clica(lista, "btIncluir");

                Assert.Equal(new[] { "O período não pode ser superior a 12 meses!" }, mensagens);
                Assert.Equal("01/2027 a 06/2027", periodo);
                Assert.Equal(6, colunas);
            }
        }

        [Fact]
        public void ImportaOsValoresDoAnoAnteriorNosMesesEExportaParaPdf()
        {
            using (var lista = Tela.Abre(new OrcamentosView()))
            {
                List<OrcamentoViewModel.VerbaVM> verbas = null;
                Tela.QuandoAbrir<OrcamentoView>(f =>
                {
                    // Runs the import handler by name, then reads the grid rows it filled.
                    Tela.Clique(f, "miImportarValoresDoDRE_Click");
                    verbas = linhas<OrcamentoViewModel.VerbaVM>(f);
                    // Accepts the print setup with its defaults before the PDF export.
                    Tela.QuandoAbrir<FConfiguraImpressao>(c => c.AcceptButton.PerformClick());
                    Tela.Clique(f, "miExportarParaPdf_Click");
                    f.Close();
                });
                seleciona(lista, 3);
                clica(lista, "btAlterar");

                var salarios = verbas.Single(v => v.IdConta == Salarios);
                // Worked months for salaries: 21500 in month 3, 0 in month 4, 18400 in month 11.
                Assert.Equal((21500m, 0m, 18400m), (salarios.Valor03, salarios.Valor04, salarios.Valor11));
                Assert.Equal("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(Tela.ArquivoAberto()), 0, 4));
            }
        }

        [Fact]
        public void ExcluiSoAposConfirmar()
        {
            using (var lista = Tela.Abre(new OrcamentosView()))
            {
                // No comes before Yes: once Yes deletes budget 3, seleciona could not find it
                // again.
                foreach (var resposta in new[] { DialogResult.No, DialogResult.Yes })
                {
                    string pergunta = null;
                    // A fresh answer is registered on each pass, and the question's text is
                    // captured.
                    Tela.QuandoMensagem(resposta, m => pergunta = m);
                    seleciona(lista, 3);
                    clica(lista, "btExcluir");
                    Assert.Equal("Confirma a exclusão?", pergunta);
                    // Budget 3 stays in the grid and in the store only when the answer was No.
                    Assert.Equal(resposta == DialogResult.No, linhas<OrcamentoProxy>(lista).Any(o => o.Id == 3));
                    Assert.Equal(resposta == DialogResult.No, Servidor.Dados.Orcamentos.Any(o => o.Id == 3));
                }
            }
        }

        [Fact]
        public void OrcadoXRealizadoExportaParaExcel()
        {
            using (var view = Tela.Abre(new OrcadoRealizadoView()))
            {
                Tela.QuandoAbrir<FSelecionaMultiplosItens>(f =>
                {
                    var orcamentos = Tela.Campo<CheckedListBox>(f, "lista");
                    // Ticks every budget whose text starts with "002/1" and unticks the rest.
                    for (var i = 0; i < orcamentos.Items.Count; i++) orcamentos.SetItemChecked(i, orcamentos.Items[i].ToString().StartsWith("002/1"));
                    f.AcceptButton.PerformClick();
                });
                clica(view, "btOrcamento");
                clica(view, "mnExportarParaExcel");

                using (var arquivo = File.OpenRead(Tela.ArquivoAberto()))
                {
                    var planilha = new XSSFWorkbook(arquivo).GetSheetAt(0);
                    // Finds the salaries row by its label in column 0. Single fails if it is
                    // missing or repeated.
                    var salarios = Enumerable.Range(0, planilha.LastRowNum + 1).Select(planilha.GetRow).Single(r => r?.GetCell(0)?.ToString().Contains("Salários e encargos") == true);
                    // Columns 1 and 5 of that row must hold 22000 and 28000.
                    Assert.Equal(22000d, salarios.GetCell(1).NumericCellValue);
                    Assert.Equal(28000d, salarios.GetCell(5).NumericCellValue);
                }
            }
        }
    }
}
