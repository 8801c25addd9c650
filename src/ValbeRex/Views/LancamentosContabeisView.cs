/*
 * A child window listing journal entries, with a toolbar, a search box and a grid, all driven by
 * its view model. Row-based toolbar actions pass the grid's selected index to the view model.
 * EditaFiltro and EditaLancamento open the filter form or the entry form modally over this window.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.contabil.Views;
using GRBase.generico;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The journal entries of the filter: include, alter, consult, copy, delete, opening balance.</summary>
    public class LancamentosContabeisView : GenericFormChild, ILancamentosContabeisView
    {
        private readonly LancamentosContabeisViewModel viewModel;

        private ToolStrip toolBar;
        private ToolStripButton btIncluir;
        private ToolStripButton btAlterar;
        private ToolStripButton btConsultar;
        private ToolStripButton btCopiar;
        private ToolStripButton btExcluir;
        private ToolStripButton btImplantarSaldo;
        private ToolStripButton btFiltrar;
        private ToolStripButton btAtualizar;
        private TextBox tbLocalizar;
        private DataGridView grid;

        public LancamentosContabeisView()
        {
            InitializeComponent();
            viewModel = new LancamentosContabeisViewModel(this);
        }

        /// <summary>
        /// Double-clicks on the header row are skipped, and a header click sorts by that column's
        /// DataPropertyName. The Id column's #,### format shows 1234 as 1,234 with the culture's
        /// separator and shows 0 as empty. Controls are added grid, panel, toolbar, so docking puts
        /// the toolbar at the very top with the search panel beneath it.
        /// </summary>
        private void InitializeComponent()
        {
            btIncluir = new ToolStripButton("Incluir") { Name = "btIncluir" };
            btAlterar = new ToolStripButton("Alterar") { Name = "btAlterar" };
            btConsultar = new ToolStripButton("Consultar") { Name = "btConsultar" };
            btCopiar = new ToolStripButton("Copiar") { Name = "btCopiar" };
            btExcluir = new ToolStripButton("Excluir") { Name = "btExcluir" };
            btImplantarSaldo = new ToolStripButton("Implantar saldo") { Name = "btImplantarSaldo" };
            btFiltrar = new ToolStripButton("Filtrar") { Name = "btFiltrar" };
            btAtualizar = new ToolStripButton("Atualizar") { Name = "btAtualizar" };
            btIncluir.Click += (s, e) => viewModel.Inclui();
            btAlterar.Click += (s, e) => viewModel.Altera(grid.SelectedIndex());
            btConsultar.Click += (s, e) => viewModel.Consulta(grid.SelectedIndex());
            btCopiar.Click += (s, e) => viewModel.Copia(grid.SelectedIndex());
            btExcluir.Click += (s, e) => viewModel.Exclui(grid.SelectedIndex());
            btImplantarSaldo.Click += (s, e) => viewModel.ImplantaSaldo();
            btFiltrar.Click += (s, e) => viewModel.Filtra();
            btAtualizar.Click += (s, e) => viewModel.Atualiza();
            toolBar = new ToolStrip { Name = "toolBar" };
            toolBar.Items.AddRange(new ToolStripItem[] { btIncluir, btAlterar, btConsultar, btCopiar, btExcluir, btImplantarSaldo, new ToolStripSeparator(), btFiltrar, btAtualizar });

            tbLocalizar = new TextBox { Name = "tbLocalizar", Left = 70, Top = 6, Width = 300 };
            var painel = new Panel { Dock = DockStyle.Top, Height = 32 };
            painel.Controls.AddRange(new Control[] { new Label { Text = "Localizar:", Left = 6, Top = 9, Width = 62 }, tbLocalizar });

            grid = gradeDeLista();
            grid.Columns.AddRange(
                coluna("DataReferencia", "Data", 80, "dd/MM/yyyy"),
                coluna("Id", "Lançamento", 80, "#,###"),
                coluna("DescricaoOrigem", "Origem", 150),
                coluna("NomeDaEmpresa", "Empresa", 200),
                coluna("Historico", "Histórico", 320),
                coluna("NumeroDocumento", "Documento", 90),
                coluna("Valor", "Valor", 110, "#,##0.00"));
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) viewModel.Altera(e.RowIndex); };
            grid.ColumnHeaderMouseClick += (s, e) => viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);

            Controls.AddRange(new Control[] { grid, painel, toolBar });
            Text = "Lançamentos contábeis";
            ClientSize = new System.Drawing.Size(1060, 560);
            Load += view_Load;
        }

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.LancamentosVM;
        }

        public override void AtribuiDataBindings()
        {
            tbLocalizar.DataBindings.Add("Text", viewModel, nameof(viewModel.TextoBusca), true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public override void AtribuiPermissoes()
        {
            // Only these four buttons are gated; altering, consulting, filtering and refreshing
            // stay enabled. The check runs once, on Load.
            btIncluir.Enabled = btCopiar.Enabled = btExcluir.Enabled = btImplantarSaldo.Enabled = viewModel.IsAlteracaoPermitida;
        }

        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiPermissoes();
        }

        public bool EditaFiltro(FiltroDeLancamentosContabeisDTO filtro)
        {
            // Returns true only when the dialog closes with OK. The using block disposes the form,
            // which ShowDialog leaves undisposed on close.
            using (var form = new FiltroDeLancamentosContabeisView(filtro) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }

        public bool EditaLancamento(LancamentoContabilDTO lancamento, bool isModoConsulta)
        {
            using (var form = new LancamentoContabilView(lancamento, isModoConsulta) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }
    }
}
