/*
 * Tests the FCentrosDeCustos list window through its toolbar. Each test gets a freshly opened form
 * over reloaded stub data, queues the dialogs and message answers an action needs, clicks, and
 * checks the grid and the records of the Servidor stub. Helpers read rows as CentroDeCusto bound
 * items, select a row by name and capture a single message text. Other cases cover search and
 * column filters, export to Excel and PDF, disabled buttons for a user without access, and how a
 * server error reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Domain.entity;
using Facilities.classes;
using GRBase.generico;
using NPOI.XSSF.UserModel;
using Stubs;
using ValbeRex.Views;
using WebserviceClients.Rest;
using Xunit;

namespace ValbeRex.Tests
{
    [Collection("Servidor")]
    public class CentrosDeCustosTests : IDisposable
    {
        /// <summary>
        /// One form per test, opened in the constructor and closed and disposed in Dispose, which
        /// xUnit calls after each test.
        /// </summary>
        private readonly FCentrosDeCustos tela;

        public CentrosDeCustosTests()
        {
            Servidor.RecarregaDados();
            tela = abre();
        }

        public void Dispose()
        {
            tela.Close();
            tela.Dispose();
        }

        private static FCentrosDeCustos abre()
        {
            var form = new FCentrosDeCustos();
            form.Show();
            // Lets pending window messages run after Show, before the test reads the form.
            Application.DoEvents();
            return form;
        }

        private static List<CentroDeCusto> linhas(FCentrosDeCustos form)
        {
            // Bound items are cast to CentroDeCusto in display order, so list indices match grid
            // rows.
            return Tela.Campo<DataGridView>(form, "grid").Rows.Cast<DataGridViewRow>().Select(r => (CentroDeCusto)r.DataBoundItem).ToList();
        }

        private void seleciona(string nome)
        {
            var grid = Tela.Campo<DataGridView>(tela, "grid");
            // Clearing first leaves the named row as the only selected one; an unknown name gives
            // index -1 and the row lookup throws.
            grid.ClearSelection();
            grid.Rows[linhas(tela).FindIndex(c => c.Nome == nome)].Selected = true;
        }

        private void clica(string botao)
        {
            Tela.Campo<ToolStripItem>(tela, botao).PerformClick();
        }

        private static void salvaComNome(string nome)
        {
            // Only arms the handler; the caller then clicks the button that opens the dialog.
            Tela.QuandoAbrir<CentroDeCustoView>(view =>
            {
                Tela.Campo<TextBox>(view, "tbNome").Text = nome;
                Tela.Campo<Button>(view, "btSalvar").PerformClick();
            });
        }

        private string mensagemAo(string botao, DialogResult resposta = DialogResult.OK)
        {
            string mensagem = null;
            // Armed before the click; if no message is shown, mensagem stays null and null is
            // returned.
            Tela.QuandoMensagem(resposta, m => mensagem = m);
            clica(botao);
            return mensagem;
        }

        [Fact]
        public void IncluiCentroProdutivoEscolhendoUnidadeEItemNosDialogos()
        {
            Tela.QuandoAbrir<CentroDeCustoView>(view =>
            {
                Tela.Campo<TextBox>(view, "tbNome").Text = "Lavoura de milho";
                var cbTipo = Tela.Campo<ComboBox>(view, "cbTipo");
                cbTipo.SelectedItem = "Produtivo";
                // Pushes the chosen type into the binding at once, before the selector dialogs are
                // opened.
                cbTipo.DataBindings["SelectedItem"].WriteValue();
                Tela.QuandoAbrir<GRBase.selecao.FSelecionaUnidadeDeNegocio>(f =>
                {
                    var lista = Tela.Campo<ListBox>(f, "lista");
                    // The selector is accepted through a btOk searched for anywhere in its control
                    // tree.
                    lista.SelectedItem = lista.Items.Cast<DataTransfer.DTO.UnidadeDeNegocioDTO>().Single(u => u.Nome == "Boa Vista - Agricultura");
                    ((Button)f.Controls.Find("btOk", true)[0]).PerformClick();
                });
                Tela.Campo<Button>(view, "btSelecionarUnidadeDeNegocio").PerformClick();
                Tela.QuandoAbrir<GRBase.selecao.FSelecionaItemDeEstoque>(f =>
                {
                    Tela.Campo<ListView>(f, "lista").Items.Cast<ListViewItem>().Single(i => i.Text == "Milho em grão").Selected = true;
                    ((Button)f.Controls.Find("btOk", true)[0]).PerformClick();
                });
                Tela.Campo<Button>(view, "btSelecionarItemDeEstoque").PerformClick();
                Tela.Campo<TextBox>(view, "tbPeriodo").Text = "2026";
                Tela.Campo<TextBox>(view, "tbCapacidade").Text = "100";
                Tela.Campo<TextBox>(view, "tbQuantidadeProduzida").Text = "80";
                // SelectedValue 5 must come back as IdUnidadeDeMedida 5 in the stored record.
                Tela.Campo<ComboBox>(view, "cbUnidadeDeMedida").SelectedValue = 5;
                Tela.Campo<Button>(view, "btSalvar").PerformClick();
            });
            clica("btIncluir");

            // Case is ignored so the test does not depend on the case in which the name is saved.
            var incluido = linhas(tela).Single(c => c.Nome.Equals("Lavoura de milho", StringComparison.OrdinalIgnoreCase));
            var guardado = Servidor.Dados.ConsultaCentroDeCusto(incluido.Id);
            Assert.Equal(new object[] { "Produtivo", "Boa Vista - Agricultura", "Milho em grão", "2026", 100m, 80m, 5 },
                new object[] { guardado.Tipo, guardado.NomeDaUnidade, guardado.NomeDoItemDeEstoque, guardado.Periodo, guardado.Capacidade, guardado.QuantidadeProduzida, guardado.IdUnidadeDeMedida });
            // A form opened from scratch must also list the record, so the listing is shown to
            // come from stored data.
            using (var reaberta = abre())
                Assert.Contains(linhas(reaberta), c => c.Id == incluido.Id);
        }

        [Fact]
        public void AlteraOCentroDeCustoSelecionado()
        {
            seleciona("Comercial");
            salvaComNome("Comercial e vendas");
            clica("btAlterar");

            // Grid and stored data are both compared in upper case; 7 is the Id the "Comercial"
            // record is expected to have.
            Assert.Equal("COMERCIAL E VENDAS", linhas(tela).Single(c => c.Id == 7).Nome.ToUpper());
            Assert.Equal("COMERCIAL E VENDAS", Servidor.Dados.ConsultaCentroDeCusto(7).Nome.ToUpper());
        }

        [Fact]
        public void CopiaCentroDeCustoMasNaoLavoura()
        {
            seleciona("Administração");
            salvaComNome("Administração 2");
            clica("btCopiar");
            var copia = linhas(tela).Single(c => c.Nome.ToUpper() == "ADMINISTRAÇÃO 2");
            // The copy must get a new Id but keep the unit of record 1, the one copied.
            Assert.NotEqual(1, copia.Id);
            Assert.Equal(Servidor.Dados.ConsultaCentroDeCusto(1).IdUnidade, Servidor.Dados.ConsultaCentroDeCusto(copia.Id).IdUnidade);

            seleciona("Lavoura Soja Talhão 3");
            // Copying a lavoura must be refused with a message, which is answered OK.
            Assert.Equal("Operação não permitida para lavouras!", mensagemAo("btCopiar"));
        }

        [Fact]
        public void ExcluiCentroDeCustoAposConfirmacao()
        {
            seleciona("Comercial");
            // Yes confirms, and the record must then leave both the grid and the stored data.
            Assert.Equal("Confirma exclusão?", mensagemAo("btExcluir", DialogResult.Yes));

            Assert.DoesNotContain(linhas(tela), c => c.Id == 7);
            Assert.Null(Servidor.Dados.CentrosDeCustos.FirstOrDefault(c => c.Id == 7));
        }

        [Fact]
        public void RecusaExcluirLocalDePecuariaELavoura()
        {
            seleciona("Confinamento - Curral 1");
            Assert.Equal("Operação não permitida para locais de pecuária!", mensagemAo("btExcluir"));
            seleciona("Lavoura Soja Talhão 3");
            Assert.Equal("Operação não permitida para lavouras!", mensagemAo("btExcluir"));

            // Both refused records must still be stored.
            Assert.Contains(Servidor.Dados.CentrosDeCustos, c => c.Id == 3);
            Assert.Contains(Servidor.Dados.CentrosDeCustos, c => c.Id == 4);
        }

        [Fact]
        public void InativaEAtivaListandoPorSituacao()
        {
            // The list opens showing active records only.
            Assert.DoesNotContain(linhas(tela), c => !c.Ativo);
            seleciona("Comercial");
            Assert.Equal("Confirma inativação?", mensagemAo("btInativar", DialogResult.Yes));
            Assert.False(Servidor.Dados.ConsultaCentroDeCusto(7).Ativo);

            var ckAtivos = Tela.Campo<CheckBox>(tela, "ckAtivos");
            // Inativos is checked before Ativos is unchecked; after both, only inactive rows may
            // be listed.
            Tela.Campo<CheckBox>(tela, "ckInativos").Checked = true;
            ckAtivos.Checked = false;
            Assert.All(linhas(tela), c => Assert.False(c.Ativo));
            seleciona("Comercial");
            Assert.Equal("Confirma ativação?", mensagemAo("btAtivar", DialogResult.Yes));
            Assert.True(Servidor.Dados.ConsultaCentroDeCusto(7).Ativo);
        }

        [Fact]
        public void LocalizaPorTextoEFiltraPorColuna()
        {
            // "lavoura" must match exactly one name; the empty string then clears the search
            // before the column filter is tried.
            tela.TextoParaBusca = "lavoura";
            Assert.Equal("Lavoura Soja Talhão 3", linhas(tela).Single().Nome);
            tela.TextoParaBusca = string.Empty;

            // The auto-filter dialog for column Tipo unchecks "Não Produtivo", so only Produtivo
            // rows should remain.
            Tela.QuandoAbrir<GRBase.selecao.FSelecionaOpcoesDeAutoFiltro>(f =>
            {
                var opcoes = Tela.Campo<CheckedListBox>(f, "lista");
                opcoes.SetItemChecked(opcoes.Items.IndexOf("Não Produtivo"), false);
                f.AcceptButton.PerformClick();
            });
            var filtrar = Tela.Campo<ToolStripDropDownButton>(tela, "btFiltrar");
            filtrar.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Tipo").PerformClick();

            // NotEmpty keeps Assert.All from passing on an empty grid.
            Assert.NotEmpty(linhas(tela));
            Assert.All(linhas(tela), c => Assert.Equal("Produtivo", c.Tipo));
        }

        [Fact]
        public void ExportaParaExcel()
        {
            clica("mnExportarParaExcel");

            // Tela.ArquivoAberto is read for the path of the file the export produced.
            using (var arquivo = File.OpenRead(Tela.ArquivoAberto()))
            {
                var planilha = new XSSFWorkbook(arquivo).GetSheetAt(0);
                // NPOI rows and cells are zero-based: row 1, cell 0 must hold the title, and row
                // 4, cell 1 must hold "Administração".
                Assert.Equal("006 - Centros de custos", planilha.GetRow(1).GetCell(0).StringCellValue.Trim());
                Assert.Equal("Administração", planilha.GetRow(4).GetCell(1).StringCellValue);
            }
        }

        [Fact]
        public void ExportaParaPdfAposConfigurarImpressao()
        {
            // The print settings are accepted unchanged before the PDF is written.
            Tela.QuandoAbrir<FConfiguraImpressao>(f => f.AcceptButton.PerformClick());
            clica("mnExportarParaPdf");

            var pdf = File.ReadAllBytes(Tela.ArquivoAberto());
            // A PDF file starts with the ASCII bytes "%PDF".
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(pdf, 0, 4));
        }

        [Fact]
        public void UsuarioSemPermissaoNaoAlteraNada()
        {
            // The finally block logs admin back in so that later tests in the shared collection do
            // not run as "consulta".
            try
            {
                Login.Entra("consulta");
                // Checks first that this login is denied Login.PodeAcessar(473), so the disabled
                // buttons below follow from the login.
                Assert.False(Login.PodeAcessar(473));
                using (var semPermissao = abre())
                    foreach (var botao in new[] { "btIncluir", "btAlterar", "btExcluir", "btCopiar", "btAtivar", "btInativar" })
                        Assert.False(Tela.Campo<ToolStripItem>(semPermissao, botao).Enabled, botao);
            }
            finally
            {
                Login.Entra("admin");
            }
        }

        [Fact]
        public void ErroDoServidorChegaComSuaMensagem()
        {
            // Assert.Throws matches the exact type, so the error must arrive as a plain Exception
            // whose message is the route with the id appended after a slash.
            var erro = Assert.Throws<Exception>(() => RestClient.Get<object>("Rota/Inexistente", 1));
            Assert.Equal("Rota/Inexistente/1", erro.Message);
        }
    }
}
