/*
 * Budget list whose grid and toolbar send each command to OrcamentosViewModel, with the affected
 * row index where one applies. On Load the grid is bound to the view model's budgets, and the
 * including, altering, deleting and copying buttons are enabled from matching permission flags.
 * The view model receives this form and opens a budget through EditaOrcamento, which shows
 * OrcamentoView as a dialog and reports whether it closed with OK.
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
    public class OrcamentosView : GenericFormChild, IOrcamentosView
    {
        private readonly OrcamentosViewModel viewModel;

        private ToolStrip toolBar;
        private ToolStripButton btIncluir;
        private ToolStripButton btAlterar;
        private ToolStripButton btConsultar;
        private ToolStripButton btExcluir;
        private ToolStripButton btNovaVersao;
        private ToolStripButton btNovoOrcamento;
        private ToolStripButton btAtualizar;
        private DataGridView grid;

        public OrcamentosView()
        {
            InitializeComponent();
            viewModel = new OrcamentosViewModel(this);
        }

        /// <summary>
        /// Double-clicking a data row alters it and then repaints the grid so the edited values
        /// show; header double-clicks, which have RowIndex -1, are ignored.
        /// </summary>
        private void InitializeComponent()
        {
            grid = gradeDeLista();
            grid.Columns.AddRange(
                coluna("Numero", "Número", 70, "000"),
                coluna("Versao", "Versão", 60),
                coluna("Titulo", "Título", 320),
                coluna("DataInicial", "Mês inicial", 90, "MM/yyyy"),
                coluna("DataFinal", "Mês final", 90, "MM/yyyy"));
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) { viewModel.AlteraOrcamento(e.RowIndex); grid.Refresh(); } };
            grid.ColumnHeaderMouseClick += (s, e) => viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
            btIncluir = new ToolStripButton("Incluir") { Name = "btIncluir" };
            btIncluir.Click += (s, e) => viewModel.IncluiOrcamento();
            btAlterar = botaoDaLinha(grid, "btAlterar", "Alterar", i => viewModel.AlteraOrcamento(i));
            btConsultar = botaoDaLinha(grid, "btConsultar", "Consultar", i => viewModel.ConsultaOrcamento(i));
            btExcluir = botaoDaLinha(grid, "btExcluir", "Excluir", i => viewModel.ExcluiOrcamento(i));
            btNovaVersao = botaoDaLinha(grid, "btNovaVersao", "Copiar para nova versão", i => viewModel.CopiaParaNovaVersao(i));
            btNovoOrcamento = botaoDaLinha(grid, "btNovoOrcamento", "Copiar para novo orçamento", i => viewModel.CopiaParaNovoOrcamento(i));
            btAtualizar = new ToolStripButton("Atualizar") { Name = "btAtualizar" };
            btAtualizar.Click += (s, e) => viewModel.AtualizaView();
            toolBar = new ToolStrip { Name = "toolBar" };
            toolBar.Items.AddRange(new ToolStripItem[] { btIncluir, btAlterar, btConsultar, btExcluir, new ToolStripSeparator(), btNovaVersao, btNovoOrcamento, btAtualizar });
            Controls.AddRange(new Control[] { grid, toolBar });
            Text = "Orçamentos";
            ClientSize = new System.Drawing.Size(780, 400);
            Load += view_Load;
        }

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Orcamentos;
        }

        public override void AtribuiPermissoes()
        {
            // btConsultar and btAtualizar have no permission flag and are left as they are.
            btIncluir.Enabled = viewModel.IsInclusaoPermitida;
            btAlterar.Enabled = viewModel.IsAlteracaoPermitida;
            btExcluir.Enabled = viewModel.IsExclusaoPermitida;
            btNovaVersao.Enabled = viewModel.IsSalvarComoNovaVersaoPermitido;
            btNovoOrcamento.Enabled = viewModel.IsSalvarComoNovoOrcamentoPermitido;
        }

        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiPermissoes();
        }

        public bool EditaOrcamento(OrcamentoDTO orcamento, bool modoConsulta)
        {
            // The dialog is owned by this form and disposed after closing; true means it closed
            // with OK.
            using (var form = new OrcamentoView(orcamento, modoConsulta) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }
    }
}
