/*
 * Chart-of-accounts grid that passes the selected row, or all selected rows for Histórico, to
 * PlanoDeContasViewModel. The search text and the show-inactive toggle are copied into view-model
 * properties on every change. On Load the grid is bound, three optional columns are shown only if
 * the view model allows them, and the grid selection then follows the view model's IndiceCorrente.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The chart of accounts by classification: include under the selected synthetic account, alter, delete, the log of an account.</summary>
    public class PlanoDeContasView : GenericFormChild, IPlanoDeContasView
    {
        private readonly PlanoDeContasViewModel viewModel;

        private ToolStrip toolBar;
        private ToolStripButton btIncluir;
        private ToolStripButton btAlterar;
        private ToolStripButton btExcluir;
        private ToolStripButton btHistorico;
        private ToolStripButton btAtualizar;
        private ToolStripButton btMostrarInativas;
        private TextBox tbBusca;
        private DataGridView grid;

        public PlanoDeContasView()
        {
            InitializeComponent();
            viewModel = new PlanoDeContasViewModel(this);
        }

        private void InitializeComponent()
        {
            grid = gradeDeLista();
            grid.Columns.AddRange(
                coluna("CodigoReduzido", "Código", 60),
                coluna("Classificacao", "Classificação", 100),
                coluna("Nome", "Nome", 300),
                coluna("Natureza", "Natureza", 80),
                coluna("NivelDeAcesso", "Nível de acesso", 90),
                coluna("GrupoDoDRE", "Grupo do DRE", 140),
                coluna("GrupoDeOrcamentoAgricola", "Grupo de orçamento", 120),
                coluna("ClassificacaoDestino", "Classificação destino", 110),
                coluna("NomeDaContaIRPF", "Conta do IRPF", 140),
                coluna("NomeDaContaDaDfc", "Conta da DFC", 140),
                coluna("Situacao", "Situação", 60));
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) viewModel.AlteraConta(e.RowIndex); };
            btIncluir = new ToolStripButton("Incluir") { Name = "btIncluir" };
            btIncluir.Click += (s, e) => viewModel.IncluiConta(grid.SelectedIndex());
            btAlterar = new ToolStripButton("Alterar") { Name = "btAlterar" };
            btAlterar.Click += (s, e) => viewModel.AlteraConta(grid.SelectedIndex());
            btExcluir = new ToolStripButton("Excluir") { Name = "btExcluir" };
            btExcluir.Click += (s, e) => viewModel.ExcluiConta(grid.SelectedIndex());
            btHistorico = new ToolStripButton("Histórico") { Name = "btHistorico" };
            btHistorico.Click += (s, e) => viewModel.ConsultaLog(grid.SelectedIndexes());
            btAtualizar = new ToolStripButton("Atualizar") { Name = "btAtualizar" };
            btAtualizar.Click += (s, e) => viewModel.AtualizaView();
            btMostrarInativas = new ToolStripButton("Mostrar contas inativas") { Name = "btMostrarInativas", CheckOnClick = true };
            btMostrarInativas.CheckedChanged += (s, e) => viewModel.IsMostrarContasInativas = btMostrarInativas.Checked;
            tbBusca = new TextBox { Name = "tbBusca", Left = 60, Top = 4, Width = 200 };
            tbBusca.TextChanged += (s, e) => viewModel.TextoBusca = tbBusca.Text;
            toolBar = new ToolStrip { Name = "toolBar" };
            toolBar.Items.AddRange(new ToolStripItem[] { btIncluir, btAlterar, btExcluir, new ToolStripSeparator(), btHistorico, btAtualizar, btMostrarInativas });
            var barraDeBusca = new Panel { Dock = DockStyle.Top, Height = 28 };
            barraDeBusca.Controls.AddRange(new Control[] { new Label { Text = "Buscar:", Left = 8, Top = 7, Width = 50 }, tbBusca });
            Controls.AddRange(new Control[] { grid, barraDeBusca, toolBar });
            Text = "Plano de contas";
            ClientSize = new System.Drawing.Size(1000, 500);
            Load += view_Load;
        }

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Contas;
        }

        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            // Column visibility is read once here, so later changes to these flags do not show or
            // hide the columns.
            grid.Columns["ClassificacaoDestino"].Visible = viewModel.IsMapeamentoEntreContasVisivel;
            grid.Columns["NomeDaContaIRPF"].Visible = viewModel.IsContaIRPFVisivel;
            grid.Columns["GrupoDeOrcamentoAgricola"].Visible = viewModel.IsContasDoBudgetVisiveis;
            // When IndiceCorrente changes, the grid selects that row, so the view model can move
            // the selection by setting the property.
            viewModel.PropertyChanged += (s, a) => { if (a.PropertyName == nameof(viewModel.IndiceCorrente)) grid.SelectRow(viewModel.IndiceCorrente); };
        }

        public bool EditaConta(ContaContabilDTO conta)
        {
            // Shows the account dialog owned by this form and disposes it afterwards; true only
            // when it closes with OK.
            using (var form = new ContaContabilView(conta) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }
    }
}
