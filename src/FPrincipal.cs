/*
 * Main MDI window. The constructor builds a menu in which every entry runs its lambda through
 * item, which turns any exception into a message box. Screens open either as MDI children through
 * abre or as modal dialogs through dialogo. The company screens go through comEmpresa, which asks
 * the user to pick a company first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.selecao;
using Presentation.Infra.Context;

namespace ValbeRex
{
    /// <summary>The main window: holds the module's screens and the menu that opens them.</summary>
    public class FPrincipal : Form
    {
        public MenuStrip menu = new MenuStrip { Name = "menu" };

        public FPrincipal()
        {
            // When no user is logged in, Login.Usuario?.Nome is null and the name part of the
            // caption is left empty.
            Text = $"{Context.NomeDoAplicativo} - {Login.Usuario?.Nome}";
            // Required, because abre makes this form the MdiParent of each screen it opens.
            IsMdiContainer = true;
            ClientSize = new System.Drawing.Size(1280, 760);
            WindowState = FormWindowState.Maximized;
            // MainMenuStrip is the strip that MDI children merge their menus into.
            MainMenuStrip = menu;
            var cadastros = new ToolStripMenuItem("Cadastros");
            // Each click creates a new screen instance, so choosing the same entry twice opens two
            // windows.
            cadastros.DropDownItems.Add(item("Centros de custos", () => abre(new FCentrosDeCustos())));
            cadastros.DropDownItems.Add(item("Plano de contas", () => abre(new Views.PlanoDeContasView())));
            cadastros.DropDownItems.Add(item("Unidades de negócio", () => abre(new Views.UnidadesDeNegocioView())));
            cadastros.DropDownItems.Add(item("Centros de investimento", () => abre(new Views.CentrosDeInvestimentoView())));
            // Company screens are built only after a company is picked. EmpresaView receives the
            // company's DTO, while the permissions screen receives only its Id.
            cadastros.DropDownItems.Add(item("Empresas", () => comEmpresa(empresa => new Views.EmpresaView(empresa, false))));
            cadastros.DropDownItems.Add(item("Permissões de acesso à empresa", () => comEmpresa(empresa => new Views.PermissoesDeAcessoDeUsuariosAEmpresaView(empresa.Id))));
            cadastros.DropDownItems.Add(item("Anos agrícolas", () => abre(new Views.AnosAgricolasView())));
            // Opened as a modal dialog and disposed once it closes, not as an MDI child.
            cadastros.DropDownItems.Add(item("Data de fechamento contábil", () => dialogo(new Views.DataDeFechamentoContabilView())));
            menu.Items.Add(cadastros);
            var lancamentos = new ToolStripMenuItem("Lançamentos");
            lancamentos.DropDownItems.Add(item("Lançamentos contábeis", () => abre(new Views.LancamentosContabeisView())));
            lancamentos.DropDownItems.Add(item("Log contábil", () => abre(new Views.LogContabilView())));
            lancamentos.DropDownItems.Add(item("Conciliação financeiro-contábil", () => abre(new Views.ConciliacaoFinanceiroContabilView())));
            lancamentos.DropDownItems.Add(item("Autorizações de lançamento fora do prazo", () => abre(new Views.AutorizacoesDeLancamentoForaDoPrazoView())));
            menu.Items.Add(lancamentos);
            var livros = new ToolStripMenuItem("Livros");
            livros.DropDownItems.Add(item("Diário contábil", () => abre(new Views.DiarioContabilView())));
            livros.DropDownItems.Add(item("Livro diário", () => abre(new Views.LivroDiarioView())));
            livros.DropDownItems.Add(item("Livro razão", () => abre(new Views.LivroRazaoView())));
            livros.DropDownItems.Add(item("Livro caixa", () => abre(new FLivroCaixa())));
            menu.Items.Add(livros);
            var relatorios = new ToolStripMenuItem("Relatórios");
            relatorios.DropDownItems.Add(item("Balancete por ano agrícola", () => abre(new Views.BalancetePorAnoAgricolaView())));
            relatorios.DropDownItems.Add(item("Demonstrativo de resultado mensal", () => abre(new Views.DemonstrativoDeResultadoMensalView())));
            relatorios.DropDownItems.Add(item("Demonstrativo de resultado anual", () => abre(new Views.DemonstrativoDeResultadoAnualView())));
            relatorios.DropDownItems.Add(item("Demonstrativo de resultado por unidade", () => abre(new Views.DemonstrativoDeResultadoPorUnidadeView())));
            relatorios.DropDownItems.Add(item("Demonstrativo de resultado de contratos", () => abre(new Views.DemonstrativoDeResultadoDeContratosView())));
            relatorios.DropDownItems.Add(item("Despesas por centro de custos", () => abre(new Views.DespesasPorCentroDeCustosView())));
            relatorios.DropDownItems.Add(item("Despesas por ano e centro de custos", () => abre(new Views.DespesasPorAnoECentroDeCustosView())));
            relatorios.DropDownItems.Add(item("Comparativo de despesas por centro de custos", () => abre(new Views.ComparativoDeDespesasPorCentroDeCustosView())));
            menu.Items.Add(relatorios);
            var orcamento = new ToolStripMenuItem("Orçamento e budget");
            orcamento.DropDownItems.Add(item("Orçamentos", () => abre(new Views.OrcamentosView())));
            orcamento.DropDownItems.Add(item("Orçado x realizado", () => abre(new Views.OrcadoRealizadoView())));
            orcamento.DropDownItems.Add(item("Contas do budget", () => abre(new Views.ContasDoBudgetView())));
            orcamento.DropDownItems.Add(item("Budgets", () => abre(new Views.BudgetsView())));
            orcamento.DropDownItems.Add(item("Apropriações do budget", () => abre(new Views.ApropriacoesDoBudgetView())));
            orcamento.DropDownItems.Add(item("Budget orçado x realizado", () => dialogo(new Views.BudgetOrcadoRealizadoView())));
            menu.Items.Add(orcamento);
            var custos = new ToolStripMenuItem("Custos agrícolas");
            custos.DropDownItems.Add(item("Custos por safra", () => abre(new Views.CustosPorSafraView())));
            custos.DropDownItems.Add(item("Custos agrícolas", () => abre(new Views.CustosAgricolasView())));
            custos.DropDownItems.Add(item("Resultado por talhão", () => abre(new Views.ResultadoPorTalhaoView())));
            custos.DropDownItems.Add(item("Ativações de custos", () => abre(new Views.AtivacoesDeCustosView())));
            menu.Items.Add(custos);
            var rateios = new ToolStripMenuItem("Rateios");
            rateios.DropDownItems.Add(item("Rateios", () => abre(new Views.RelatorioDeRateioView())));
            menu.Items.Add(rateios);
            var exportacoes = new ToolStripMenuItem("Exportações");
            exportacoes.DropDownItems.Add(item("Exportações contábeis", () => abre(new Views.ExportacoesContabeisView())));
            menu.Items.Add(exportacoes);
            Controls.Add(menu);
        }

        /// <summary>
        /// Wraps the action so that a failure while building or showing a screen is reported in a
        /// message box captioned with the application name. Without this wrapper, the exception
        /// would escape the click handler.
        /// </summary>
        private static ToolStripMenuItem item(string texto, Action acao)
        {
            return new ToolStripMenuItem(texto, null, (s, e) =>
            {
                try { acao(); }
                catch (Exception exception) { MessageBox.Show(exception.Message, Context.NomeDoAplicativo, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            });
        }

        /// <summary>
        /// Shown non-modally inside this window. The screen is not disposed here; it lives until
        /// the user closes it.
        /// </summary>
        private void abre(Form tela)
        {
            tela.MdiParent = this;
            tela.Show();
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes. The using block disposes it afterwards,
        /// because a form shown with ShowDialog is not disposed when it closes.
        /// </summary>
        private void dialogo(Form tela)
        {
            using (tela) tela.ShowDialog(this);
        }

        /// <summary>Picks one of the companies and opens the dialog of it; the companies are read again afterwards, so what was not saved is dropped.</summary>
        private void comEmpresa(Func<EmpresaDTO, Form> tela)
        {
            // Drops the company cache first, so the picker lists the companies as the server has
            // them now.
            Cache.Atualiza(new List<CacheBase> { Cache.EmpresaCache });
            // The companies are projected to anonymous Id/Nome records, which
            // SelectableItemFactory reads by property name. Passing null means no item starts
            // ticked.
            var empresas = new ExtendedSelectableListFactory().Create(Cache.EmpresaCache.Empresas.Select(e => new { e.Id, e.Nome }), null);
            using (var selecao = new FSelecionaItem("Selecione a empresa", empresas))
            {
                // On cancel the method returns here and skips the reload at the end.
                if (selecao.ShowDialog(this) != DialogResult.OK) return;
                // The DTO is looked up by the picked Id in the company cache that was just
                // refreshed.
                dialogo(tela(Cache.EmpresaCache.Consulta(selecao.ItemSelecionado.Id)));
            }
            // Reloads the company list from the server right after the dialog closes, replacing
            // the list the dialog was given.
            Cache.EmpresaCache.Carrega();
        }
    }
}
