/*
 * Lists budgets from a view model that the form creates and passes itself to. Row actions such as
 * alter, consult, delete and the two copy operations run on the selected row. A column-header
 * click sorts by that column's bound property. The view model opens the budget editor through
 * EditaBudget. Permissions enable or disable the toolbar buttons once, at load.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The budgets and their versions: include, alter, consult, delete, copy to a new version or to a new budget.</summary>
    public class BudgetsView : GenericFormChild, IBudgetsView
    {
        private readonly BudgetsViewModel viewModel;

        private ToolStrip toolBar;
        private ToolStripButton btIncluir;
        private ToolStripButton btAlterar;
        private ToolStripButton btConsultar;
        private ToolStripButton btExcluir;
        private ToolStripButton btNovaVersao;
        private ToolStripButton btNovoBudget;
        private ToolStripButton btAtualizar;
        private DataGridView grid;

        public BudgetsView()
        {
            InitializeComponent();
            // The view model gets the form so it can call EditaBudget and refresh the list.
            viewModel = new BudgetsViewModel(this);
        }

        private void InitializeComponent()
        {
            grid = gradeDeLista();
            grid.Columns.AddRange(
                coluna("Numero", "Número", 70, "000"),
                coluna("Versao", "Versão", 60),
                coluna("AnoFormatado", "Ano", 90),
                coluna("Titulo", "Título", 320));
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) { viewModel.AlteraBudget(e.RowIndex); grid.Refresh(); } };
            grid.ColumnHeaderMouseClick += (s, e) => viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
            btIncluir = new ToolStripButton("Incluir") { Name = "btIncluir" };
            btIncluir.Click += (s, e) => viewModel.IncluiBudget();
            btAlterar = botaoDaLinha(grid, "btAlterar", "Alterar", i => viewModel.AlteraBudget(i));
            btConsultar = botaoDaLinha(grid, "btConsultar", "Consultar", i => viewModel.ConsultaBudget(i));
            btExcluir = botaoDaLinha(grid, "btExcluir", "Excluir", i => viewModel.ExcluiBudget(i));
            btNovaVersao = botaoDaLinha(grid, "btNovaVersao", "Copiar para nova versão", i => viewModel.CopiaParaNovaVersao(i));
            btNovoBudget = botaoDaLinha(grid, "btNovoBudget", "Copiar para novo budget", i => viewModel.CopiaParaNovoBudget(i));
            btAtualizar = new ToolStripButton("Atualizar") { Name = "btAtualizar" };
            btAtualizar.Click += (s, e) => viewModel.AtualizaView();
            toolBar = new ToolStrip { Name = "toolBar" };
            toolBar.Items.AddRange(new ToolStripItem[] { btIncluir, btAlterar, btConsultar, btExcluir, new ToolStripSeparator(), btNovaVersao, btNovoBudget, btAtualizar });
            Controls.AddRange(new Control[] { grid, toolBar });
            Text = "Budgets";
            ClientSize = new System.Drawing.Size(780, 400);
            Load += view_Load;
        }

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Budgets;
        }

        /// <summary>
        /// Consult and Atualizar are not touched here, so they stay enabled whatever the
        /// permissions.
        /// </summary>
        public override void AtribuiPermissoes()
        {
            btIncluir.Enabled = viewModel.IsInclusaoPermitida;
            btAlterar.Enabled = viewModel.IsAlteracaoPermitida;
            btExcluir.Enabled = viewModel.IsExclusaoPermitida;
            btNovaVersao.Enabled = viewModel.IsSalvarComoNovaVersaoPermitido;
            btNovoBudget.Enabled = viewModel.IsSalvarComoNovoOrcamentoPermitido;
        }

        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            // Permissions are applied after the data source is set, when the form first loads.
            AtribuiPermissoes();
        }

        /// <summary>
        /// somenteConsulta opens the editor read-only. The result is true only when the editor
        /// closes with OK.
        /// </summary>
        public bool EditaBudget(BudgetDTO budget, bool somenteConsulta)
        {
            using (var form = new BudgetView(budget, somenteConsulta) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }
    }
}
