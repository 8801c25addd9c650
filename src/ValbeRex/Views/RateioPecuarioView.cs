/*
 * Builds a modal dialog for spreading a total value over the rows of places and lots passed in,
 * with all state and logic held in a view model created in the constructor. On load, the form
 * binds its list and totals to the view model, then hides grid columns to match the chosen method.
 * Grid clicks, the space key, the mark-all box and the split button each forward to a view model
 * call.
 */
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;
using GRBase.generico;
using DataTransfer.DTO;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Facilities.classes;

namespace ValbeRex.Views {
    public partial class RateioPecuarioView : GenericFormModal, IRateioPecuarioView {
        private readonly RateioPecuarioViewModel viewModel;

        /// <summary>
        /// The view model gets this form through its interface, so it can call back into the view.
        /// </summary>
        public RateioPecuarioView(RateioPecuarioDTO rateio, LocaisELotesParaRateioPecuarioDTO locaisELotes) {
            InitializeComponent();
            viewModel = new RateioPecuarioViewModel(this, locaisELotes, rateio);
        }

        /// <summary>
        /// Replaces the designer's typed binding source on the grid with the view model's own item
        /// list.
        /// </summary>
        public override void AtribuiDataSources() {
            cbMetodos.DataSource = viewModel.Metodos;
            grid.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings() {
            // Formatting is on with zero as the null value, so under a culture with comma groups
            // 1234.5 shows as "1,234.50".
            tbValorTotalARatear.DataBindings.Add("Text", viewModel, nameof(viewModel.ValorTotalARatear), true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");
            tbDataReferencia.TextBox.DataBindings.Add("Text", viewModel, nameof(viewModel.DataReferencia), true, DataSourceUpdateMode.OnPropertyChanged);
            cbMetodos.DataBindings.Add("SelectedItem", viewModel, nameof(viewModel.Metodo), true, DataSourceUpdateMode.OnPropertyChanged);
            tbCapacidadeTotal.DataBindings.Add("Text", viewModel, "CapacidadeTotal", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");
            tbProducaoTotal.DataBindings.Add("Text", viewModel, nameof(viewModel.ProducaoTotal), true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");
            tbPercentagemTotal.DataBindings.Add("Text", viewModel, nameof(viewModel.PercentagemTotal), true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");
            tbValorUnitario.DataBindings.Add("Text", viewModel, nameof(viewModel.ValorUnitario), true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");

            lbCapacidadeTotal.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsCapacidadeVisivel));
            tbCapacidadeTotal.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsCapacidadeVisivel));
            lbProducaoTotal.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsProducaoVisivel));
            tbProducaoTotal.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsProducaoVisivel));
            lbPercentagemTotal.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsPercentagemVisivel));
            tbPercentagemTotal.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsPercentagemVisivel));
            lbValorUnitario.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsValorUnitarioVisivel));
            tbValorUnitario.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsValorUnitarioVisivel));
            lbMensagemUnidade.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsMensagemUnidadeVisivel));

            ckMarcarTodos.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsCheckedVisivel));
            tbValorTotalARatear.DataBindings.Add("Enabled", viewModel, nameof(viewModel.IsValorTotalARatearHabilitado));
        }

        /// <summary>
        /// Reads the view model's flags once each time it is called. When percentages are editable,
        /// cell selection and cell borders let the user type into a single percentage cell;
        /// otherwise whole rows are selected.
        /// </summary>
        public void AtribuiVisibilidadeDasColunas() {
            grid.Columns["IsChecked"].Visible = viewModel.IsCheckedVisivel;
            grid.Columns["TextoCapacidade"].Visible = viewModel.IsCapacidadeVisivel;
            grid.Columns["TextoQuantidadeProduzida"].Visible = viewModel.IsProducaoVisivel;
            grid.Columns["PercentagemParaRateio"].Visible = viewModel.IsPercentagemVisivel;
            grid.SelectionMode = viewModel.IsPercentagemVisivel ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            grid.CellBorderStyle = viewModel.IsPercentagemVisivel ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.None;
        }

        /// <summary>
        /// Order matters: the bindings need the data sources in place, and column visibility reads
        /// flags that the view model already holds.
        /// </summary>
        private void ComandoDeRateioPorCentroDeCustoView_Load(object sender, EventArgs e) {
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiVisibilidadeDasColunas();
        }

        private void btRatear_Click(object sender, EventArgs e) {
            viewModel.Rateia();
        }

        /// <summary>
        /// An empty box is turned into "0" before validation, so the numeric binding always has a
        /// value to parse.
        /// </summary>
        private void tbValorARatear_Validating(object sender, CancelEventArgs e) {
            if (string.IsNullOrEmpty(tbValorTotalARatear.Text))
                tbValorTotalARatear.Text = "0";
        }

        /// <summary>
        /// The only binding on the combo box is the SelectedItem binding added in
        /// AtribuiDataBindings. Writing it here pushes the new method to the view model at once,
        /// instead of waiting for focus to leave.
        /// </summary>
        private void cbMetodos_SelectionChangeCommitted(object sender, EventArgs e) {
            if (cbMetodos.DataBindings.Count > 0)
                cbMetodos.DataBindings[0].WriteValue();
        }

        /// <summary>
        /// Shows a message and sets ThrowException to false, so a bad cell entry does not raise an
        /// exception.
        /// </summary>
        private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            showMessage("Valor incorreto!");
            e.ThrowException = false;
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        /// <summary>
        /// The box is forced back to Indeterminate after each click, so it never shows a checked
        /// state of its own; the view model toggles every row.
        /// </summary>
        private void ckMarcarTodos_Click(object sender, EventArgs e) {
            ckMarcarTodos.CheckState = CheckState.Indeterminate;
            viewModel.ComutaMarcacao();
        }

        /// <summary>
        /// Each cell click toggles the clicked row's mark, but only while the check column is
        /// shown.
        /// </summary>
        private void panelRotulos_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (viewModel.IsCheckedVisivel) {
                viewModel.ComutaMarcacao(e.RowIndex);
            }
        }

        private void panelRotulos_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Space && viewModel.IsCheckedVisivel) {
                viewModel.ComutaMarcacao(DataGridFacilities.SelectedIndex(grid));
            }
        }
    }
}
