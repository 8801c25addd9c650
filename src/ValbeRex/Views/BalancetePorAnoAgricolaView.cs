/*
 * Shows a crop year's trial balance from a view model that the form creates and passes itself to.
 * The view model calls back through the view interface to open the filter dialog, the ledger and
 * the entry editor as modal children. On load the form binds the grid and header labels to the
 * view model and only then asks it to refresh. Synthetic accounts are drawn in bold, and the
 * ledger opens for the selected row or a double-clicked row. The grid is exported to Excel or PDF
 * with the filter descriptions as headings.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using ExcelUtility;
using Facilities.classes;
using GRBase.contabil.Views;
using GRBase.generico;
using Presentation.Infra.Context;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The trial balance of a crop year: each account's opening balance, debits, credits and balance, grouped by grade.</summary>
    public class BalancetePorAnoAgricolaView : GenericFormChild, IBalancetePorAnoAgricolaView
    {
        /// <summary>
        /// Holds the rows, header texts and search text that the grid and labels bind to; every
        /// toolbar action is passed on to it.
        /// </summary>
        private readonly BalancetePorAnoAgricolaViewModel viewModel;

        private ToolStrip toolBar;
        private ToolStripButton btFiltrar;
        private ToolStripButton btAtualizar;
        private ToolStripButton btRazao;
        private ToolStripDropDownButton btExportar;
        private ToolStripMenuItem mnExportarParaExcel;
        private ToolStripMenuItem mnExportarParaPdf;
        private Label lbAnoAgricola;
        private Label lbGrau;
        private Label lbEmpresas;
        private TextBox tbLocalizar;
        private DataGridView grid;

        public BalancetePorAnoAgricolaView()
        {
            InitializeComponent();
            // Created after InitializeComponent, which is safe because the handlers wired there
            // read this field only when they fire.
            viewModel = new BalancetePorAnoAgricolaViewModel(this);
        }

        private void InitializeComponent()
        {
            btFiltrar = new ToolStripButton("Filtrar") { Name = "btFiltrar" };
            btAtualizar = new ToolStripButton("Atualizar") { Name = "btAtualizar" };
            btRazao = new ToolStripButton("Razão") { Name = "btRazao" };
            mnExportarParaExcel = new ToolStripMenuItem("Excel", ValbeRex.Properties.Resources.page_white_excel) { Name = "mnExportarParaExcel" };
            mnExportarParaPdf = new ToolStripMenuItem("PDF", ValbeRex.Properties.Resources.page_white_acrobat) { Name = "mnExportarParaPdf" };
            btExportar = new ToolStripDropDownButton("Exportar") { Name = "btExportar" };
            btExportar.DropDownItems.AddRange(new ToolStripItem[] { mnExportarParaExcel, mnExportarParaPdf });
            btFiltrar.Click += (s, e) => viewModel.Filtra();
            btAtualizar.Click += (s, e) => viewModel.Atualiza();
            btRazao.Click += (s, e) => viewModel.ConsultaRazao(grid.SelectedIndex());
            mnExportarParaExcel.Click += mnExportarParaExcel_Click;
            mnExportarParaPdf.Click += (s, e) => exportToPdf(grid, Text, viewModel.DescricoesDosFiltros, Context.NomeDoAplicativo);
            toolBar = new ToolStrip { Name = "toolBar" };
            toolBar.Items.AddRange(new ToolStripItem[] { btFiltrar, btAtualizar, new ToolStripSeparator(), btRazao, btExportar });

            lbAnoAgricola = new Label { Name = "lbAnoAgricola", Left = 90, Top = 9, Width = 90 };
            lbGrau = new Label { Name = "lbGrau", Left = 230, Top = 9, Width = 30 };
            lbEmpresas = new Label { Name = "lbEmpresas", Left = 330, Top = 9, Width = 300 };
            tbLocalizar = new TextBox { Name = "tbLocalizar", Left = 710, Top = 6, Width = 240 };
            var painel = new Panel { Dock = DockStyle.Top, Height = 32 };
            painel.Controls.AddRange(new Control[] {
                new Label { Text = "Ano agrícola:", Left = 6, Top = 9, Width = 84 }, lbAnoAgricola,
                new Label { Text = "Grau:", Left = 190, Top = 9, Width = 40 }, lbGrau,
                new Label { Text = "Empresa(s):", Left = 262, Top = 9, Width = 68 }, lbEmpresas,
                new Label { Text = "Localizar:", Left = 646, Top = 9, Width = 62 }, tbLocalizar });

            grid = gradeDeLista();
            grid.Columns.AddRange(
                coluna("ClassificacaoConta", "Classificação", 110),
                coluna("CodigoReduzidoConta", "Código", 60),
                coluna("NomeConta", "Conta", 300),
                coluna("SaldoInicial", "Saldo inicial", 120, "#,##0.00"),
                coluna("Debitos", "Débitos", 120, "#,##0.00"),
                coluna("Creditos", "Créditos", 120, "#,##0.00"),
                coluna("SaldoAtual", "Saldo atual", 120, "#,##0.00"));
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) viewModel.ConsultaRazao(e.RowIndex); };
            grid.CellFormatting += (s, e) => { if (e.RowIndex >= 0 && viewModel.Detalhes[e.RowIndex].IsContaSintetica) e.CellStyle.Font = Fontes.Bold; };

            Controls.AddRange(new Control[] { grid, painel, toolBar });
            Text = "Balancete por ano agrícola";
            ClientSize = new System.Drawing.Size(980, 560);
            Load += view_Load;
        }

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Detalhes;
        }

        public override void AtribuiDataBindings()
        {
            lbAnoAgricola.DataBindings.Add("Text", viewModel, nameof(viewModel.AnoFormatado));
            lbGrau.DataBindings.Add("Text", viewModel, nameof(viewModel.DescricaoDoGrau));
            lbEmpresas.DataBindings.Add("Text", viewModel, nameof(viewModel.DescricaoDasEmpresas));
            // OnPropertyChanged pushes each keystroke into the view model at once, not only when
            // the box loses focus.
            tbLocalizar.DataBindings.Add("Text", viewModel, nameof(viewModel.TextoParaBusca), true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Bindings must exist before the refresh so that the loaded rows and the header texts
        /// reach the grid and labels.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            viewModel.Atualiza();
        }

        /// <summary>
        /// Builds the spreadsheet from the grid as shown, with the crop year, grade and companies
        /// as header lines. A failure is reported in a message and the cursor is still restored.
        /// </summary>
        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();
                XlsViewer.View(grid, Context.NomeDoAplicativo, Text, $"Ano agrícola: {viewModel.AnoFormatado}  Grau: {viewModel.DescricaoDoGrau}", $"Empresa(s): {viewModel.DescricaoDasEmpresas}");
            }
            catch (Exception exception)
            {
                showMessage(exception);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        /// <summary>
        /// Returns true only when the dialog closes with OK, so the view model can tell whether to
        /// apply the edited filter.
        /// </summary>
        public bool EditaFiltro(FiltroDoBalancetePorAnoAgricolaDTO filtro)
        {
            using (var form = new FiltroDoBalancetePorAnoAgricolaView(filtro) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }

        public bool EditaSaldos(LancamentoContabilDTO lancamento)
        {
            using (var form = new LancamentoContabilView(lancamento, false) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// Opens the ledger for the given filter as a modal window and waits for it to close.
        /// </summary>
        public void ApresentaRazao(FiltroDoRazaoContabilDTO filtro)
        {
            using (var form = new RazaoContabilView(filtro) { Owner = this })
                form.ShowDialog();
        }
    }
}
