/*
 * Lists competence adjustments in a grid with a search box and a toolbar, and forwards every user
 * action to AjustesDeCompetenciaPresenter. The overridden Atribui* methods bind the grid, the
 * search box and the buttons to the presenter's ViewModel. ApresentaAjuste opens one adjustment in
 * a modal window.
 */
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using ValbeRex.Interfaces;
using ValbeRex.Presenters;

namespace ValbeRex.Views
{
    /// <summary>The competence adjustments of the cash-basis P&L: list, search, include, alter, consult, delete.</summary>
    public class AjustesDeCompetenciaView : GenericFormModal, IAjustesDeCompetenciaView
    {
        private readonly AjustesDeCompetenciaPresenter presenter;

        private DataGridView grid;
        private TextBox tbBusca;
        private ToolStripButton btIncluir;
        private ToolStripButton btAlterar;
        private ToolStripButton btConsultar;
        private ToolStripButton btExcluir;

        public AjustesDeCompetenciaView()
        {
            // The controls are built before the presenter exists; the handlers read the presenter
            // field only when an event fires, after construction.
            InitializeComponent();
            presenter = new AjustesDeCompetenciaPresenter(this);
        }

        private void InitializeComponent()
        {
            grid = gradeDeLista();
            grid.Columns.AddRange(
                coluna("DataDeReferenciaOriginal", "Mês original", 90, "MM/yyyy"),
                coluna("DataDeReferenciaAjustada", "Mês ajustado", 90, "MM/yyyy"),
                coluna("NomeDaEmpresa", "Empresa", 180),
                coluna("NomeDaContaContabil", "Conta contábil", 180),
                coluna("NomeDaUnidadeDeNegocio", "Unidade de negócio", 160),
                coluna("NumeroDocumento", "Documento", 80),
                coluna("Valor", "Valor", 100, "#,##0.00"),
                coluna("Observacoes", "Observações", 200));
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) presenter.Consulta(e.RowIndex); };
            btIncluir = new ToolStripButton("Incluir") { Name = "btIncluir" };
            btIncluir.Click += (s, e) => presenter.Inclui();
            btAlterar = new ToolStripButton("Alterar") { Name = "btAlterar" };
            btAlterar.Click += (s, e) => presenter.Altera(grid.SelectedIndex());
            btConsultar = new ToolStripButton("Consultar") { Name = "btConsultar" };
            btConsultar.Click += (s, e) => presenter.Consulta(grid.SelectedIndex());
            btExcluir = new ToolStripButton("Excluir") { Name = "btExcluir" };
            btExcluir.Click += (s, e) => presenter.Exclui(grid.SelectedIndex());
            var toolBar = new ToolStrip { Name = "toolBar" };
            toolBar.Items.AddRange(new ToolStripItem[] { btIncluir, btAlterar, btConsultar, btExcluir });
            tbBusca = new TextBox { Name = "tbBusca", Left = 60, Top = 4, Width = 200 };
            var barraDeBusca = new Panel { Dock = DockStyle.Top, Height = 28 };
            barraDeBusca.Controls.AddRange(new Control[] { new Label { Text = "Buscar:", Left = 8, Top = 7, Width = 50 }, tbBusca });
            Controls.AddRange(new Control[] { grid, barraDeBusca, toolBar });
            Text = "Ajustes de competência";
            ClientSize = new System.Drawing.Size(1000, 500);
            StartPosition = FormStartPosition.CenterParent;
            Load += (s, e) => presenter.Apresenta();
        }

        public override void AtribuiDataSources()
        {
            grid.DataSource = presenter.ViewModel.Ajustes;
        }

        public override void AtribuiDataBindings()
        {
            // OnPropertyChanged pushes each keystroke into TextoParaBusca, not only when the box
            // loses focus.
            tbBusca.DataBindings.Add("Text", presenter.ViewModel, "TextoParaBusca", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public override void AtribuiPermissoes()
        {
            // Consultar has no permission switch, so it stays enabled.
            btIncluir.Enabled = presenter.ViewModel.PermiteInclusoes;
            btAlterar.Enabled = presenter.ViewModel.PermiteAlteracoes;
            btExcluir.Enabled = presenter.ViewModel.PermiteExclusoes;
        }

        public bool ApresentaAjuste(AjusteDeCompetenciaDTO ajuste, bool modoConsulta)
        {
            // Returns true only when the window closes with OK; any other close gives false, and
            // the using block disposes the window.
            using (var form = new AjusteDeCompetenciaView(ajuste, modoConsulta) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }
    }
}
