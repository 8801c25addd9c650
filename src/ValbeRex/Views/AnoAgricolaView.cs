/*
 * Modal form that edits an AnoAgricolaDTO through an AnoAgricolaViewModel created in its
 * constructor. On Load it binds the checkbox and the two year boxes to the view model, then
 * applies consult mode if the view model asks for it. Salvar hands saving to the view model.
 */
using System;
using System.Windows.Forms;
using GRBase.generico;
using DataTransfer.DTO;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    public partial class AnoAgricolaView : GenericFormModal
    {
        public AnoAgricolaViewModel viewModel;

        public AnoAgricolaView(AnoAgricolaDTO anoAgricolaDTO, bool modoConsulta)
        {
            InitializeComponent();

            viewModel = new AnoAgricolaViewModel(this, anoAgricolaDTO, modoConsulta);
        }

        #region Inicializa

        public override void AtribuiDataBindings()
        {
            // Ativo is written on each check change, while the year boxes update the view model
            // only when they validate.
            ckAtivo.DataBindings.Add("Checked", viewModel, "Ativo", true, DataSourceUpdateMode.OnPropertyChanged);
            tbAnoInicial.DataBindings.Add("Text", viewModel, "AnoInicial", true, DataSourceUpdateMode.OnValidation);
            tbAnoFinal.DataBindings.Add("Text", viewModel, "AnoFinal", true, DataSourceUpdateMode.OnValidation);
            // The separator and final-year box show or hide together, following IsAnoFinalVisivel.
            lbSeparador.DataBindings.Add("Visible", viewModel, "IsAnoFinalVisivel");
            tbAnoFinal.DataBindings.Add("Visible", viewModel, "IsAnoFinalVisivel");
        }

        public override void AplicaModoConsulta()
        {
            AplicaModoConsulta(this);

            // After the shared consult-mode pass, Cancel is shown again as Fechar and still closes
            // with DialogResult.Cancel.
            btCancelar.Visible = true;
            btCancelar.Text = "Fechar";
        }

        #endregion

        #region Eventos

        private void AnoExercicioView_Load(object sender, EventArgs e)
        {
            AtribuiDataBindings();

            if (viewModel.IsModoConsulta) { AplicaModoConsulta(); }
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            viewModel.Salva();            
        }

        #endregion

    }
}
