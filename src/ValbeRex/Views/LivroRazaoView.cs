/*
 * Ledger-book form that only lays out controls and passes each user action to a
 * LivroRazaoViewModel, which receives this form at construction. ExibeRazao and EditaModelo are
 * the public members left for showing the generated book and editing a document template. On Load,
 * the company and account labels, both dates, the checkbox and the visibility of the Ok/Cancelar
 * panel are bound to view-model properties, and then the preferences button is enabled or disabled
 * by the view model. The book is shown as a PDF inside an embedded browser.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.components;
using GRBase.generico;
using GRBase.generico.Views;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The general-ledger book: companies, accounts and period, with or without the statements; the book as a PDF, or as an Excel file.</summary>
    public class LivroRazaoView : GenericFormChild, ILivroRazaoView
    {
        private readonly LivroRazaoViewModel viewModel;

        private ToolStrip toolBar;
        private ToolStripButton btAtualizar;
        private ToolStripButton btExportarParaExcel;
        private ToolStripDropDownButton btAlterarPreferencias;
        private ToolStripMenuItem miAlterarModeloDoTermoDeAbertura;
        private ToolStripMenuItem miAlterarModeloDoTermoDeEncerramento;
        private Label lbNomesDasEmpresas;
        private Label lbNomesDasContas;
        private DateTextBox tbDataInicial;
        private DateTextBox tbDataFinal;
        private CheckBox ckIncluirTermosDeAberturaEEncerramento;
        private FlowLayoutPanel panelBotoesDoFiltro;
        private Button btAplicarFiltro;
        private Button btCancelarFiltro;
        private Panel panelDados;
        private WebBrowser webBrowser;

        public LivroRazaoView()
        {
            // InitializeComponent runs before viewModel is assigned, which works because the
            // handlers read the field only when they fire, while the bindings wait for Load.
            InitializeComponent();
            viewModel = new LivroRazaoViewModel(this);
        }

        /// <summary>
        /// Builds a blue, hand-cursor label that acts as a link; the two labels built with it get
        /// their text from the bindings.
        /// </summary>
        private static Label link(string nome, int left, int top, EventHandler clique)
        {
            var label = new Label { Name = nome, Left = left, Top = top, AutoSize = true, ForeColor = System.Drawing.Color.Blue, Cursor = Cursors.Hand };
            label.Click += clique;
            return label;
        }

        private void InitializeComponent()
        {
            btAtualizar = new ToolStripButton("Atualizar") { Name = "btAtualizar" };
            btExportarParaExcel = new ToolStripButton("Exportar para Excel", ValbeRex.Properties.Resources.page_white_excel) { Name = "btExportarParaExcel" };
            miAlterarModeloDoTermoDeAbertura = new ToolStripMenuItem("Termo de abertura...") { Name = "miAlterarModeloDoTermoDeAbertura" };
            miAlterarModeloDoTermoDeEncerramento = new ToolStripMenuItem("Termo de encerramento...") { Name = "miAlterarModeloDoTermoDeEncerramento" };
            btAlterarPreferencias = new ToolStripDropDownButton("Alterar Preferências", ValbeRex.Properties.Resources.preferencias) { Name = "btAlterarPreferencias" };
            btAlterarPreferencias.DropDownItems.AddRange(new ToolStripItem[] { miAlterarModeloDoTermoDeAbertura, miAlterarModeloDoTermoDeEncerramento });
            btAtualizar.Click += (s, e) => viewModel.Atualiza();
            btExportarParaExcel.Click += (s, e) => viewModel.ExportaParaExcel();
            miAlterarModeloDoTermoDeAbertura.Click += (s, e) => viewModel.AlteraModeloDoTermoDeAbertura();
            miAlterarModeloDoTermoDeEncerramento.Click += (s, e) => viewModel.AlteraModeloDoTermoDeEncerramento();
            toolBar = new ToolStrip { Name = "toolBar" };
            toolBar.Items.AddRange(new ToolStripItem[] { btAtualizar, btExportarParaExcel, btAlterarPreferencias });

            lbNomesDasEmpresas = link("lbNomesDasEmpresas", 90, 8, (s, e) => viewModel.SelecionaEmpresas());
            lbNomesDasContas = link("lbNomesDasContas", 90, 32, (s, e) => viewModel.SelecionaContas());
            tbDataInicial = new DateTextBox { Name = "tbDataInicial", Left = 90, Top = 54, Width = 100 };
            tbDataFinal = new DateTextBox { Name = "tbDataFinal", Left = 216, Top = 54, Width = 100 };
            ckIncluirTermosDeAberturaEEncerramento = new CheckBox { Name = "ckIncluirTermosDeAberturaEEncerramento", Text = "Incluir termos de abertura e encerramento", Left = 560, Top = 54, Width = 300 };
            btAplicarFiltro = new Button { Name = "btAplicarFiltro", Text = "Ok" };
            btCancelarFiltro = new Button { Name = "btCancelarFiltro", Text = "Cancelar" };
            btAplicarFiltro.Click += (s, e) => viewModel.AplicaFiltro();
            btCancelarFiltro.Click += (s, e) => viewModel.CancelaFiltro();
            panelBotoesDoFiltro = new FlowLayoutPanel { Name = "panelBotoesDoFiltro", Left = 330, Top = 50, Width = 170, Height = 30 };
            panelBotoesDoFiltro.Controls.AddRange(new Control[] { btAplicarFiltro, btCancelarFiltro });
            var filtro = new Panel { Dock = DockStyle.Top, Height = 84 };
            filtro.Controls.AddRange(new Control[] {
                new Label { Text = "Contribuinte:", Left = 6, Top = 8, Width = 80 }, lbNomesDasEmpresas,
                new Label { Text = "Contas:", Left = 6, Top = 32, Width = 80 }, lbNomesDasContas,
                new Label { Text = "Período:", Left = 6, Top = 57, Width = 80 }, tbDataInicial, new Label { Text = "a", Left = 198, Top = 57, Width = 14 }, tbDataFinal,
                panelBotoesDoFiltro, ckIncluirTermosDeAberturaEEncerramento });

            webBrowser = new WebBrowser { Name = "webBrowser", Dock = DockStyle.Fill };
            panelDados = new Panel { Name = "panelDados", Dock = DockStyle.Fill };
            panelDados.Controls.Add(webBrowser);

            Controls.AddRange(new Control[] { panelDados, filtro, toolBar });
            Text = "Livro razão";
            ClientSize = new System.Drawing.Size(1030, 560);
            Load += view_Load;
        }

        public override void AtribuiDataBindings()
        {
            lbNomesDasEmpresas.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDasEmpresas));
            lbNomesDasContas.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDasContas));
            // Formatting is on and the update mode is OnPropertyChanged, so the date typed into
            // the inner TextBox reaches the view model as it changes rather than when focus
            // leaves.
            tbDataInicial.TextBox.DataBindings.Add("Text", viewModel, nameof(viewModel.DataInicial), true, DataSourceUpdateMode.OnPropertyChanged);
            tbDataFinal.TextBox.DataBindings.Add("Text", viewModel, nameof(viewModel.DataFinal), true, DataSourceUpdateMode.OnPropertyChanged);
            ckIncluirTermosDeAberturaEEncerramento.DataBindings.Add("Checked", viewModel, nameof(viewModel.IsIncluirTermosDeAberturaEEncerramento), true, DataSourceUpdateMode.OnPropertyChanged);
            // The Ok/Cancelar panel is shown only while IsBotoesDoFiltroVisiveis is true.
            panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsBotoesDoFiltroVisiveis));
        }

        public override void AtribuiPermissoes()
        {
            btAlterarPreferencias.Enabled = viewModel.IsAlteracaoDeTermosHabilitada;
        }

        /// <summary>
        /// Bindings are added without clearing first, so AtribuiDataBindings must run only once; a
        /// second Text binding on the same control throws.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataBindings();
            AtribuiPermissoes();
        }

        public void ExibeRazao(string url)
        {
            ExibePdf(webBrowser, url);
        }

        public bool EditaModelo(ModeloDeDocumentoDTO modelo, bool modoConsulta)
        {
            // Owner keeps the dialog above this form; the result is true only when it closes with
            // OK, and using disposes it in either case.
            using (var form = new ModeloDeDocumentoView(modelo, modoConsulta) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }
    }
}
