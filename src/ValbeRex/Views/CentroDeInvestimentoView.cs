/*
 * Edits one investment centre as a modal dialog. The view model wraps the given unit and holds the
 * validation errors. Salvar forces validation so the name typed in reaches the view model, then
 * closes with success only if the view model saves. Errors for the name are shown beside the text
 * box whenever the view model reports changed errors or properties. In query mode the form is made
 * read-only and offers only Fechar.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>An investment centre: its name and whether it is active. Saved on the server when valid.</summary>
    public class CentroDeInvestimentoView : GenericFormModal
    {
        private readonly CentroDeInvestimentoViewModel viewModel;

        private CheckBox ckAtivo;
        private TextBox tbNome;
        private ErrorProvider errorProvider;
        private Button btSalvar;
        private Button btCancelar;

        public CentroDeInvestimentoView(UnidadeDeNegocioDTO unidade, bool isModoConsulta)
        {
            InitializeComponent();
            // The view model is built after the controls exist. Its events are hooked in the Load
            // handler, not here.
            viewModel = new CentroDeInvestimentoViewModel(unidade, isModoConsulta);
        }

        private void InitializeComponent()
        {
            ckAtivo = new CheckBox { Name = "ckAtivo", Text = "Ativo", Left = 80, Top = 10 };
            tbNome = new TextBox { Name = "tbNome", Left = 80, Top = 40, Width = 280 };
            errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
            btSalvar = new Button { Name = "btSalvar", Text = "Salvar", Left = 204, Top = 80 };
            btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 285, Top = 80 };
            btSalvar.Click += (s, e) => { Validate(); if (viewModel.Salva()) Fecha(true); };
            Controls.AddRange(new Control[] { ckAtivo, new Label { Text = "Nome: *", Left = 12, Top = 43, Width = 65 }, tbNome, btSalvar, btCancelar });
            Text = "Centro de investimento";
            ClientSize = new System.Drawing.Size(390, 115);
            comoDialogo(btSalvar, btCancelar);
            Load += view_Load;
        }

        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataBindings();
            viewModel.ErrorsChanged += (s, a) => mostraErros();
            viewModel.PropertyChanged += (s, a) => mostraErros();
            if (viewModel.IsModoConsulta) AplicaModoConsulta();
        }

        public override void AtribuiDataBindings()
        {
            ckAtivo.DataBindings.Add("Checked", viewModel, nameof(viewModel.Ativo), true, DataSourceUpdateMode.OnPropertyChanged);
            // OnValidation writes the name only when the box validates, which is why Salvar calls
            // Validate before saving.
            tbNome.DataBindings.Add("Text", viewModel, nameof(viewModel.Nome), true, DataSourceUpdateMode.OnValidation);
        }

        public override void AplicaModoConsulta()
        {
            AplicaModoConsulta(this);
            btSalvar.Visible = false;
            btCancelar.Text = "Fechar";
        }

        private void mostraErros()
        {
            // GetErrors returns a non-generic sequence, hence Cast. With no errors the joined text
            // is empty, which clears the error icon.
            errorProvider.SetError(tbNome, string.Join(Environment.NewLine, viewModel.GetErrors("Nome").Cast<string>()));
        }
    }
}
