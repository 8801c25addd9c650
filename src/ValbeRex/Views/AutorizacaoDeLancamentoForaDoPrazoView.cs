/*
 * Edits one authorisation to post outside the deadline through
 * AutorizacaoDeLancamentoForaDoPrazoViewModel. The form binds a user combo, four date boxes and a
 * reason box to it, and in consultation mode it locks the form and hides Salvar.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.components;
using GRBase.generico;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>An authorisation to post on or before the close date: the user, the reference period, the validity and the reason.</summary>
    public class AutorizacaoDeLancamentoForaDoPrazoView : GenericFormModal
    {
        private readonly AutorizacaoDeLancamentoForaDoPrazoViewModel viewModel;

        private ComboBox cbUsuario;
        private DateTextBox tbDataDeReferenciaInicial;
        private DateTextBox tbDataDeReferenciaFinal;
        private DateTextBox tbDataDeVigenciaInicial;
        private DateTextBox tbDataDeVigenciaFinal;
        private TextBox tbMotivo;
        private Button btSalvar;
        private Button btCancelar;

        public AutorizacaoDeLancamentoForaDoPrazoView(AutorizacaoDeLancamentoForaDoPrazoDTO autorizacao, bool isModoConsulta)
        {
            InitializeComponent();
            viewModel = new AutorizacaoDeLancamentoForaDoPrazoViewModel(this, autorizacao, isModoConsulta);
        }

        private static DateTextBox data(string nome, int left, int top) => new DateTextBox { Name = nome, Left = left, Top = top, Width = 100 };

        /// <summary>
        /// The 3-pixel offset lines the label text up with its row's control, e.g. a row at 42 puts
        /// its label at 45, level with the "a" separator.
        /// </summary>
        private static Label rotulo(string texto, int top) => new Label { Text = texto, Left = 12, Top = top + 3, Width = 130 };

        private void InitializeComponent()
        {
            ClientSize = new System.Drawing.Size(420, 250);
            cbUsuario = new ComboBox { Name = "cbUsuario", DropDownStyle = ComboBoxStyle.DropDownList, Left = 145, Top = 12, Width = 260, DisplayMember = "Nome", ValueMember = "Id" };
            tbDataDeReferenciaInicial = data("tbDataDeReferenciaInicial", 145, 42);
            tbDataDeReferenciaFinal = data("tbDataDeReferenciaFinal", 270, 42);
            tbDataDeVigenciaInicial = data("tbDataDeVigenciaInicial", 145, 72);
            tbDataDeVigenciaFinal = data("tbDataDeVigenciaFinal", 270, 72);
            tbMotivo = new TextBox { Name = "tbMotivo", Multiline = true, Left = 145, Top = 102, Width = 260, Height = 90 };
            btSalvar = new Button { Name = "btSalvar", Text = "Salvar", Left = 249, Top = 212 };
            btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 330, Top = 212 };
            btSalvar.Click += (s, e) => { Validate(); viewModel.Salva(); };
            Controls.AddRange(new Control[] {
                rotulo("Usuário autorizado:", 12), cbUsuario,
                rotulo("Período de referência:", 42), tbDataDeReferenciaInicial, new Label { Text = "a", Left = 252, Top = 45, Width = 14 }, tbDataDeReferenciaFinal,
                rotulo("Vigência:", 72), tbDataDeVigenciaInicial, new Label { Text = "a", Left = 252, Top = 75, Width = 14 }, tbDataDeVigenciaFinal,
                rotulo("Motivo:", 102), tbMotivo, btSalvar, btCancelar });
            Text = "Autorização de lançamento fora do prazo";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            CancelButton = btCancelar;
            Load += view_Load;
        }

        public override void AtribuiDataSources()
        {
            cbUsuario.DataSource = viewModel.Usuarios;
        }

        public override void AtribuiDataBindings()
        {
            // SelectedValue resolves through ValueMember Id, so this binding relies on the data
            // source set before it in view_Load.
            cbUsuario.DataBindings.Add("SelectedValue", viewModel, nameof(viewModel.IdUsuario), true, DataSourceUpdateMode.OnPropertyChanged);
            // The binding targets the inner TextBox of each DateTextBox; its value reaches the
            // view model only on validation.
            tbDataDeReferenciaInicial.TextBox.DataBindings.Add("Text", viewModel, nameof(viewModel.DataDeReferenciaInicial), true, DataSourceUpdateMode.OnValidation);
            tbDataDeReferenciaFinal.TextBox.DataBindings.Add("Text", viewModel, nameof(viewModel.DataDeReferenciaFinal), true, DataSourceUpdateMode.OnValidation);
            tbDataDeVigenciaInicial.TextBox.DataBindings.Add("Text", viewModel, nameof(viewModel.DataDeVigenciaInicial), true, DataSourceUpdateMode.OnValidation);
            tbDataDeVigenciaFinal.TextBox.DataBindings.Add("Text", viewModel, nameof(viewModel.DataDeVigenciaFinal), true, DataSourceUpdateMode.OnValidation);
            tbMotivo.DataBindings.Add("Text", viewModel, nameof(viewModel.Motivo), true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            // In edit mode the form stays as built; consultation mode locks the controls and hides
            // Salvar.
            if (!viewModel.IsModoConsulta) return;
            AplicaModoConsulta(this);
            btSalvar.Visible = false;
        }
    }
}
