/*
 * Edits one business unit in a modal dialog through UnidadeDeNegocioViewModel, which holds its
 * values and validation errors. On Load the combo box's source, the bindings and the error
 * listeners are attached. Salvar first calls Validate, then Salva, and closes only when Salva
 * returns true. In query mode the save button is hidden and Cancelar becomes Fechar.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>A business unit: its name, its investment centre and whether it is active. Saved on the server when valid.</summary>
    public class UnidadeDeNegocioView : GenericFormModal
    {
        private readonly UnidadeDeNegocioViewModel viewModel;

        private CheckBox ckAtiva;
        private TextBox tbNome;
        private ComboBox cbCentroDeInvestimento;
        private ErrorProvider errorProvider;
        private Button btSalvar;
        private Button btCancelar;

        public UnidadeDeNegocioView(UnidadeDeNegocioDTO unidade, bool isModoConsulta)
        {
            InitializeComponent();
            viewModel = new UnidadeDeNegocioViewModel(unidade, isModoConsulta);
        }

        private void InitializeComponent()
        {
            ckAtiva = new CheckBox { Name = "ckAtiva", Text = "Ativa", Left = 150, Top = 10 };
            tbNome = new TextBox { Name = "tbNome", Left = 150, Top = 40, Width = 250 };
            cbCentroDeInvestimento = new ComboBox { Name = "cbCentroDeInvestimento", Left = 150, Top = 70, Width = 250, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Nome", ValueMember = "Id" };
            errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
            btSalvar = new Button { Name = "btSalvar", Text = "Salvar", Left = 250, Top = 110 };
            btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 331, Top = 110 };
            btSalvar.Click += (s, e) => { Validate(); if (viewModel.Salva()) Fecha(true); };
            Controls.AddRange(new Control[] { ckAtiva, new Label { Text = "Nome: *", Left = 12, Top = 43 }, tbNome, new Label { Text = "Centro de investimento: *", Left = 12, Top = 73, Width = 138 }, cbCentroDeInvestimento, btSalvar, btCancelar });
            Text = "Unidade de negócio";
            ClientSize = new System.Drawing.Size(430, 145);
            comoDialogo(btSalvar, btCancelar);
            Load += view_Load;
        }

        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            // Each change of errors or of a property refreshes both error icons, not only the one
            // that changed.
            viewModel.ErrorsChanged += (s, a) => mostraErros();
            viewModel.PropertyChanged += (s, a) => mostraErros();
            if (viewModel.IsModoConsulta) AplicaModoConsulta();
        }

        public override void AtribuiDataSources()
        {
            cbCentroDeInvestimento.DataSource = viewModel.UnidadesMae;
        }

        public override void AtribuiDataBindings()
        {
            ckAtiva.DataBindings.Add("Checked", viewModel, nameof(viewModel.Ativa), true, DataSourceUpdateMode.OnPropertyChanged);
            tbNome.DataBindings.Add("Text", viewModel, nameof(viewModel.Nome), true, DataSourceUpdateMode.OnValidation);
            cbCentroDeInvestimento.DataBindings.Add("SelectedValue", viewModel, nameof(viewModel.IdCentroDeInvestimento), true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public override void AplicaModoConsulta()
        {
            AplicaModoConsulta(this);
            btSalvar.Visible = false;
            btCancelar.Text = "Fechar";
        }

        private void mostraErros()
        {
            errorProvider.SetError(tbNome, string.Join(Environment.NewLine, viewModel.GetErrors("Nome").Cast<string>()));
            // The combo box shows the errors the view model keys as NomeDoCentroDeInvestimento,
            // while its value is bound to IdCentroDeInvestimento.
            errorProvider.SetError(cbCentroDeInvestimento, string.Join(Environment.NewLine, viewModel.GetErrors("NomeDoCentroDeInvestimento").Cast<string>()));
        }
    }
}
