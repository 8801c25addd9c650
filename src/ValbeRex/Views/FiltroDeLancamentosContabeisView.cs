/*
 * Modal filter for journal entries: a grid of companies ticked by clicking, plus an optional start
 * date and end date, each switched on by its checkbox. The grid is read-only, so ticks change only
 * through the view model's toggle methods, and Aplicar commits pending input before asking the
 * view model to apply the filter.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.components;
using GRBase.generico;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The filter of the journal entries: the companies to tick and the period.</summary>
    public class FiltroDeLancamentosContabeisView : GenericFormModal
    {
        private readonly FiltroDeLancamentosContabeisViewModel viewModel;

        private DataGridView gridEmpresas;
        private CheckBox ckDataInicial;
        private CheckBox ckDataFinal;
        private DateTextBox tbDataInicial;
        private DateTextBox tbDataFinal;
        private Button btAplicar;
        private Button btCancelar;

        public FiltroDeLancamentosContabeisView(FiltroDeLancamentosContabeisDTO filtro)
        {
            InitializeComponent();
            viewModel = new FiltroDeLancamentosContabeisViewModel(this, filtro);
        }

        /// <summary>
        /// Header clicks arrive with row -1 and are skipped. A cell click toggles that company
        /// through the view model and repaints only its row, and a click on the tick column's
        /// header toggles all companies. Aplicar calls Validate so the focused date box, whose
        /// binding updates only on validation, writes its text before AplicaFiltro reads the view
        /// model.
        /// </summary>
        private void InitializeComponent()
        {
            gridEmpresas = new DataGridView
            {
                Name = "gridEmpresas", Left = 12, Top = 12, Width = 360, Height = 160, AutoGenerateColumns = false, ReadOnly = true,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            gridEmpresas.Columns.AddRange(
                new DataGridViewCheckBoxColumn { Name = "Selected", DataPropertyName = "Selected", HeaderText = "", Width = 30 },
                new DataGridViewTextBoxColumn { Name = "Caption", DataPropertyName = "Caption", HeaderText = "Empresas", Width = 310 });
            gridEmpresas.CellClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                viewModel.ComutaMarcacaoDeEmpresa(e.RowIndex);
                gridEmpresas.InvalidateRow(e.RowIndex);
            };
            gridEmpresas.ColumnHeaderMouseClick += (s, e) => { if (e.ColumnIndex == 0) viewModel.ComutaMarcacaoDeEmpresas(); };
            ckDataInicial = new CheckBox { Name = "ckDataInicial", Text = "Data inicial:", Left = 12, Top = 184, Width = 100 };
            tbDataInicial = new DateTextBox { Name = "tbDataInicial", Left = 116, Top = 182, Width = 100 };
            ckDataFinal = new CheckBox { Name = "ckDataFinal", Text = "Data final:", Left = 12, Top = 214, Width = 100 };
            tbDataFinal = new DateTextBox { Name = "tbDataFinal", Left = 116, Top = 212, Width = 100 };
            btAplicar = new Button { Name = "btAplicar", Text = "Aplicar", Left = 216, Top = 250 };
            btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 297, Top = 250 };
            btAplicar.Click += (s, e) => { gridEmpresas.EndEdit(); Validate(); viewModel.AplicaFiltro(); };
            Controls.AddRange(new Control[] { gridEmpresas, ckDataInicial, tbDataInicial, ckDataFinal, tbDataFinal, btAplicar, btCancelar });
            Text = "Filtro dos lançamentos contábeis";
            ClientSize = new System.Drawing.Size(384, 286);
            comoDialogo(btAplicar, btCancelar);
            Load += view_Load;
        }

        public override void AtribuiDataSources()
        {
            gridEmpresas.DataSource = viewModel.Empresas;
        }

        public override void AtribuiDataBindings()
        {
            tbDataInicial.TextBox.DataBindings.Add("Text", viewModel, nameof(viewModel.DataInicial), true, DataSourceUpdateMode.OnValidation);
            tbDataFinal.TextBox.DataBindings.Add("Text", viewModel, nameof(viewModel.DataFinal), true, DataSourceUpdateMode.OnValidation);
            ckDataInicial.DataBindings.Add("Checked", viewModel, nameof(viewModel.IsConsiderarDataInicial), true, DataSourceUpdateMode.OnPropertyChanged);
            ckDataFinal.DataBindings.Add("Checked", viewModel, nameof(viewModel.IsConsiderarDataFinal), true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
        }
    }
}
