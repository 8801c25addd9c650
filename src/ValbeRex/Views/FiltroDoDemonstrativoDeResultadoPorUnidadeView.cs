/*
 * A modal filter dialog whose state lives in a view model built from the filter DTO it receives,
 * with this form passed in as the view. On Load, the combos and grids are first filled from the
 * view model's lists and only then bound to its properties. Filling first lets the SelectedItem
 * and SelectedValue bindings find their values among the loaded items. After that, every click and
 * committed choice is forwarded to the same view model, and OK leaves applying the filter to it.
 */
using Presentation.Infra;
using System;
using System.Windows.Forms;
using GRBase.generico;
using ValbeRex.ViewModels;
using DataTransfer.DTO;
using Facilities.classes;

namespace ValbeRex.Views {
    public partial class FiltroDoDemonstrativoDeResultadoPorUnidadeView : GenericFormModal {

        /// <summary>
        /// Created once in the constructor and shared by every handler below.
        /// </summary>
        private readonly FiltroDoDemonstrativoDeResultadoPorUnidadeViewModel viewModel = null;

        /// <summary>
        /// The controls are created before the view model receives this form; nothing is bound
        /// until Load.
        /// </summary>
        public FiltroDoDemonstrativoDeResultadoPorUnidadeView( FiltroDoDemonstrativoDeResultadoPorUnidadeDTO filtro ) {
            this.InitializeComponent();
            viewModel = new FiltroDoDemonstrativoDeResultadoPorUnidadeViewModel( this, filtro );
        }

        /// <summary>
        /// The grids get the view model's lists here, replacing the designer's bindingSource of
        /// SelectableItem.
        /// </summary>
        public override void AtribuiDataSources() {
            cbAbrangencia.DataSource = viewModel.Abragencias;
            cbAnoAgricola.DataSource = viewModel.AnosAgricolas;
            cbRegime.DataSource = viewModel.Regimes;
            cbGrau.DataSource = viewModel.Graus;
            cbOrdem.DataSource = viewModel.Ordens;
            cbMoeda.DataSource = viewModel.Moedas;
            cbCriterioDeApuracao.DataSource = viewModel.CriteriosDeApuracao;
            gridEmpresas.DataSource = viewModel.Empresas;
            gridUnidades.DataSource = viewModel.UnidadesDeNegocio;
        }

        public override void AtribuiDataBindings() {

            // OnPropertyChanged pushes each change to the view model as it happens, rather than
            // waiting for the control to lose focus.
            ckIncluirPrevisoes.DataBindings.Add( "Checked", viewModel, "IsIncluirPrevisoes", true, DataSourceUpdateMode.OnPropertyChanged );
            cbAbrangencia.DataBindings.Add( "SelectedItem", viewModel, "Abrangencia", true, DataSourceUpdateMode.OnPropertyChanged );
            cbAnoAgricola.DataBindings.Add( "SelectedValue", viewModel, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged );
            tbDataInicial.TextBox.DataBindings.Add( "Text", viewModel, "DataInicial", true, DataSourceUpdateMode.OnPropertyChanged );
            tbDataFinal.TextBox.DataBindings.Add( "Text", viewModel, "DataFinal", true, DataSourceUpdateMode.OnPropertyChanged );
            cbRegime.DataBindings.Add( "SelectedItem", viewModel, "Regime", true, DataSourceUpdateMode.OnPropertyChanged );
            cbGrau.DataBindings.Add( "SelectedItem", viewModel, "Grau", true, DataSourceUpdateMode.OnPropertyChanged );
            cbOrdem.DataBindings.Add( "SelectedItem", viewModel, "Ordem", true, DataSourceUpdateMode.OnPropertyChanged );
            cbCriterioDeApuracao.DataBindings.Add( "SelectedItem", viewModel, "CriterioDeApuracao", true, DataSourceUpdateMode.OnPropertyChanged );
            cbMoeda.DataBindings.Add( "SelectedValue", viewModel, "IdMoeda", true, DataSourceUpdateMode.OnPropertyChanged );

            // These Visible bindings use the default update mode and only show or hide a label and
            // its control together from the view model's flags.
            lbAbrangencia.DataBindings.Add( "Visible", viewModel, "IsAgrangenciaVisivel" );
            lbAnoAgricola.DataBindings.Add( "Visible", viewModel, "IsAnoAgricolaVisivel" );
            lbDataInicial.DataBindings.Add( "Visible", viewModel, "IsPeriodoVisivel" );
            lbDataFinal.DataBindings.Add( "Visible", viewModel, "IsPeriodoVisivel" );

            cbAbrangencia.DataBindings.Add( "Visible", viewModel, "IsAgrangenciaVisivel" );
            cbAnoAgricola.DataBindings.Add( "Visible", viewModel, "IsAnoAgricolaVisivel" );
            // Visible is bound on the DateTextBox itself, while its Text is bound on the inner
            // TextBox above.
            tbDataInicial.DataBindings.Add("Visible", viewModel, "IsPeriodoVisivel" );
            tbDataFinal.DataBindings.Add("Visible", viewModel, "IsPeriodoVisivel" );

            lbCriterioDeApuracao.DataBindings.Add( "Visible", viewModel, "IsCriterioDeApuracaoVisivel" );
            cbCriterioDeApuracao.DataBindings.Add( "Visible", viewModel, "IsCriterioDeApuracaoVisivel" );
        }

        private void FiltroDoDemonstrativoDeResultadoPorUnidadeView_Load(object sender, EventArgs e) {
            AtribuiDataSources();
            AtribuiDataBindings();
        }

        private void btOk_Click(object sender, EventArgs e) {
            viewModel.AplicaFiltro();
        }

        private void gridEmpresas_CellClick(object sender, DataGridViewCellEventArgs e) {
            viewModel.ComutaSelecaoDeEmpresa( DataGridFacilities.SelectedIndex( gridEmpresas ) );
        }

        /// <summary>
        /// In the designer this handler is wired to CellContentClick, whereas the companies grid
        /// uses CellClick.
        /// </summary>
        private void gridUnidades_CellClick(object sender, DataGridViewCellEventArgs e) {
            viewModel.ComutaSelecaoDeUnidadeDeNegocio( DataGridFacilities.SelectedIndex( gridUnidades ) );
        }

        private void ckMarcarEmpresas_Click(object sender, EventArgs e) {
            viewModel.ComutaSelecaoDeEmpresas();
            // Setting the box back to Indeterminate keeps it working like a button: each click
            // toggles all companies instead of showing a checked or unchecked state.
            ckMarcarEmpresas.CheckState = CheckState.Indeterminate;
        }

        private void ckMarcarUnidades_Click(object sender, EventArgs e) {
            viewModel.ComutaSelecaoDeUnidadesDeNegocio();
            ckMarcarUnidades.CheckState = CheckState.Indeterminate;
        }

        private void cbAbrangencia_SelectionChangeCommitted(object sender, EventArgs e) {
            // Writes the binding as soon as the user commits a choice, so the view model gets the
            // new value before any other update.
            cbAbrangencia.DataBindings["SelectedItem"].WriteValue();
        }

        private void cbRegime_SelectionChangeCommitted(object sender, EventArgs e) {
            cbRegime.DataBindings["SelectedItem"].WriteValue();

        }
    }
}
