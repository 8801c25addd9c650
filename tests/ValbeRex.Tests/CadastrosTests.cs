/*
 * Drives the registration screens end to end through their real forms. Each test opens a window
 * and queues handlers for the dialogs and messages a click will raise. It then clicks and checks
 * both the grid rows and the records kept by the Servidor stub. A handler has to be registered
 * before the click that opens its dialog, so a nested handler is registered inside the outer one,
 * before the outer dialog's accept button opens the next window. Typed values are pushed into
 * their bindings by hand so that saves see them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using GRBase.selecao;
using Stubs;
using ValbeRex.ViewModels;
using ValbeRex.Views;
using Xunit;

namespace ValbeRex.Tests
{
    /// <summary>
    /// Tests in the "Servidor" collection do not run in parallel with each other, since they all
    /// change the same static stub data.
    /// </summary>
    [Collection("Servidor")]
    public class CadastrosTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from reloaded data,
        /// logged in as admin, with ParametroDeSistemaCache refreshed and ContaContabilCache reset.
        /// </summary>
        public CadastrosTests()
        {
            Servidor.RecarregaDados();
            Login.Entra("admin");
            Facilities.Caches.Cache.ParametroDeSistemaCache.Atualiza();
            Facilities.Caches.Cache.ContaContabilCache.Reinicia();
        }

        private static List<T> linhas<T>(Form form)
        {
            // Casts each row's bound item to T in display order, so list indices match grid rows;
            // a row bound to another type makes the cast throw.
            return Tela.Campo<DataGridView>(form, "grid").Rows.Cast<DataGridViewRow>().Select(r => (T)r.DataBoundItem).ToList();
        }

        private static void seleciona<T>(Form form, System.Predicate<T> linha)
        {
            // FindIndex gives -1 when no bound item matches, and that index is passed to SelectRow
            // as it is.
            Tela.Campo<DataGridView>(form, "grid").SelectRow(linhas<T>(form).FindIndex(linha));
        }

        private static void escreve(Form form, string campo, string texto)
        {
            var caixa = Tela.Campo<TextBox>(form, campo);
            // Setting Text from code does not reach the bound object before validation, so
            // WriteValue pushes it at once; a box with no Text binding only gets the text.
            caixa.Text = texto;
            caixa.DataBindings["Text"]?.WriteValue();
        }

        /// <summary>Through the main window's menu: picks the company, then the action runs on the dialog it opens.</summary>
        private static void abreComEmpresa<T>(string menu, int idEmpresa, System.Action<T> acao) where T : Form
        {
            // Opens the main window, then arms a handler for the company selector.
            using (var principal = Tela.Abre(new FPrincipal()))
            {
                Tela.QuandoAbrir<FSelecionaItem>(f =>
                {
                    var lista = Tela.Campo<ListBox>(f, "lista");
                    // Single throws unless exactly one item has the Id idEmpresa.
                    lista.SelectedItem = lista.Items.Cast<Domain.selectable.SelectableItem>().Single(i => i.Id == idEmpresa);
                    // acao is armed for the T dialog before accepting, because accepting is what
                    // opens that dialog.
                    Tela.QuandoAbrir(acao);
                    f.AcceptButton.PerformClick();
                });
                // The menu click is expected to open the company selector first, which starts the
                // chain above; the main window is disposed when the using block ends.
                principal.menu.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "Cadastros").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == menu).PerformClick();
            }
        }

        [Fact]
        public void ContaIncluidaSobAContaSinteticaFicaListadaEGuardada()
        {
            using (var plano = Tela.Abre(new PlanoDeContasView()))
            {
                // Account 38 is selected so the new account is created under it; the assertion
                // below expects 38 as its mother account, at Grau 5.
                seleciona<PlanoDeContasViewModel.ContaVM>(plano, c => c.IdConta == 38);
                Tela.QuandoAbrir<ContaContabilView>(f =>
                {
                    escreve(f, "tbNome", "Corretivos de solo");
                    Tela.Campo<Button>(f, "btSalvar").PerformClick();
                });
                Tela.Campo<ToolStripItem>(plano, "btIncluir").PerformClick();

                // The new row is found by the classification the screen is expected to give it,
                // 4.1.1.01.004, then looked up by Id in the stored data, so the check covers what
                // was saved and not only the grid.
                var incluida = linhas<PlanoDeContasViewModel.ContaVM>(plano).Single(c => c.Classificacao == "4.1.1.01.004");
                var guardada = Servidor.Dados.ContasContabeis.Single(c => c.Id == incluida.IdConta);
                Assert.Equal(new object[] { "Corretivos de solo", 38, 5, "DEVEDORA", "NÃO SE APLICA" }, new object[] { guardada.Nome, guardada.IdContaMae, guardada.Grau, guardada.Natureza, guardada.GrupoDoDRE });
            }
        }

        [Fact]
        public void ContaComSubordinadasNaoEExcluida()
        {
            using (var plano = Tela.Abre(new PlanoDeContasView()))
            {
                seleciona<PlanoDeContasViewModel.ContaVM>(plano, c => c.IdConta == 38);
                // Every message is answered with OK, and the returned list gathers the texts
                // shown, so it is read only after the click.
                var mensagens = Tela.QuandoMensagens(DialogResult.OK);
                Tela.Campo<ToolStripItem>(plano, "btExcluir").PerformClick();

                Assert.Equal(new[] { "Não é possível excluir contas que possuem contas subordinadas!" }, mensagens);
                // The refusal must leave account 38 stored.
                Assert.Contains(Servidor.Dados.ContasContabeis, c => c.Id == 38);
            }
        }

        [Fact]
        public void UnidadeIncluidaFicaListada()
        {
            using (var unidades = Tela.Abre(new UnidadesDeNegocioView()))
            {
                Tela.QuandoAbrir<UnidadeDeNegocioView>(f =>
                {
                    escreve(f, "tbNome", "Santa Rita - Soja");
                    // SelectedValue 2 picks the investment centre that the asserts below expect as
                    // mother unit, named "Fazenda Santa Rita".
                    Tela.Campo<ComboBox>(f, "cbCentroDeInvestimento").SelectedValue = 2;
                    Tela.Campo<Button>(f, "btSalvar").PerformClick();
                });
                Tela.Campo<ToolStripItem>(unidades, "btIncluir").PerformClick();

                var incluida = linhas<UnidadesDeNegociosViewModel.UnidadeDeNegocioVM>(unidades).Single(u => u.Nome == "Santa Rita - Soja");
                Assert.Equal("Fazenda Santa Rita", incluida.NomeDaUnidadeMae);
                Assert.Equal(2, Servidor.Dados.UnidadesDeNegocio.Single(u => u.Id == incluida.Id).IdUnidadeMae);
            }
        }

        [Fact]
        public void UnidadeEmUsoNaoEExcluida()
        {
            using (var unidades = Tela.Abre(new UnidadesDeNegocioView()))
            {
                seleciona<UnidadesDeNegociosViewModel.UnidadeDeNegocioVM>(unidades, u => u.Id == 3);
                // Yes answers the confirmation and OK answers the message that follows; only the
                // first text is checked, and unit 3 must stay both listed and stored.
                var mensagens = Tela.QuandoMensagens(DialogResult.Yes, DialogResult.OK);
                Tela.Campo<ToolStripItem>(unidades, "btExcluir").PerformClick();

                Assert.Equal("Confirma a exclusão?", mensagens[0]);
                Assert.Contains(linhas<UnidadesDeNegociosViewModel.UnidadeDeNegocioVM>(unidades), u => u.Id == 3);
                Assert.Contains(Servidor.Dados.UnidadesDeNegocio, u => u.Id == 3);
            }
        }

        [Fact]
        public void CentroDeInvestimentoIncluidoFicaListado()
        {
            using (var centros = Tela.Abre(new CentrosDeInvestimentoView()))
            {
                Tela.QuandoAbrir<CentroDeInvestimentoView>(f =>
                {
                    escreve(f, "tbNome", "Fazenda Primavera");
                    Tela.Campo<Button>(f, "btSalvar").PerformClick();
                });
                Tela.Campo<ToolStripItem>(centros, "btIncluir").PerformClick();

                var incluido = linhas<CentrosDeInvestimentoViewModel.CentroDeInvestimentoVM>(centros).Single(c => c.Nome == "Fazenda Primavera");
                // The new centre is looked up among the business units and must be stored with no
                // mother unit.
                Assert.Null(Servidor.Dados.UnidadesDeNegocio.Single(u => u.Id == incluido.Id).IdUnidadeMae);
            }
        }

        [Fact]
        public void EnderecoNovoDaEmpresaESalvo()
        {
            abreComEmpresa<EmpresaView>("Empresas", 2, f =>
            {
                Tela.QuandoAbrir<FEditaEndereco>(e =>
                {
                    escreve(e, "tbLogradouro", "Rua das Palmeiras");
                    escreve(e, "tbMunicipio", "Sorriso");
                    Tela.Campo<Button>(e, "btOk").PerformClick();
                });
                Tela.Campo<Button>(f, "btIncluirEndereco").PerformClick();
                Tela.Campo<Button>(f, "btSalvar").PerformClick();
            });

            // An Id above zero shows the address got its key when the company was saved, not only
            // when it was added to the list.
            Assert.Contains(Servidor.Dados.Empresas.Single(e => e.Id == 2).Enderecos, e => e.Logradouro == "Rua das Palmeiras" && e.Id > 0);
        }

        [Fact]
        public void AcessoRetiradoDoUsuarioEGuardado()
        {
            abreComEmpresa<PermissoesDeAcessoDeUsuariosAEmpresaView>("Permissões de acesso à empresa", 1, f =>
            {
                var grid = Tela.Campo<DataGridView>(f, "grid");
                var linha = grid.Rows.Cast<DataGridViewRow>().Single(r => ((PermissoesDeAcessoDeUsuariosAEmpresaViewModel.UsuarioVM)r.DataBoundItem).Nome == "consulta").Index;
                // OnCellContentClick is protected, so reflection raises it directly, as a click on
                // the content of column 0 in the row of the user "consulta".
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, linha) });
                Tela.Campo<Button>(f, "btSalvar").PerformClick();
            });

            // Company 1 must keep users 1 and 3; the ids are sorted so the check does not depend
            // on their stored order.
            Assert.Equal(new[] { 1, 3 }, Servidor.Dados.PermissoesDeAcessoAEmpresas.Single(p => p.IdEmpresa == 1).IdsUsuarios.OrderBy(i => i));
        }

        [Fact]
        public void RetirarOAcessoDeTodosOsUsuariosERecusado()
        {
            // Filled inside the dialog handler and read after abreComEmpresa returns; if the
            // dialog never opened it stays null and the assert fails.
            List<string> mensagens = null;
            abreComEmpresa<PermissoesDeAcessoDeUsuariosAEmpresaView>("Permissões de acesso à empresa", 1, f =>
            {
                Tela.Campo<Button>(f, "btMarcarTodos").PerformClick();
                // Armed after marking all users and before saving, so only the messages raised by
                // the save are gathered.
                mensagens = Tela.QuandoMensagens(DialogResult.OK);
                Tela.Campo<Button>(f, "btSalvar").PerformClick();
                // The dialog is closed explicitly after the refused save so that control can
                // return to the test.
                f.Close();
            });

            Assert.Equal(new[] { "Não é permitido remover a permissão de todos os usuários!" }, mensagens);
            // All three users of company 1 must keep their access.
            Assert.Equal(3, Servidor.Dados.PermissoesDeAcessoAEmpresas.Single(p => p.IdEmpresa == 1).IdsUsuarios.Count);
        }
    }
}
