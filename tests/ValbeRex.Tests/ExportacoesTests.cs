/*
 * Tests the accounting exports screen for company 1: it lists earlier exports, writes export files
 * through the dialog chosen by the NOME_SISTEMA_CONTABILIDADE parameter, refuses a dialog with no
 * start date and deletes an export after confirmation. The constructor reloads the data, logs in
 * and refreshes the parameter and company caches. The test that changes the parameter refreshes
 * the parameter cache again before opening the screen, so the other export dialog opens. Files are
 * written to unique temporary paths, and each test checks the file contents, the grid rows and the
 * store count, which starts at two exports.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Facilities.Caches;
using Facilities.classes;
using Stubs;
using ValbeRex.ViewModels;
using ValbeRex.Views;
using Xunit;

namespace ValbeRex.Tests
{
    [Collection("Servidor")]
    public class ExportacoesTests
    {
        public ExportacoesTests()
        {
            Servidor.RecarregaDados();
            Login.Entra("admin");
            Cache.Atualiza(new List<CacheBase> { Cache.ParametroDeSistemaCache, Cache.EmpresaCache });
        }

        /// <summary>
        /// Rows of this grid have no total row, so Count is the number of exports, two after the
        /// data is reloaded.
        /// </summary>
        private static List<ExportacoesContabeisViewModel.ItemVM> linhas(Form form)
        {
            return Tela.Campo<DataGridView>(form, "grid").Rows.Cast<DataGridViewRow>().Select(r => (ExportacoesContabeisViewModel.ItemVM)r.DataBoundItem).ToList();
        }

        /// <summary>The exports screen on company 1.</summary>
        private static ExportacoesContabeisView exportacoes()
        {
            // The caller owns the returned form and disposes it with using; SelectedValue picks
            // company 1 by its value, not by its position in the list.
            var view = Tela.Abre(new ExportacoesContabeisView());
            Tela.Campo<ComboBox>(view, "cbEmpresa").SelectedValue = 1;
            return view;
        }

        /// <summary>
        /// Setting Text does not update the bound property until the box validates, so WriteValue
        /// pushes the text to the data source at once; the box must have at least one binding,
        /// since DataBindings[0] is read.
        /// </summary>
        private static void escreve(Form form, string campo, string texto)
        {
            var caixa = Tela.Campo<TextBox>(form, campo);
            caixa.Text = texto;
            caixa.DataBindings[0].WriteValue();
        }

        /// <summary>
        /// A new GUID for each file keeps tests from writing to the same path; the files are left
        /// in the temporary folder.
        /// </summary>
        private static string arquivoTemporario() => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");

        [Fact]
        public void DominioGravaUmaLinhaPorPartidaEListaAExportacao()
        {
            string dobradas = arquivoTemporario(), simples = arquivoTemporario(), mensagem = null;
            using (var view = exportacoes())
            {
                Assert.Equal(2, linhas(view).Count);
                Tela.QuandoAbrir<ExportacaoContabilDominioView>(f =>
                {
                    escreve(f, "tbDataInicial", "01/11/2026");
                    escreve(f, "tbDataFinal", "30/11/2026");
                    escreve(f, "tbCodigoDaEmpresa", "123");
                    escreve(f, "tbCodigoDaFilial", "1");
                    escreve(f, "tbNomeDoUsuario", "CONTADOR");
                    var arquivo = Tela.Campo<SaveFileDialog>(f, "sfdArquivo");
                    // The nested callbacks answer two save dialogs in turn, the first file to
                    // dobradas and the second to simples, and only then the final message.
                    Tela.QuandoSalvar(arquivo, dobradas, () => Tela.QuandoSalvar(arquivo, simples, () => Tela.QuandoMensagem(DialogResult.OK, m => mensagem = m)));
                    Tela.Campo<Button>(f, "btExportar").PerformClick();
                });
                Tela.Campo<ToolStripItem>(view, "btGerarArquivo").PerformClick();

                Assert.Equal("Concluído!", mensagem);
                // The first file has six lines and the second three, which the test name ties to
                // one line per partida.
                Assert.Equal(6, File.ReadAllLines(dobradas).Length);
                Assert.Equal(3, File.ReadAllLines(simples).Length);
                // The line starts with the company and branch codes typed in the dialog, 123 and
                // 1, then lancamento 15's fields separated by semicolons, with a comma as the
                // decimal separator.
                Assert.StartsWith("123;1;15;14/11/2026;154;D;9870,55;Abastecimento", File.ReadAllLines(simples)[0]);
                var nova = linhas(view).Last();
                // The tuple compares the new export's system name, period text, number of
                // lancamentos and total value in one assertion; the store then holds three
                // exports, up from two.
                Assert.Equal(("DOMÍNIO", "01/11/2026 a 30/11/2026", 4, 783770.55m), (nova.NomeDoSistemaDeContabilidade, nova.DescricaoDoPeriodo, nova.NumeroDeLancamentos, nova.ValorTotal));
                Assert.Equal(3, Servidor.Dados.ExportacoesContabeis.Count);
            }
        }

        [Fact]
        public void ExportacaoExcluidaSaiDaLista()
        {
            using (var view = exportacoes())
            {
                // Collects every message shown while answering Yes, so the next assertion also
                // proves only the one confirmation appeared.
                var mensagens = Tela.QuandoMensagens(DialogResult.Yes);
                var grid = Tela.Campo<DataGridView>(view, "grid");
                // Clears the grid selection first so that only row 0 is selected when btExcluir is
                // clicked; the remaining export has id 2.
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                Tela.Campo<ToolStripItem>(view, "btExcluir").PerformClick();

                Assert.Equal(new[] { "Confirma a exclusão?" }, mensagens);
                Assert.Equal(new[] { 2 }, linhas(view).Select(i => i.Id));
                Assert.Equal(new[] { 2 }, Servidor.Dados.ExportacoesContabeis.Select(e => e.Id));
            }
        }

        [Fact]
        public void DominioSemPeriodoRecusado()
        {
            string mensagem = null;
            using (var view = exportacoes())
            {
                Tela.QuandoAbrir<ExportacaoContabilDominioView>(f =>
                {
                    // The empty text is written to the binding, so the export is refused for the
                    // missing start date.
                    escreve(f, "tbDataInicial", "");
                    escreve(f, "tbCodigoDaEmpresa", "123");
                    escreve(f, "tbCodigoDaFilial", "1");
                    escreve(f, "tbNomeDoUsuario", "CONTADOR");
                    Tela.QuandoMensagem(DialogResult.OK, m => mensagem = m);
                    Tela.Campo<Button>(f, "btExportar").PerformClick();
                    // The dialog stays open after the refusal, so it is closed here to let
                    // btGerarArquivo return.
                    f.Close();
                });
                Tela.Campo<ToolStripItem>(view, "btGerarArquivo").PerformClick();

                Assert.Contains("Data inicial não informada!", mensagem);
                // The refusal adds nothing: the grid and the store still hold two exports.
                Assert.Equal(2, linhas(view).Count);
                Assert.Equal(2, Servidor.Dados.ExportacoesContabeis.Count);
            }
        }

        [Fact]
        public void CordilheiraPeloSeuDialogo()
        {
            // Changing the parameter in the store has no effect on the screen until its cache is
            // refreshed, which is why Atualiza follows before the screen opens.
            Servidor.Dados.ParametrosDeSistema.Single(p => p.Nome == "NOME_SISTEMA_CONTABILIDADE").Valor = "CORDILHEIRA";
            Cache.Atualiza(new List<CacheBase> { Cache.ParametroDeSistemaCache });
            string arquivo = arquivoTemporario(), mensagem = null;
            using (var view = exportacoes())
            {
                Tela.QuandoAbrir<ExportacaoContabilView>(f =>
                {
                    // This dialog takes its period from date pickers instead of text boxes, so no
                    // WriteValue step is needed.
                    Tela.Campo<DateTimePicker>(f, "dtpDataInicial").Value = new DateTime(2026, 12, 1);
                    Tela.Campo<DateTimePicker>(f, "dtpDataFinal").Value = new DateTime(2026, 12, 10);
                    Tela.QuandoSalvar(Tela.Campo<SaveFileDialog>(f, "sfdArquivo"), arquivo, () => Tela.QuandoMensagem(DialogResult.OK, m => mensagem = m));
                    Tela.Campo<Button>(f, "btExportar").PerformClick();
                });
                Tela.Campo<ToolStripItem>(view, "btGerarArquivo").PerformClick();

                Assert.Equal("Concluído!", mensagem);
                // The file is read with code page 1252, and its first line starts with the system
                // name, then lancamento 20's fields.
                Assert.Equal("CORDILHEIRA;Diário;20;02/12/2026;139;D;52000,00;Compra de sementes de soja - NF 4801", File.ReadAllLines(arquivo, System.Text.Encoding.GetEncoding(1252))[0]);
                var nova = linhas(view).Last();
                Assert.Equal(("CORDILHEIRA", "01/12/2026 a 10/12/2026"), (nova.NomeDoSistemaDeContabilidade, nova.DescricaoDoPeriodo));
            }
        }
    }
}
