/*
 * A modal dialog for editing the filter DTO passed in: the period, the result criterion, the
 * degree, the companies and two inclusion flags, all held by a FiltroDoBalanceteViewModel built
 * around this view. On Load, data sources are assigned first and bindings second. The Ok button,
 * grid cell clicks and the mark-all checkbox each forward to one view model call.
 */
namespace ValbeRex.Views {

    using Facilities.classes;

    using DataTransfer.DTO;

    using ValbeRex.ViewModels;

    public partial class FiltroDoBalanceteView : GRBase.generico.GenericFormModal {

        private readonly FiltroDoBalanceteViewModel viewModel;

        public FiltroDoBalanceteView(FiltroDoBalanceteDTO filtro) {

            InitializeComponent();

            this.viewModel = new FiltroDoBalanceteViewModel(this, filtro);

        }

        public override void AtribuiDataSources() {

            this.cbCriterioDeApuracaoDoResultado.DataSource = this.viewModel.CriteriosDeApuracaoDoResultado;

            this.cbGraus.DataSource = this.viewModel.Graus;

            // This replaces the designer's empresasBindingSource with the view model's list. The
            // two columns still read the Selected and Caption properties.
            this.gridEmpresas.DataSource = this.viewModel.Empresas;

        }

        public override void AtribuiDataBindings() {

            // OnPropertyChanged pushes each edit to the view model as it happens, not only when
            // focus leaves the control.
            this.tbDataInicial.TextBox.DataBindings.Add("Text", this.viewModel, "DataInicial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            this.tbDataFinal.TextBox.DataBindings.Add("Text", this.viewModel, "DataFinal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            this.cbGraus.DataBindings.Add("SelectedValue", this.viewModel, "IdGrau", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            this.ckIncluirContasNaoAcionadas.DataBindings.Add("Checked", this.viewModel, "IncluirContasSemSaldo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            this.cbCriterioDeApuracaoDoResultado.DataBindings.Add("SelectedItem", this.viewModel, "CriterioDeApuracaoDoResultado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            this.ckIncluirEncerramentoDeExercicio.DataBindings.Add("Checked", this.viewModel, "IncluirEncerramentoDeExercicio", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            // The label and its combo box share one flag, so they show or hide together.
            this.lbCriterioDeApuracaoDoResultado.DataBindings.Add("Visible", this.viewModel, "IsCriterioDeApuracaoDoResultadoVisivel");

            this.cbCriterioDeApuracaoDoResultado.DataBindings.Add("Visible", this.viewModel, "IsCriterioDeApuracaoDoResultadoVisivel");

        }

        private void FiltroDoBalanceteView_Load(object sender, System.EventArgs e) {

            // Sources come before bindings so the SelectedValue and SelectedItem bindings find
            // items to match.
            this.AtribuiDataSources();

            this.AtribuiDataBindings();

        }

        private void btAplicar_Click(object sender, System.EventArgs e) {

            // Ok has no DialogResult set, unlike Cancel, so clicking it does not close the dialog
            // by itself.
            this.viewModel.AplicaFiltro();

        }

        private void gridEmpresas_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {

            this.viewModel.ComutaSelecaoDeEmpresa(DataGridFacilities.SelectedIndex(this.gridEmpresas));

        }

        private void ckMarcarEmpresas_Click(object sender, System.EventArgs e) {

            this.viewModel.ComutaSelecaoDeEmpresas();

            // Resetting to Indeterminate after each click makes the checkbox act as a toggle
            // button and never show a lasting checked state.
            this.ckMarcarEmpresas.CheckState = System.Windows.Forms.CheckState.Indeterminate;

        }

    }

}
