/*
 * Shows the budget accounts from a view model that the form creates and passes itself to.
 * Synthetic accounts are drawn in bold. Each change in the search box is pushed to the view model.
 * Include, alter and delete act on the selected row, and the view model opens the single-account
 * editor through EditaConta.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using GRBase.generico;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The budget accounts as their tree: include (under the account selected), alter, delete, search.</summary>
    public class ContasDoBudgetView : GenericFormChild, IContasDoBudgetView
    {
        private readonly ContasDoBudgetViewModel viewModel;

        private ToolStrip toolBar;
        private ToolStripButton btIncluir;
        private ToolStripButton btAlterar;
        private ToolStripButton btExcluir;
        private ToolStripButton btAtualizar;
        private TextBox tbLocalizar;
        private DataGridView grid;

        public ContasDoBudgetView()
        {
            InitializeComponent();
            // Created after the controls, which is safe because the handlers read this field only
            // when they fire.
            viewModel = new ContasDoBudgetViewModel(this);
        }

        private void InitializeComponent()
        {
            grid = gradeDeLista();
            grid.Columns.AddRange(coluna("Id", "Código", 70), coluna("Nome", "Conta", 380), coluna("Natureza", "Natureza", 100));
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) viewModel.AlteraConta(e.RowIndex); };
            grid.CellFormatting += (s, e) => { if (e.RowIndex >= 0 && viewModel.Detalhes[e.RowIndex].IsSintetica) e.CellStyle.Font = Fontes.Bold; };
            btIncluir = botaoDaLinha(grid, "btIncluir", "Incluir", i => viewModel.IncluiConta(i));
            btAlterar = botaoDaLinha(grid, "btAlterar", "Alterar", i => viewModel.AlteraConta(i));
            btExcluir = botaoDaLinha(grid, "btExcluir", "Excluir", i => viewModel.ExcluiConta(i));
            btAtualizar = new ToolStripButton("Atualizar") { Name = "btAtualizar" };
            btAtualizar.Click += (s, e) => viewModel.AtualizaView();
            toolBar = new ToolStrip { Name = "toolBar" };
            toolBar.Items.AddRange(new ToolStripItem[] { btIncluir, btAlterar, btExcluir, new ToolStripSeparator(), btAtualizar });
            tbLocalizar = new TextBox { Name = "tbLocalizar", Width = 250, Left = 70, Top = 4 };
            tbLocalizar.TextChanged += (s, e) => viewModel.TextoBusca = tbLocalizar.Text;
            var localizar = new Panel { Dock = DockStyle.Top, Height = 28 };
            localizar.Controls.AddRange(new Control[] { new Label { Text = "Localizar:", Left = 4, Top = 7, Width = 64 }, tbLocalizar });
            Controls.AddRange(new Control[] { grid, localizar, toolBar });
            Text = "Contas do budget";
            ClientSize = new System.Drawing.Size(600, 450);
            Load += view_Load;
        }

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Detalhes;
        }

        /// <summary>
        /// Only include, alter and delete depend on permissions. Atualizar always stays enabled.
        /// </summary>
        public override void AtribuiPermissoes()
        {
            btIncluir.Enabled = viewModel.IsInclusaoPermitida;
            btAlterar.Enabled = viewModel.IsAlteracaoPermitida;
            btExcluir.Enabled = viewModel.IsExclusaoPermitida;
        }

        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiPermissoes();
        }

        /// <summary>
        /// Passes the account hierarchy to the editor with the account. The result is true only
        /// when the editor closes with OK.
        /// </summary>
        public bool EditaConta(ContaDoBudgetDTO conta, HierarquiaDeContasDoBudgetDTO hierarquiaDeContas, bool isModoConsulta)
        {
            using (var form = new ContaDoBudgetView(conta, hierarquiaDeContas, isModoConsulta) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }
    }
}
