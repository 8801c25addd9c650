/*
 * Modal filter for the monthly result report: a month range or crop year, accounting bases, grade,
 * order, criterion, currency, and two tickable grids for companies and business units. Controls
 * are built first and the view model after. Load assigns sources, then bindings, then shows the
 * crop-year controls only when the view model allows it.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The monthly P&L's filter: the months (or a crop year), the bases, grade, order, criterion, currency, companies and business units.</summary>
    public class FiltroDoDemonstrativoDeResultadoMensalView : GenericFormModal
    {
        private readonly FiltroDoDemonstrativoDeResultadoMensalViewModel viewModel;

        private DateTimePicker dtpDataInicial;
        private DateTimePicker dtpDataFinal;
        private ComboBox cbAnoAgricola;
        private Button btLimparAnoAgricola;
        private CheckBox ckCompetencia;
        private CheckBox ckCaixa;
        private ComboBox cbGrau;
        private ComboBox cbOrdem;
        private ComboBox cbCriterioDeApuracao;
        /// <summary>
        /// Kept as a field so its Visible can be bound to IsCriterioDeApuracaoVisivel together with
        /// the combo's.
        /// </summary>
        private Label lbCriterioDeApuracao;
        private ComboBox cbMoeda;
        private DataGridView gridEmpresas;
        private DataGridView gridUnidades;
        private Button btMarcarEmpresas;
        private Button btMarcarUnidades;
        private CheckBox ckIncluirLancamentosSemUnidadeDefinida;
        private Button btOk;
        private Button btCancelar;

        public FiltroDoDemonstrativoDeResultadoMensalView(FiltroDoDemonstrativoDeResultadoMensalDTO filtro)
        {
            InitializeComponent();
            viewModel = new FiltroDoDemonstrativoDeResultadoMensalViewModel(this, filtro);
        }

        /// <summary>
        /// The upper controls are handed only to dispoeLinhas, not to the AddRange at the end. Its
        /// return value is not used, and the grids start at a fixed 215. The two grids sit side by
        /// side, each 300 wide, at x 12 and x 324. Each toggle-all button refreshes its grid after
        /// the view model flips the ticks.
        /// </summary>
        private void InitializeComponent()
        {
            dtpDataInicial = new DateTimePicker { Name = "dtpDataInicial", Format = DateTimePickerFormat.Custom, CustomFormat = "MM/yyyy", Width = 90 };
            dtpDataFinal = new DateTimePicker { Name = "dtpDataFinal", Format = DateTimePickerFormat.Custom, CustomFormat = "MM/yyyy", Width = 90 };
            cbAnoAgricola = new ComboBox { Name = "cbAnoAgricola", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "AnoFormatado", ValueMember = "Id", Width = 110 };
            btLimparAnoAgricola = new Button { Name = "btLimparAnoAgricola", Text = "Limpar", Width = 60 };
            btLimparAnoAgricola.Click += (s, e) => viewModel.LimpaAnoAgricola();
            ckCompetencia = new CheckBox { Name = "ckCompetencia", Text = "Regime de competência", Width = 160 };
            ckCaixa = new CheckBox { Name = "ckCaixa", Text = "Regime de caixa", Width = 140 };
            cbGrau = new ComboBox { Name = "cbGrau", DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            cbOrdem = new ComboBox { Name = "cbOrdem", DropDownStyle = ComboBoxStyle.DropDownList, Width = 300 };
            cbCriterioDeApuracao = new ComboBox { Name = "cbCriterioDeApuracao", DropDownStyle = ComboBoxStyle.DropDownList, Width = 300 };
            cbMoeda = new ComboBox { Name = "cbMoeda", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Nome", ValueMember = "Id", Width = 200 };
            gridEmpresas = gradeDeMarcacao("gridEmpresas", "Selected", i => viewModel.ComutaSelecaoDeEmpresa(i), coluna("Caption", "Empresas", 250));
            gridUnidades = gradeDeMarcacao("gridUnidades", "Selected", i => viewModel.ComutaSelecaoDeUnidadeDeNegocio(i), coluna("Caption", "Unidades de negócio", 250));
            btMarcarEmpresas = new Button { Name = "btMarcarEmpresas", Text = "Marcar/desmarcar todas", Width = 150 };
            btMarcarEmpresas.Click += (s, e) => { viewModel.ComutaSelecaoDeEmpresas(); gridEmpresas.Refresh(); };
            btMarcarUnidades = new Button { Name = "btMarcarUnidades", Text = "Marcar/desmarcar todas", Width = 150 };
            btMarcarUnidades.Click += (s, e) => { viewModel.ComutaSelecaoDeUnidadesDeNegocio(); gridUnidades.Refresh(); };
            ckIncluirLancamentosSemUnidadeDefinida = new CheckBox { Name = "ckIncluirLancamentosSemUnidadeDefinida", Text = "Incluir lançamentos sem unidade de negócio definida", Width = 300 };
            btOk = new Button { Name = "btOk", Text = "OK" };
            btOk.Click += (s, e) => viewModel.Aceita();
            btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel };
            lbCriterioDeApuracao = rotulo("Critério de apuração:");
            dispoeLinhas(12,
                (rotulo("Meses:"), new Control[] { dtpDataInicial, new Label { Text = "a", Width = 15, TextAlign = System.Drawing.ContentAlignment.MiddleCenter }, dtpDataFinal }),
                (rotulo("Ano agrícola:"), new Control[] { cbAnoAgricola, btLimparAnoAgricola }),
                (rotulo("Regimes:"), new Control[] { ckCompetencia, ckCaixa }),
                (rotulo("Grau:"), new Control[] { cbGrau }),
                (rotulo("Ordem:"), new Control[] { cbOrdem }),
                (lbCriterioDeApuracao, new Control[] { cbCriterioDeApuracao }),
                (rotulo("Moeda:"), new Control[] { cbMoeda }));
            gridEmpresas.SetBounds(12, 215, 300, 180);
            gridUnidades.SetBounds(324, 215, 300, 180);
            btMarcarEmpresas.SetBounds(12, 400, 150, 23);
            btMarcarUnidades.SetBounds(324, 400, 150, 23);
            ckIncluirLancamentosSemUnidadeDefinida.SetBounds(324, 428, 300, 21);
            btOk.SetBounds(468, 462, 75, 23);
            btCancelar.SetBounds(549, 462, 75, 23);
            Controls.AddRange(new Control[] { gridEmpresas, gridUnidades, btMarcarEmpresas, btMarcarUnidades, ckIncluirLancamentosSemUnidadeDefinida, btOk, btCancelar });
            Text = "Filtro do demonstrativo de resultado mensal";
            ClientSize = new System.Drawing.Size(636, 497);
            comoDialogo(btOk, btCancelar);
            Load += view_Load;
        }

        public override void AtribuiDataSources()
        {
            cbAnoAgricola.DataSource = viewModel.AnosAgricolas;
            cbGrau.DataSource = viewModel.Graus;
            cbOrdem.DataSource = viewModel.Ordens;
            cbCriterioDeApuracao.DataSource = viewModel.CriteriosDeApuracao;
            cbMoeda.DataSource = viewModel.Moedas;
            gridEmpresas.DataSource = viewModel.Empresas;
            gridUnidades.DataSource = viewModel.UnidadesDeNegocio;
        }

        public override void AtribuiDataBindings()
        {
            dtpDataInicial.DataBindings.Add("Value", viewModel, "DataInicial", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataFinal.DataBindings.Add("Value", viewModel, "DataFinal", true, DataSourceUpdateMode.OnPropertyChanged);
            // SelectedValue resolves through ValueMember Id, which is why the sources are assigned
            // before these bindings.
            cbAnoAgricola.DataBindings.Add("SelectedValue", viewModel, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
            ckCompetencia.DataBindings.Add("Checked", viewModel, "IsIncluirRegimeDeCompetencia", true, DataSourceUpdateMode.OnPropertyChanged);
            ckCaixa.DataBindings.Add("Checked", viewModel, "IsIncluirRegimeDeCaixa", true, DataSourceUpdateMode.OnPropertyChanged);
            cbGrau.DataBindings.Add("SelectedItem", viewModel, "Grau", true, DataSourceUpdateMode.OnPropertyChanged);
            cbOrdem.DataBindings.Add("SelectedItem", viewModel, "Ordem", true, DataSourceUpdateMode.OnPropertyChanged);
            cbCriterioDeApuracao.DataBindings.Add("SelectedItem", viewModel, "CriterioDeApuracao", true, DataSourceUpdateMode.OnPropertyChanged);
            cbMoeda.DataBindings.Add("SelectedValue", viewModel, "IdMoeda", true, DataSourceUpdateMode.OnPropertyChanged);
            ckIncluirLancamentosSemUnidadeDefinida.DataBindings.Add("Checked", viewModel, "IncluirLancamentosSemUnidadeDefinida", true, DataSourceUpdateMode.OnPropertyChanged);
            lbCriterioDeApuracao.DataBindings.Add("Visible", viewModel, "IsCriterioDeApuracaoVisivel");
            cbCriterioDeApuracao.DataBindings.Add("Visible", viewModel, "IsCriterioDeApuracaoVisivel");
        }

        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            // Read once here and not bound, so later changes to IsAnoAgricolaVisivel do not show
            // or hide the crop-year combo and its Limpar button.
            cbAnoAgricola.Visible = btLimparAnoAgricola.Visible = viewModel.IsAnoAgricolaVisivel;
        }
    }
}
