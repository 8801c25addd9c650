/*
 * A modal form for entering or viewing one competence adjustment, with two month/year dates,
 * company, ledger account, business unit, document number, value and notes. The constructor
 * creates the presenter and takes its view model, and the Load event hands control to the
 * presenter. AtribuiDataSources, AtribuiDataBindings and AplicaModoConsulta are overrides of the
 * base form type. Nothing in this file calls them. Three arrow picture boxes toggle their
 * suggestion grids, and Salvar passes saving to the presenter.
 */
using DataTransfer.DTO;
using GRBase.generico;
using ValbeRex.Presenters;
using ValbeRex.ViewModels;
using System;
using System.Windows.Forms;

namespace ValbeRex.Views
{
    public partial class AjusteDeCompetenciaView : GenericFormModal
    {
        private readonly AjusteDeCompetenciaPresenter presenter;
        public AjusteDeCompetenciaViewModel viewModel;

        public AjusteDeCompetenciaView(AjusteDeCompetenciaDTO ajuste, bool modoConsulta)
        {
            // Controls must exist before the presenter receives this form, since it may touch
            // them.
            InitializeComponent();
            this.presenter = new AjusteDeCompetenciaPresenter(this, ajuste, modoConsulta);
            // The binding and data-source methods read this field, so it has to be set here, after
            // the presenter exists.
            this.viewModel = presenter.ViewModel;
        }

        public override void AtribuiDataSources()
        {
            // Each suggestion grid lists a collection from the view model, which its linked text
            // box then filters.
            gridEmpresas.DataSource = viewModel.Empresas;
            gridContasContabeis.DataSource = viewModel.ContasContabeis;
            gridUnidadesDeNegocio.DataSource = viewModel.UnidadesDeNegocio;
        }

        public override void AtribuiDataBindings()
        {
            this.tbDataDeReferenciaOriginal.DataBindings.Add("Value", this.viewModel.Ajuste, nameof(AjusteDeCompetenciaDTO.DataDeReferenciaOriginal), true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbDataDeReferenciaAjustada.DataBindings.Add("Value", this.viewModel.Ajuste, nameof(AjusteDeCompetenciaDTO.DataDeReferenciaAjustada), true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbNomeDaEmpresa.DataBindings.Add("Text", this.viewModel.Ajuste, nameof(AjusteDeCompetenciaDTO.NomeDaEmpresa), true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbContaContabil.DataBindings.Add("Text", this.viewModel.Ajuste, nameof(AjusteDeCompetenciaDTO.NomeDaContaContabil), true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbUnidadeDeNegocio.DataBindings.Add("Text", this.viewModel.Ajuste, nameof(AjusteDeCompetenciaDTO.NomeDaUnidadeDeNegocio), true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbNumeroDocumento.DataBindings.Add("Text", this.viewModel.Ajuste, nameof(AjusteDeCompetenciaDTO.NumeroDocumento), true, DataSourceUpdateMode.OnPropertyChanged);
            // Formatting is on with "#,##0.00", so 1234.5 shows as "1,234.50" under a culture with
            // comma groups and a point decimal, and edits convert back into the DTO.
            this.tbValor.DataBindings.Add("Text", this.viewModel.Ajuste, nameof(AjusteDeCompetenciaDTO.Valor), true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            this.tbObservacoes.DataBindings.Add("Text", this.viewModel.Ajuste, nameof(AjusteDeCompetenciaDTO.Observacoes), true, DataSourceUpdateMode.OnPropertyChanged);

            // Associações das TextBox de grid para mecanismo de filtragem
            this.tbNomeDaEmpresa.DataBindings.Add("Tag", this.viewModel, nameof(AjusteDeCompetenciaViewModel.Empresa), true, DataSourceUpdateMode.OnPropertyChanged);
            // The Tag binding carries the selected view-model object, while Text above carries
            // only the DTO's name string.
            this.tbContaContabil.DataBindings.Add("Tag", this.viewModel, nameof(AjusteDeCompetenciaViewModel.ContaContabil), true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbUnidadeDeNegocio.DataBindings.Add("Tag", this.viewModel, nameof(AjusteDeCompetenciaViewModel.UnidadeDeNegocio), true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public override void AplicaModoConsulta()
        {
            base.AplicaModoConsulta(this);

            // These run after the base call, so whatever it did to btCancelar is replaced by a
            // visible "Fechar" button.
            this.btCancelar.Visible = true;
            this.btCancelar.Text = "Fechar";
        }

        private void AjusteDeCompetenciaView_Load(object sender, EventArgs e)
        {
            presenter.Apresenta();
        }

        private void btSelecionarEmpresa_Click(object sender, EventArgs e)
        {
            // A hidden grid opens showing every suggestion. An open grid closes and focus returns
            // to tbNomeDaEmpresa, its linked text box. The two handlers below do the same for
            // their grids.
            if (!gridEmpresas.Visible)
            {
                gridEmpresas.ShowAll();
            }
            else
            {
                gridEmpresas.Visible = false;
                gridEmpresas.LinkedTextBox.Focus();
            }
        }

        private void btSelecionarContaContabil_Click(object sender, EventArgs e)
        {
            if (!gridContasContabeis.Visible)
            {
                gridContasContabeis.ShowAll();
            }
            else
            {
                gridContasContabeis.Visible = false;
                gridContasContabeis.LinkedTextBox.Focus();
            }
        }

        private void btSelecionarUnidadeDeNegocio_Click(object sender, EventArgs e)
        {
            if (!gridUnidadesDeNegocio.Visible)
            {
                gridUnidadesDeNegocio.ShowAll();
            }
            else
            {
                gridUnidadesDeNegocio.Visible = false;
                gridUnidadesDeNegocio.LinkedTextBox.Focus();
            }
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            // btSalvar is the form's AcceptButton, so pressing Enter also reaches this call.
            presenter.Salva();
        }
    }
}
