/*
 * Exercises the Livro Diário, Livro Razão and Livro Caixa screens end to end against the test
 * server's data, and then reads back what they produced. The PDF books are read page by page with
 * iTextSharp, the ledger's spreadsheet with NPOI, and the cash book's export as a text file. Each
 * test opens a form through Tela and drives its controls or private handlers. Dialogs the form
 * raises are answered by handlers registered beforehand with Tela.QuandoAbrir and
 * Tela.QuandoMensagem. The constructor reloads the data and fixes the period and company
 * preferences, so every book covers the same month for company 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.cadastro.Views;
using GRBase.generico.Views;
using GRBase.selecao;
using iTextSharp.text.pdf;
using NPOI.XSSF.UserModel;
using Stubs;
using ValbeRex.ViewModels;
using ValbeRex.Views;
using Xunit;

namespace ValbeRex.Tests
{
    /// <summary>
    /// xUnit runs test classes in the same collection one at a time, so these tests never reload
    /// the shared server data while another test is using it.
    /// </summary>
    [Collection("Servidor")]
    public class LivrosTests
    {
        public LivrosTests()
        {
            // Every test starts from the same reloaded data, and the exact amounts and dates
            // asserted below depend on it.
            Servidor.RecarregaDados();
            Login.Entra("admin");
            // Preference keys are the book name plus a suffix, so both books read the same period
            // and company list, which the headers checked later repeat.
            foreach (var livro in new[] { "LivroDiario", "LivroRazao" })
            {
                Login.SetPreferencia(livro + "DataInicial", new DateTime(2026, 11, 1));
                Login.SetPreferencia(livro + "DataFinal", new DateTime(2026, 11, 30));
                Login.SetPreferencia(livro + "IdsEmpresas", new List<int> { 1 });
            }
        }



        /// <summary>The book the view shows: the file behind its "open the PDF" link, and the text of each page.</summary>
        private static string[] paginasDoLivro(Form livro)
        {
            // The PDF path is kept in the link's Tag. Single throws if the link is missing or
            // found more than once.
            var caminho = (string)livro.Controls.Find("lkAbrirPdf", true).Single().Tag;
            var leitor = new PdfReader(caminho);
            // iTextSharp pages are 1-based. This reads each page's raw content stream, decoded as
            // Windows-1252, not extracted text, so strings appear as PDF literals in parentheses;
            // that is why the assertions wrap the expected text in "(...)".
            return Enumerable.Range(1, leitor.NumberOfPages).Select(p => Encoding.GetEncoding(1252).GetString(leitor.GetPageContent(p))).ToArray();
        }

        [Fact]
        public void LivroDiarioDoPeriodoTrazOsLancamentosDaEmpresaSemTermos()
        {
            using (var livro = Tela.Abre(new LivroDiarioView()))
            {
                var texto = string.Concat(paginasDoLivro(livro));
                Assert.Contains("(12/11/2026)", texto);
                Assert.Contains("(Total do dia)", texto);
                Assert.Contains("(378.000,00)", texto);
                // A day of the same month is absent from the book. Without the terms checkbox
                // ticked, no TERMO page is produced.
                Assert.DoesNotContain("(18/11/2026)", texto);
                Assert.DoesNotContain("TERMO DE", texto);

                // OnLinkClicked is protected, so it is invoked by reflection with a link-less
                // event to simulate the user clicking the link; the file the form then opens is
                // what Tela.ArquivoAberto reports.
                livro.Controls.Find("lkAbrirPdf", true).OfType<LinkLabel>().Single().GetType()
                    .GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(livro.Controls.Find("lkAbrirPdf", true).Single(), new object[] { new LinkLabelLinkClickedEventArgs(null) });
                // The first four bytes of a PDF file are its "%PDF" header.
                Assert.Equal("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(Tela.ArquivoAberto()), 0, 4));
            }
        }

        [Fact]
        public void CadaPaginaDosLivrosComecaPeloCabecalho()
        {
            // Each tuple pairs a book with its own title and a column header that only that book
            // has. The same form instance is disposed by the using block and read by
            // paginasDoLivro, and every page, not just the first, must carry all four header
            // lines.
            foreach (var (livro, titulo, coluna) in new (Form, string, string)[] { (new LivroDiarioView(), "(DIÁRIO GERAL)", "(Histórico)"), (new LivroRazaoView(), "(RAZÃO)", "(Saldo)") })
                using (Tela.Abre(livro))
                    foreach (var pagina in paginasDoLivro(livro))
                        foreach (var cabecalho in new[] { titulo, "(Empresa: Agropecuária Boa Vista Ltda)", "(Período: De 01/11/2026 a 30/11/2026)", coluna })
                            Assert.Contains(cabecalho, pagina);
        }

        [Fact]
        public void TermoDeAberturaAlteradoApareceNoLivroSeguinte()
        {
            using (var livro = Tela.Abre(new LivroDiarioView()))
            {
                // Only ticking the box comes before reading the pages, and the PDF behind the link
                // already has the opening term on its first page.
                Tela.Campo<CheckBox>(livro, "ckIncluirTermosDeAberturaEEncerramento").Checked = true;
                Assert.Contains("TERMO DE ABERTURA", paginasDoLivro(livro).First());

                // Runs when the menu item below opens the model editor. The template puts the
                // [Empresa] placeholder on its own line.
                Tela.QuandoAbrir<ModeloDeDocumentoView>(modelo =>
                {
                    Tela.Campo<TextBox>(modelo, "tbTexto").Text = "ABERTURA DO LIVRO DIARIO NUMERO 7" + Environment.NewLine + "[Empresa]";
                    Tela.Campo<Button>(modelo, "btSalvar").PerformClick();
                });
                Tela.Campo<ToolStripItem>(livro, "miAlterarModeloDoTermoDeAbertura").PerformClick();
                // The book is rebuilt with btAtualizar so that it uses the saved template.
                Tela.Campo<ToolStripItem>(livro, "btAtualizar").PerformClick();

                var paginas = paginasDoLivro(livro);
                // The template's first line shows up as a string literal of its own, and the
                // closing term is still the last page.
                Assert.Contains("(ABERTURA DO LIVRO DIARIO NUMERO 7)", paginas.First());
                Assert.Contains("TERMO DE ENCERRAMENTO", paginas.Last());
                // The model is found by its name. Its stored text has a lone carriage return where
                // Environment.NewLine was typed.
                Assert.Equal("ABERTURA DO LIVRO DIARIO NUMERO 7\r[Empresa]", Servidor.Dados.ModelosDeDocumentos.Single(m => m.Nome == "TERMO DE ABERTURA DIÁRIO").Texto);
            }
        }

        [Fact]
        public void LivroRazaoDaContaEscolhidaVaiParaOExcel()
        {
            using (var livro = Tela.Abre(new LivroRazaoView()))
            {
                // Ticks one account by its item text and accepts. The handler fires when
                // SelecionaContas opens the selection dialog.
                Tela.QuandoAbrir<FSelecionaMultiplosItens>(f =>
                {
                    var contas = Tela.Campo<CheckedListBox>(f, "lista");
                    contas.SetItemChecked(contas.Items.IndexOf("Banco do Brasil c/c"), true);
                    f.AcceptButton.PerformClick();
                });
                // The view model is taken from the form's viewModel field and called directly,
                // rather than through a control.
                Tela.Campo<LivroRazaoViewModel>(livro, "viewModel").SelecionaContas();
                Tela.Campo<Button>(livro, "btAplicarFiltro").PerformClick();
                Tela.Campo<ToolStripItem>(livro, "btExportarParaExcel").PerformClick();

                using (var arquivo = File.OpenRead(Tela.ArquivoAberto()))
                {
                    var planilha = new XSSFWorkbook(arquivo).GetSheetAt(0);
                    // NPOI's GetRow gives null for rows never created. Keeping only rows with a
                    // cell in column 2 leaves the header, the opening balance and the entry lines.
                    var linhas = Enumerable.Range(0, planilha.LastRowNum + 1).Select(planilha.GetRow).Where(r => r?.GetCell(2) != null).ToList();
                    // Row 5, column 1 holds the filter description written into the sheet.
                    Assert.Equal("Contas: Banco do Brasil c/c", planilha.GetRow(5).GetCell(1).StringCellValue);
                    Assert.Equal(new[] { "Histórico", "Saldo anterior", "Recebimento da venda de gado - NF 2210" }, linhas.Select(r => r.GetCell(2).StringCellValue));
                    // The header is skipped. The balance goes from 202000 to 580000, so the one
                    // entry adds 378000, the same amount the Diário test finds.
                    Assert.Equal(new[] { 202000d, 580000d }, linhas.Skip(1).Select(r => r.GetCell(5).NumericCellValue));
                }
            }
        }

        [Fact]
        public void LivroCaixaListaOsMovimentosDoPeriodoEGravaOArquivoEBS()
        {
            using (var livro = Tela.Abre(new FLivroCaixa()))
            {
                // The period answer is set up before the period label's handler, which asks for
                // it, is run by name.
                Tela.QuandoEscolherPeriodo(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
                Tela.Clique(livro, "lbPeriodo_Click");
                // The grid is bound straight to the DTO list, and the cast fails if it is bound
                // any other way.
                var detalhes = (List<LivroCaixaDTO.Detalhe>)Tela.Campo<DataGridView>(livro, "grid").DataSource;
                Assert.NotEmpty(detalhes);
                // Each row's reference date, moved to day 1, must fall in the chosen month.
                Assert.All(detalhes, d => Assert.Equal(new DateTime(2026, 11, 1), new DateTime(d.DataReferencia.Year, d.DataReferencia.Month, 1)));
                // Running-balance rule, checked from the second row because the first has no
                // predecessor, with null entries or exits counted as zero. Example: a previous
                // balance of 1000, an entry of 200 and no exit give 1200.
                for (var i = 1; i < detalhes.Count; i++)
                    Assert.Equal(detalhes[i - 1].ValorSaldo + (detalhes[i].ValorEntrada ?? 0) - (detalhes[i].ValorSaida ?? 0), detalhes[i].ValorSaldo);

                // Unticks the second company in the list (index 1) before the export.
                Tela.QuandoAbrir<FSelecionaEmpresas>(f =>
                {
                    ((CheckedListBox)f.Controls.Find("lista", true)[0]).SetItemChecked(1, false);
                    f.AcceptButton.PerformClick();
                });
                Tela.Clique(livro, "lbNomesDasEmpresas_Click");
                // A fresh temp file name for each run, so that an earlier run's file is never
                // read.
                var lote = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
                // The save dialog is matched by its type name. Its file-name box is the combo
                // whose text ends in ".txt" and has no parenthesis, which rules out any other
                // combo that mentions the extension.
                Tela.QuandoAbrir(f => f.GetType().Name == "DialogForm", f =>
                {
                    f.Controls.OfType<ComboBox>().Single(c => c.Text.EndsWith(".txt") && !c.Text.Contains("(")).Text = lote;
                    f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                });
                string mensagem = null;
                // Answers OK to the completion message and keeps its text for the assertion below.
                Tela.QuandoMensagem(DialogResult.OK, m => mensagem = m);
                Tela.Campo<ToolStripItem>(livro, "miExportarParaEBS").PerformClick();

                Assert.Equal("Exportação concluída!", mensagem);
                // Read as Windows-1252, so the accented history text compares equal.
                var linhas = File.ReadAllLines(lote, Encoding.GetEncoding(1252));
                Assert.StartsWith("CM30112026", linhas[0]);
                Assert.StartsWith("L14112026000105000154", linhas[1]);
                // An H record is "H" followed by the history padded to 50 characters, 51
                // characters in all.
                Assert.Equal("H" + "Abastecimento de máquinas - novembro/2026".PadRight(50), linhas[2].Substring(0, 51));
                // Records are fixed width. The single line with that prefix must be as long as the
                // first L line; Single fails if none or several match.
                Assert.Equal(linhas[1].Length, linhas.Single(l => l.StartsWith("L25112026")).Length);
            }
        }
    }
}
