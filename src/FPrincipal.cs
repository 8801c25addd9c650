using System;
using System.Windows.Forms;
using Facilities.classes;
using Presentation.Infra.Context;

namespace ValbeRex
{
    /// <summary>The main window: holds the module's screens and the menu that opens them.</summary>
    public class FPrincipal : Form
    {
        public MenuStrip menu = new MenuStrip { Name = "menu" };

        public FPrincipal()
        {
            Text = $"{Context.NomeDoAplicativo} - {Login.Usuario?.Nome}";
            IsMdiContainer = true;
            ClientSize = new System.Drawing.Size(1280, 760);
            WindowState = FormWindowState.Maximized;
            MainMenuStrip = menu;
            var cadastros = new ToolStripMenuItem("Cadastros");
            cadastros.DropDownItems.Add(item("Centros de custos", () => abre(new FCentrosDeCustos())));
            cadastros.DropDownItems.Add(item("Anos agrícolas", () => abre(new Views.AnosAgricolasView())));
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
            menu.Items.Add(relatorios);
            Controls.Add(menu);
        }

        private static ToolStripMenuItem item(string texto, Action acao)
        {
            return new ToolStripMenuItem(texto, null, (s, e) => acao());
        }

        private void abre(Form tela)
        {
            tela.MdiParent = this;
            tela.Show();
        }

        private void dialogo(Form tela)
        {
            using (tela) tela.ShowDialog(this);
        }
    }
}
