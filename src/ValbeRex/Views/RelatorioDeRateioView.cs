/*
 * Windows Forms screen that shows the items of RelatorioDeRateioViewModel in a read-only grid and
 * hands most user actions to that view model. On load it binds the grid, the year combo and the
 * date boxes to view-model properties, shows or hides the rateio menu items from view-model flags,
 * and builds a filter menu with one entry per grid column. The rateio and Razão commands pass the
 * indexes of the selected grid rows to the view model. The public Apresenta and Edita methods open
 * modal ledger and rateio windows, and the Edita methods report back only whether the user
 * confirmed. Search text is debounced by a timer, and the grid can be exported to Excel or PDF.
 */
using ExcelUtility;
using Facilities.classes;
using GRBase.components;
using GRBase.contabil.Views;
using GRBase.generico;
using GRBase.selecao;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;
using PdfUtility;
using DataTransfer.DTO;
using System;
using System.Drawing;
using System.Windows.Forms;
using Presentation.Infra.Context;

namespace ValbeRex.Views
{
    public class RelatorioDeRateioView : GenericFormChild, IRelatorioDeRateioView, IView
    {
        #region campos

        /// <summary>
        /// Built after the controls exist and given this form, so the view model can reach the
        /// public Apresenta and Edita methods below.
        /// </summary>
        private readonly RelatorioDeRateioViewModel viewModel;
        private System.ComponentModel.IContainer components;
        private BindingSource bindingSource;
        private Panel pnFiltro;
        private ToolStrip toolBar;
        private DataGridView grid;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btAtualizar;
        private ToolStripSeparator toolStripSeparator1;
        private Label lbAnoAgricola;
        private ComboBox cbAnoAgricola;
        private ToolStripButton btRazao;
        private TableLayoutPanel layoutExterno;
        private Label label5;
        private Label label4;
        private TableLayoutPanel panelFiltro;
        private ToolStripDropDownButton btRatear;
        private ToolStripMenuItem mnRateioAgricola;
        private ToolStripMenuItem mnRateioPorCentroDeCustos;
        private ToolStripMenuItem mnRateioPorContrato;
        private ToolStripMenuItem mnRateioMisto;
        private DateTextBox tbDataInicial;
        private DateTextBox tbDataFinal;
        private ToolTip toolTip;
        private Button btCancelar;
        private Button btOk;
        private Timer timer;
        private ToolStripButton btSelecionarColunas;
        private ToolStripDropDownButton btFiltrar;
        private TextBox tbLocalizar;
        public ImageList imageList;
        private ToolStripDropDownButton btExportar;
        private ToolStripMenuItem mnExportarParaExcel;
        private ToolStripMenuItem mnExportarParaPdf;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem miRateioPecuario;
        private DataGridViewTextBoxColumn NomeDaEmpresa;
        private DataGridViewTextBoxColumn NomeDoCentroDeCusto;
        private DataGridViewTextBoxColumn NomeDaConta;
        private DataGridViewTextBoxColumn Debitos;
        private DataGridViewTextBoxColumn CreditosDeRateio;
        private DataGridViewTextBoxColumn OutrosCreditos;
        private DataGridViewTextBoxColumn SaldoARatear;

        #endregion campos

        #region construtores

        public RelatorioDeRateioView()
        {
            this.InitializeComponent();
            this.viewModel = new RelatorioDeRateioViewModel(this);
        }

        #endregion construtores

        #region membros de microcontrole de view

        /// <summary>
        /// The year list is assigned only when the agricultural rateio flag is on. Otherwise the
        /// combo stays without data, and its Visible binding hides it. Assigning Itens replaces the
        /// designer's typed bindingSource as the grid source.
        /// </summary>
        public override void AtribuiDataSources()
        {
            if (this.viewModel.IsRateioAgricolaHabilitado)
                this.cbAnoAgricola.DataSource = this.viewModel.Anos;
            this.grid.DataSource = this.viewModel.Itens;
        }

        /// <summary>
        /// With DataSourceUpdateMode.OnPropertyChanged, each selection or edit is pushed to the
        /// view model at once rather than on focus loss. The dates are parsed and shown as
        /// day/month/four-digit year. While IsEditandoFiltro holds, Ok and Cancelar are visible and
        /// the toolbar and grid are disabled. Property names come from nameof, so renaming a
        /// view-model property breaks the build instead of failing at bind time.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            this.cbAnoAgricola.DataBindings.Add("SelectedValue", this.viewModel, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbDataInicial.TextBox.DataBindings.Add("Text", this.viewModel, "DataInicial", true, DataSourceUpdateMode.OnPropertyChanged, null, "dd/MM/yyyy");
            this.tbDataFinal.TextBox.DataBindings.Add("Text", this.viewModel, "DataFinal", true, DataSourceUpdateMode.OnPropertyChanged, null, "dd/MM/yyyy");
            this.lbAnoAgricola.DataBindings.Add(nameof(Visible), this.viewModel, nameof(RelatorioDeRateioViewModel.IsRateioAgricolaHabilitado));
            this.cbAnoAgricola.DataBindings.Add(nameof(Visible), this.viewModel, nameof(RelatorioDeRateioViewModel.IsRateioAgricolaHabilitado));
            this.btOk.DataBindings.Add(nameof(Visible), this.viewModel, nameof(RelatorioDeRateioViewModel.IsEditandoFiltro));
            this.btCancelar.DataBindings.Add(nameof(Visible), this.viewModel, nameof(RelatorioDeRateioViewModel.IsEditandoFiltro));
            this.toolBar.DataBindings.Add(nameof(Enabled), this.viewModel, nameof(RelatorioDeRateioViewModel.IsNotEditandoFiltro));
            this.grid.DataBindings.Add(nameof(Enabled), this.viewModel, nameof(RelatorioDeRateioViewModel.IsNotEditandoFiltro));
        }

        /// <summary>
        /// Read once, when the form loads, so later changes to these flags do not change the menu.
        /// The rateio por centro de custos item is not touched here and stays visible.
        /// </summary>
        public override void AtribuiPermissoes()
        {
            this.mnRateioAgricola.Visible = this.viewModel.IsRateioAgricolaHabilitado;
            this.miRateioPecuario.Visible = this.viewModel.IsRateioPecuarioHabilitado;
            this.mnRateioPorContrato.Visible = this.viewModel.IsRateioPorContratoHabilitado;
            this.mnRateioMisto.Visible = this.viewModel.IsRateioMistoHabilitado;
        }

        /// <summary>
        /// Opens the accounting ledger modally at 1000×700, centred. ShowDialog blocks until that
        /// window closes.
        /// </summary>
        public void ApresentaRazaoContabil(FiltroDoRazaoContabilDTO filtro)
        {
            var razaoView = new RazaoContabilView(filtro);

            razaoView.ShowIcon = false;
            razaoView.Size = new Size(1000, 700);
            razaoView.StartPosition = FormStartPosition.CenterScreen;
            razaoView.ShowDialog();
            razaoView.WindowState = FormWindowState.Maximized;
        }

        public void ApresentaRazaoCaixa(FiltroDoRazaoRegimeDeCaixaDTO filtro)
        {
            var razaoView = new RazaoRegimeDeCaixaView(filtro);

            razaoView.ShowIcon = false;
            razaoView.Size = new Size(1000, 700);
            razaoView.StartPosition = FormStartPosition.CenterScreen;
            razaoView.ShowDialog();
            razaoView.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Returns true only for DialogResult.OK, so Cancel or closing the window reports false.
        /// </summary>
        public bool EditaRateioAgricola(RateioAgricolaDTO rateio, Tree arvoreDeLavourasPorFazenda, Tree arvoreDeLavourasPorCultura)
        {
            var view=new RateioAgricolaView(rateio, arvoreDeLavourasPorFazenda, arvoreDeLavourasPorCultura);
            return view.ShowDialog() == DialogResult.OK;
        }

        public bool EditaRateioPecuario(RateioPecuarioDTO rateio, LocaisELotesParaRateioPecuarioDTO locaisELotes)
        {
            var view = new RateioPecuarioView(rateio, locaisELotes);
            return view.ShowDialog() == DialogResult.OK;
        }

        public bool EditaRateioPorCentroDeCusto(RateioPorCentroDeCustoDTO rateio, CentrosDeCustosParaRateioDTO centrosDeCustos)
        {
            var view = new RateioPorCentroDeCustoView(rateio, centrosDeCustos);
            return view.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// Checking view.DialogResult after ShowDialog gives the same answer as comparing the value
        /// ShowDialog returns.
        /// </summary>
        public bool EditaRateioPorContrato(RateioPorContratoDTO rateio)
        {
            var view = new FRateioPorContrato(rateio);

            view.ShowDialog();

            return view.DialogResult == DialogResult.OK;
        }

        public bool EditaRateioMisto(RateioDTO rateio)
        {
            var view = new RateioMistoView(rateio);

            view.ShowDialog();

            return view.DialogResult == DialogResult.OK;
        }

        #endregion membros de microcontrole de view

        #region eventos

        #region eventos da view

        /// <summary>
        /// Order matters: data sources come before bindings, and column preferences are applied
        /// before the filter menu is built from the columns. Preferences are keyed by the form's
        /// type name, so they follow this form wherever it is opened.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
            this.AtribuiPermissoes();

            DataGridFacilities.WrapColumnHeaders(this.grid);
            PreferenciasDeColunasCache.AplicaPreferencias(this.GetType().Name, this.grid.Columns);

            // All columns get a filter entry, hidden ones included. Line breaks in wrapped headers
            // become spaces so each menu label stays on one line. The Tag holds the column's
            // DataPropertyName, which the filter handlers read back.
            foreach (DataGridViewColumn coluna in this.grid.Columns)
                this.btFiltrar.DropDownItems.Add(coluna.HeaderText.Replace("\n", " ")).Tag = coluna.DataPropertyName;
            // Mono draws the search box under the toolbar until it is restacked.
            this.tbLocalizar.SendToBack();
            this.tbLocalizar.BringToFront();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while a child control has focus. F5
        /// runs the same path as the Atualizar button.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;

                case Keys.F5:
                    this.btAtualizar_Click(this.btAtualizar, e);
                    break;
            }
        }

        #endregion eventos da view

        #region eventos dos menus e toolbars

        /// <summary>
        /// Wait cursor starts only after the print settings are confirmed. The finally block still
        /// restores the cursor on the early return. The paper is passed as the combo's index, and
        /// landscape is chosen by matching the orientation text to "Paisagem". The PDF is built
        /// from the grid as shown, written to a file and opened in a viewer.
        /// </summary>
        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                var view = new FConfiguraImpressao();

                if (view.ShowDialog() != DialogResult.OK)
                    return;

                this.showWaitCursor();

                var nomeDoPapel = view.cbPapel.SelectedIndex;
                var paisagem = view.cbOrientacao.Text == "Paisagem";

                PdfViewer.View(FileWriter.Write(PdfBuilder.Build(nomeDoPapel, this.grid, this.Text, null, Context.NomeDoAplicativo, paisagem)));
            }
            catch (Exception exception)
            {
                this.showMessage(exception);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

        /// <summary>
        /// Exports the grid as currently shown. Any failure is shown to the user instead of
        /// escaping the handler.
        /// </summary>
        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                this.showWaitCursor();
                ExcelUtility.XlsViewer.View(this.grid, Context.NomeDoAplicativo, this.Text);
            }
            catch (Exception exception)
            {
                this.showMessage(exception);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            this.viewModel.AtualizaView();
        }

        /// <summary>
        /// The rateio handlers pass only row indexes. What happens with zero or several selected
        /// rows is decided by the view model.
        /// </summary>
        private void mnRateioAgricola_Click(object sender, EventArgs e)
        {
            this.viewModel.ExecutaRateioAgricola(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void mnRateioPecuario_Click(object sender, EventArgs e)
        {
            this.viewModel.ExecutaRateioPecuario(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void mnRateioPorCentroDeCustos_Click(object sender, EventArgs e)
        {
            this.viewModel.ExecutaRateioPorCentrosDeCustos(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void mnRateioPorContrato_Click(object sender, EventArgs e)
        {
            this.viewModel.ExecutaRateioPorContrato(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void mnRateioMisto_Click(object sender, EventArgs e)
        {
            this.viewModel.ExecutaRateioMisto(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void btRazao_Click(object sender, EventArgs e)
        {
            this.viewModel.ConsultaRazao(DataGridFacilities.SelectedIndexes(this.grid));
        }

        #endregion eventos dos menus e toolbars

        #region eventos do grid

        /// <summary>
        /// Fires for any cell double-click and runs the same Razão lookup on the current selection.
        /// The null event args are never read by btRazao_Click.
        /// </summary>
        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btRazao_Click(this.btRazao, null);
        }

        /// <summary>
        /// Header cells have RowIndex -1 and are skipped. Only the row at RowCount - 1 is drawn
        /// bold; with 10 rows, only index 9.
        /// </summary>
        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (e.RowIndex != this.grid.RowCount - 1)
                return;

            // é ultima linha do grid
            e.CellStyle.Font = Fontes.Bold;
        }

        /// <summary>
        /// Every column is NotSortable, so the grid never sorts itself. Ordering is done by the
        /// view model using the column's DataPropertyName. For the Conta column that name is
        /// DescricaoDaConta, not the column name.
        /// </summary>
        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.viewModel.Ordena(this.grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        #endregion eventos do grid

        #region eventos de campos da view

        private void btOk_Click(object sender, EventArgs e)
        {
            this.viewModel.AplicaFiltro();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.viewModel.CancelaFiltro();
        }

        /// <summary>
        /// The grid is repainted only when the column dialog returns OK.
        /// </summary>
        private void btSelecionarColunas_Click(object sender, EventArgs e)
        {
            var view = new FSelecionaColunas(this.GetType().Name, this.grid.Columns);

            if (view.ShowDialog() != DialogResult.OK)
                return;
            this.grid.Refresh();
        }

        /// <summary>
        /// The Tag set in view_Load is read back here. A cast that fails gives null, which is
        /// passed on to Filtra unchanged.
        /// </summary>
        private void btFiltrar_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            var dataPropertyName = e.ClickedItem.Tag as string;
            this.viewModel.Filtra(dataPropertyName);
        }

        /// <summary>
        /// Icons are recomputed on every opening, so each item shows the filter icon only while its
        /// column's filter is active. Cleared filters lose the icon the next time the menu opens.
        /// </summary>
        private void btFiltrar_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripItem item in this.btFiltrar.DropDownItems)
                item.Image = this.viewModel.FiltroAtivado(item.Tag as string) ? this.imageList.Images[0] : null;
        }

        /// <summary>
        /// Stopping first makes each burst of typing trigger one search. Setting TextoParaBusca is
        /// what runs the search, so it is wrapped in the wait cursor and error message.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                this.showWaitCursor();
                this.timer.Stop();
                this.viewModel.TextoParaBusca = this.tbLocalizar.Text;
            }
            catch (Exception exception)
            {
                this.showMessage(exception);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

        /// <summary>
        /// Restarting the 750 ms timer on each keystroke debounces the search. Typing three letters
        /// 200 ms apart runs one search 750 ms after the last letter.
        /// </summary>
        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            this.timer.Stop();
            this.timer.Start();
        }

        /// <summary>
        /// Up and Down move focus to the grid and resend the key, so the grid's selection moves as
        /// if the key had been pressed there. This is skipped when the grid has no rows.
        /// </summary>
        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.grid.RowCount == 0)
                return;

            switch (e.KeyCode)
            {
                case Keys.Up:
                    this.grid.Focus();
                    SendKeys.Send("{UP}");
                    break;

                case Keys.Down:
                    this.grid.Focus();
                    SendKeys.Send("{DOWN}");
                    break;
            }

            e.Handled = false;
        }

        #endregion eventos de campos da view

        #endregion eventos

        #region designer

        /// <summary>
        /// components owns the bindingSource, toolTip, timer and imageList, so disposing it
        /// releases them with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The toolbar is docked on top. layoutExterno holds the filter panel in
        /// row 0 and the grid in row 1. The grid uses fixed columns whose DataPropertyName values
        /// must match ItemVM property names, because AutoGenerateColumns is off. The search box
        /// sits over the toolbar's right edge. The timer interval of 750 ms sets the search delay.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(RelatorioDeRateioView));
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            var dataGridViewCellStyle6 = new DataGridViewCellStyle();
            var dataGridViewCellStyle7 = new DataGridViewCellStyle();
            var dataGridViewCellStyle8 = new DataGridViewCellStyle();
            var dataGridViewCellStyle9 = new DataGridViewCellStyle();
            var dataGridViewCellStyle10 = new DataGridViewCellStyle();
            this.pnFiltro = new Panel();
            this.toolBar = new ToolStrip();
            this.btRatear = new ToolStripDropDownButton();
            this.mnRateioAgricola = new ToolStripMenuItem();
            this.miRateioPecuario = new ToolStripMenuItem();
            this.mnRateioPorCentroDeCustos = new ToolStripMenuItem();
            this.mnRateioPorContrato = new ToolStripMenuItem();
            this.mnRateioMisto = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.btRazao = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btFiltrar = new ToolStripDropDownButton();
            this.btAtualizar = new ToolStripButton();
            this.btSelecionarColunas = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btExportar = new ToolStripDropDownButton();
            this.mnExportarParaExcel = new ToolStripMenuItem();
            this.mnExportarParaPdf = new ToolStripMenuItem();
            this.grid = new DataGridView();
            this.bindingSource = new BindingSource(this.components);
            this.lbAnoAgricola = new Label();
            this.cbAnoAgricola = new ComboBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.layoutExterno = new TableLayoutPanel();
            this.panelFiltro = new TableLayoutPanel();
            this.btCancelar = new Button();
            this.tbDataInicial = new DateTextBox();
            this.tbDataFinal = new DateTextBox();
            this.btOk = new Button();
            this.toolTip = new ToolTip(this.components);
            this.timer = new Timer(this.components);
            this.tbLocalizar = new TextBox();
            this.imageList = new ImageList(this.components);
            this.NomeDaEmpresa = new DataGridViewTextBoxColumn();
            this.NomeDoCentroDeCusto = new DataGridViewTextBoxColumn();
            this.NomeDaConta = new DataGridViewTextBoxColumn();
            this.Debitos = new DataGridViewTextBoxColumn();
            this.CreditosDeRateio = new DataGridViewTextBoxColumn();
            this.OutrosCreditos = new DataGridViewTextBoxColumn();
            this.SaldoARatear = new DataGridViewTextBoxColumn();
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.bindingSource).BeginInit();
            this.layoutExterno.SuspendLayout();
            this.panelFiltro.SuspendLayout();
            this.SuspendLayout();
            //
            // pnFiltro
            //
            this.pnFiltro.AutoSize = true;
            this.pnFiltro.Dock = DockStyle.Top;
            this.pnFiltro.Location = new Point(0, 50);
            this.pnFiltro.Name = "pnFiltro";
            this.pnFiltro.Size = new Size(1008, 0);
            this.pnFiltro.TabIndex = 7;
            //
            // toolBar
            //
            this.toolBar.BackColor = Color.LightSteelBlue;
            this.toolBar.GripStyle = ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new Size(20, 20);
            this.toolBar.Items.AddRange(new ToolStripItem[] {
                this.btRatear,
                this.toolStripSeparator3,
                this.btRazao,
                this.toolStripSeparator2,
                this.btFiltrar,
                this.btAtualizar,
                this.btSelecionarColunas,
                this.toolStripSeparator1,
                this.btExportar});
            this.toolBar.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new Point(0, 0);
            this.toolBar.MinimumSize = new Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new Padding(4);
            this.toolBar.RenderMode = ToolStripRenderMode.System;
            this.toolBar.RightToLeft = RightToLeft.No;
            this.toolBar.Size = new Size(1008, 50);
            this.toolBar.TabIndex = 31;
            this.toolBar.TabStop = true;
            //
            // btRatear
            //
            this.btRatear.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnRateioAgricola,
                this.miRateioPecuario,
                this.mnRateioPorCentroDeCustos,
                this.mnRateioPorContrato,
                this.mnRateioMisto});
            this.btRatear.Font = new Font("Segoe UI", 8.25F);
            this.btRatear.Image = (Image)resources.GetObject("btRatear.Image");
            this.btRatear.ImageScaling = ToolStripItemImageScaling.None;
            this.btRatear.ImageTransparentColor = Color.Magenta;
            this.btRatear.Margin = new Padding(0, 1, 4, 0);
            this.btRatear.Name = "btRatear";
            this.btRatear.Size = new Size(53, 41);
            this.btRatear.Text = "Ratear";
            this.btRatear.TextImageRelation = TextImageRelation.ImageAboveText;
            //
            // mnRateioAgricola
            //
            this.mnRateioAgricola.Name = "mnRateioAgricola";
            this.mnRateioAgricola.ShortcutKeyDisplayString = "F3";
            this.mnRateioAgricola.ShortcutKeys = Keys.F3;
            this.mnRateioAgricola.Size = new Size(324, 22);
            this.mnRateioAgricola.Text = "Rateio agrícola...";
            this.mnRateioAgricola.Click += new EventHandler(this.mnRateioAgricola_Click);
            //
            // miRateioPecuario
            //
            this.miRateioPecuario.Name = "miRateioPecuario";
            this.miRateioPecuario.ShortcutKeys = Keys.F8;
            this.miRateioPecuario.Size = new Size(324, 22);
            this.miRateioPecuario.Text = "Rateio pecuário...";
            this.miRateioPecuario.Click += new EventHandler(this.mnRateioPecuario_Click);
            //
            // mnRateioPorCentroDeCustos
            //
            this.mnRateioPorCentroDeCustos.Name = "mnRateioPorCentroDeCustos";
            this.mnRateioPorCentroDeCustos.ShortcutKeyDisplayString = "F4";
            this.mnRateioPorCentroDeCustos.ShortcutKeys = Keys.F4;
            this.mnRateioPorCentroDeCustos.Size = new Size(324, 22);
            this.mnRateioPorCentroDeCustos.Text = "Rateio por centro de custos...";
            this.mnRateioPorCentroDeCustos.Click += new EventHandler(this.mnRateioPorCentroDeCustos_Click);
            //
            // mnRateioPorContrato
            //
            this.mnRateioPorContrato.Name = "mnRateioPorContrato";
            this.mnRateioPorContrato.ShortcutKeyDisplayString = "F9";
            this.mnRateioPorContrato.ShortcutKeys = Keys.F9;
            this.mnRateioPorContrato.Size = new Size(324, 22);
            this.mnRateioPorContrato.Text = "Rateio por contrato...";
            this.mnRateioPorContrato.Click += new EventHandler(this.mnRateioPorContrato_Click);
            //
            // mnRateioMisto
            //
            this.mnRateioMisto.Name = "mnRateioMisto";
            this.mnRateioMisto.ShortcutKeys = Keys.F11;
            this.mnRateioMisto.Size = new Size(324, 22);
            this.mnRateioMisto.Text = "Rateio por contrato e/ou centro de custos...";
            this.mnRateioMisto.Click += new EventHandler(this.mnRateioMisto_Click);
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 42);
            //
            // btRazao
            //
            this.btRazao.Font = new Font("Segoe UI", 8.25F);
            this.btRazao.Image = Properties.Resources.application_view_list;
            this.btRazao.ImageScaling = ToolStripItemImageScaling.None;
            this.btRazao.ImageTransparentColor = Color.Magenta;
            this.btRazao.Margin = new Padding(0, 1, 4, 0);
            this.btRazao.Name = "btRazao";
            this.btRazao.Size = new Size(42, 41);
            this.btRazao.Text = "Razão";
            this.btRazao.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btRazao.Click += new EventHandler(this.btRazao_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 42);
            //
            // btFiltrar
            //
            this.btFiltrar.Font = new Font("Segoe UI", 8.25F);
            this.btFiltrar.Image = (Image)resources.GetObject("btFiltrar.Image");
            this.btFiltrar.ImageScaling = ToolStripItemImageScaling.None;
            this.btFiltrar.ImageTransparentColor = Color.Magenta;
            this.btFiltrar.Margin = new Padding(0, 1, 4, 0);
            this.btFiltrar.Name = "btFiltrar";
            this.btFiltrar.Size = new Size(50, 41);
            this.btFiltrar.Text = "Filtrar";
            this.btFiltrar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btFiltrar.ToolTipText = "Filtrar";
            this.btFiltrar.DropDownOpening += new EventHandler(this.btFiltrar_DropDownOpening);
            this.btFiltrar.DropDownItemClicked += new ToolStripItemClickedEventHandler(this.btFiltrar_DropDownItemClicked);
            //
            // btAtualizar
            //
            this.btAtualizar.Font = new Font("Segoe UI", 8.25F);
            this.btAtualizar.Image = (Image)resources.GetObject("btAtualizar.Image");
            this.btAtualizar.ImageScaling = ToolStripItemImageScaling.None;
            this.btAtualizar.ImageTransparentColor = Color.Magenta;
            this.btAtualizar.Margin = new Padding(0, 1, 4, 0);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new Size(56, 41);
            this.btAtualizar.Text = "Atualizar";
            this.btAtualizar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btAtualizar.ToolTipText = "Atualizar (F5)";
            this.btAtualizar.Click += new EventHandler(this.btAtualizar_Click);
            //
            // btSelecionarColunas
            //
            this.btSelecionarColunas.Font = new Font("Segoe UI", 8.25F);
            this.btSelecionarColunas.Image = (Image)resources.GetObject("btSelecionarColunas.Image");
            this.btSelecionarColunas.ImageScaling = ToolStripItemImageScaling.None;
            this.btSelecionarColunas.ImageTransparentColor = Color.Magenta;
            this.btSelecionarColunas.Margin = new Padding(0, 1, 4, 0);
            this.btSelecionarColunas.Name = "btSelecionarColunas";
            this.btSelecionarColunas.Size = new Size(109, 41);
            this.btSelecionarColunas.Text = "Selecionar Colunas";
            this.btSelecionarColunas.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btSelecionarColunas.ToolTipText = "Selecionar colunas";
            this.btSelecionarColunas.Click += new EventHandler(this.btSelecionarColunas_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 42);
            //
            // btExportar
            //
            this.btExportar.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnExportarParaExcel,
                this.mnExportarParaPdf});
            this.btExportar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btExportar.Image = Properties.Resources.baseline_get_app_black_18dp;
            this.btExportar.ImageScaling = ToolStripItemImageScaling.None;
            this.btExportar.ImageTransparentColor = Color.Magenta;
            this.btExportar.Margin = new Padding(0, 1, 4, 0);
            this.btExportar.Name = "btExportar";
            this.btExportar.Size = new Size(63, 41);
            this.btExportar.Text = "Exportar";
            this.btExportar.TextImageRelation = TextImageRelation.ImageAboveText;
            //
            // mnExportarParaExcel
            //
            this.mnExportarParaExcel.Image = Properties.Resources.page_white_excel;
            this.mnExportarParaExcel.ImageScaling = ToolStripItemImageScaling.None;
            this.mnExportarParaExcel.Name = "mnExportarParaExcel";
            this.mnExportarParaExcel.ShortcutKeys = Keys.F6;
            this.mnExportarParaExcel.Size = new Size(118, 22);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new EventHandler(this.mnExportarParaExcel_Click);
            //
            // mnExportarParaPdf
            //
            this.mnExportarParaPdf.Image = Properties.Resources.page_white_acrobat;
            this.mnExportarParaPdf.ImageScaling = ToolStripItemImageScaling.None;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = Keys.F7;
            this.mnExportarParaPdf.Size = new Size(118, 22);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new EventHandler(this.mnExportarParaPdf_Click);
            //
            // grid
            //
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid.AutoGenerateColumns = false;
            this.grid.BackgroundColor = SystemColors.Window;
            this.grid.BorderStyle = BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new DataGridViewColumn[] {
                this.NomeDaEmpresa,
                this.NomeDoCentroDeCusto,
                this.NomeDaConta,
                this.Debitos,
                this.CreditosDeRateio,
                this.OutrosCreditos,
                this.SaldoARatear});
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.GridColor = SystemColors.ControlLight;
            this.grid.Location = new Point(3, 65);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidth = 18;
            this.grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new Size(1002, 327);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 1;
            this.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.CellPainting += new DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            //
            // bindingSource
            //
            this.bindingSource.DataSource = typeof(RelatorioDeRateioViewModel.ItemVM);
            //
            // lbAnoAgricola
            //
            this.lbAnoAgricola.Anchor = AnchorStyles.Left;
            this.lbAnoAgricola.AutoSize = true;
            this.lbAnoAgricola.Location = new Point(3, 0);
            this.lbAnoAgricola.Name = "lbAnoAgricola";
            this.lbAnoAgricola.Size = new Size(26, 13);
            this.lbAnoAgricola.TabIndex = 0;
            this.lbAnoAgricola.Text = "Ano";
            //
            // cbAnoAgricola
            //
            this.cbAnoAgricola.Anchor = AnchorStyles.Left;
            this.cbAnoAgricola.DisplayMember = "AnoFormatado";
            this.cbAnoAgricola.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAnoAgricola.FormattingEnabled = true;
            this.cbAnoAgricola.Location = new Point(3, 17);
            this.cbAnoAgricola.Name = "cbAnoAgricola";
            this.cbAnoAgricola.Size = new Size(85, 21);
            this.cbAnoAgricola.TabIndex = 1;
            this.cbAnoAgricola.ValueMember = "Id";
            //
            // label5
            //
            this.label5.Anchor = AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(206, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(55, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Data Final";
            //
            // label4
            //
            this.label4.Anchor = AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(94, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(60, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Data Inicial";
            //
            // layoutExterno
            //
            this.layoutExterno.AutoSize = true;
            this.layoutExterno.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.layoutExterno.ColumnCount = 1;
            this.layoutExterno.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.layoutExterno.Controls.Add(this.grid, 0, 1);
            this.layoutExterno.Controls.Add(this.panelFiltro, 0, 0);
            this.layoutExterno.Dock = DockStyle.Fill;
            this.layoutExterno.Location = new Point(0, 50);
            this.layoutExterno.Name = "layoutExterno";
            this.layoutExterno.RowCount = 2;
            this.layoutExterno.RowStyles.Add(new RowStyle());
            this.layoutExterno.RowStyles.Add(new RowStyle());
            this.layoutExterno.Size = new Size(1008, 395);
            this.layoutExterno.TabIndex = 0;
            //
            // panelFiltro
            //
            this.panelFiltro.AutoSize = true;
            this.panelFiltro.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelFiltro.ColumnCount = 5;
            this.panelFiltro.ColumnStyles.Add(new ColumnStyle());
            this.panelFiltro.ColumnStyles.Add(new ColumnStyle());
            this.panelFiltro.ColumnStyles.Add(new ColumnStyle());
            this.panelFiltro.ColumnStyles.Add(new ColumnStyle());
            this.panelFiltro.ColumnStyles.Add(new ColumnStyle());
            this.panelFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.panelFiltro.Controls.Add(this.btCancelar, 4, 1);
            this.panelFiltro.Controls.Add(this.lbAnoAgricola, 0, 0);
            this.panelFiltro.Controls.Add(this.cbAnoAgricola, 0, 1);
            this.panelFiltro.Controls.Add(this.label4, 1, 0);
            this.panelFiltro.Controls.Add(this.tbDataInicial, 1, 1);
            this.panelFiltro.Controls.Add(this.tbDataFinal, 2, 1);
            this.panelFiltro.Controls.Add(this.label5, 2, 0);
            this.panelFiltro.Controls.Add(this.btOk, 3, 1);
            this.panelFiltro.Location = new Point(6, 10);
            this.panelFiltro.Margin = new Padding(6, 10, 6, 10);
            this.panelFiltro.Name = "panelFiltro";
            this.panelFiltro.RowCount = 2;
            this.panelFiltro.RowStyles.Add(new RowStyle());
            this.panelFiltro.RowStyles.Add(new RowStyle());
            this.panelFiltro.Size = new Size(447, 42);
            this.panelFiltro.TabIndex = 0;
            //
            // btCancelar
            //
            this.btCancelar.Anchor = AnchorStyles.Left;
            this.btCancelar.BackColor = SystemColors.MenuHighlight;
            this.btCancelar.FlatStyle = FlatStyle.Flat;
            this.btCancelar.ForeColor = Color.White;
            this.btCancelar.Location = new Point(384, 16);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new Size(60, 23);
            this.btCancelar.TabIndex = 11;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = false;
            this.btCancelar.Click += new EventHandler(this.btCancelar_Click);
            //
            // tbDataInicial
            //
            this.tbDataInicial.Location = new Point(95, 17);
            this.tbDataInicial.Margin = new Padding(4);
            this.tbDataInicial.Name = "tbDataInicial";
            this.tbDataInicial.Size = new Size(104, 21);
            this.tbDataInicial.TabIndex = 7;
            //
            // tbDataFinal
            //
            this.tbDataFinal.Location = new Point(207, 17);
            this.tbDataFinal.Margin = new Padding(4);
            this.tbDataFinal.Name = "tbDataFinal";
            this.tbDataFinal.Size = new Size(104, 21);
            this.tbDataFinal.TabIndex = 9;
            //
            // btOk
            //
            this.btOk.Anchor = AnchorStyles.Left;
            this.btOk.BackColor = SystemColors.MenuHighlight;
            this.btOk.FlatStyle = FlatStyle.Flat;
            this.btOk.ForeColor = Color.White;
            this.btOk.Location = new Point(318, 16);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(60, 23);
            this.btOk.TabIndex = 10;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = false;
            this.btOk.Click += new EventHandler(this.btOk_Click);
            //
            // timer
            //
            this.timer.Interval = 750;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            //
            // tbLocalizar
            //
            this.tbLocalizar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbLocalizar.Location = new Point(772, 15);
            this.tbLocalizar.Margin = new Padding(3, 3, 0, 3);
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new Size(234, 21);
            this.tbLocalizar.TabIndex = 32;
            this.tbLocalizar.TabStop = false;
            this.tbLocalizar.TextChanged += new EventHandler(this.tbLocalizar_TextChanged);
            this.tbLocalizar.KeyDown += new KeyEventHandler(this.tbLocalizar_KeyDown);
            //
            // imageList
            //
            this.imageList.ImageStream = (ImageListStreamer)resources.GetObject("imageList.ImageStream");
            this.imageList.TransparentColor = Color.Transparent;
            this.imageList.Images.SetKeyName(0, "filter.png");
            //
            // NomeDaEmpresa
            //
            this.NomeDaEmpresa.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDaEmpresa.DataPropertyName = "NomeDaEmpresa";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Padding = new Padding(4, 0, 0, 0);
            this.NomeDaEmpresa.DefaultCellStyle = dataGridViewCellStyle4;
            this.NomeDaEmpresa.HeaderText = "Empresa";
            this.NomeDaEmpresa.MinimumWidth = 6;
            this.NomeDaEmpresa.Name = "NomeDaEmpresa";
            this.NomeDaEmpresa.ReadOnly = true;
            this.NomeDaEmpresa.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.NomeDaEmpresa.Width = 54;
            //
            // NomeDoCentroDeCusto
            //
            this.NomeDoCentroDeCusto.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.NomeDoCentroDeCusto.DataPropertyName = "NomeDoCentroDeCusto";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Padding = new Padding(4, 0, 0, 0);
            this.NomeDoCentroDeCusto.DefaultCellStyle = dataGridViewCellStyle5;
            this.NomeDoCentroDeCusto.FillWeight = 50F;
            this.NomeDoCentroDeCusto.HeaderText = "Centro de Custos";
            this.NomeDoCentroDeCusto.MinimumWidth = 104;
            this.NomeDoCentroDeCusto.Name = "NomeDoCentroDeCusto";
            this.NomeDoCentroDeCusto.ReadOnly = true;
            this.NomeDoCentroDeCusto.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // NomeDaConta
            //
            this.NomeDaConta.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.NomeDaConta.DataPropertyName = "DescricaoDaConta";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Padding = new Padding(4, 0, 0, 0);
            this.NomeDaConta.DefaultCellStyle = dataGridViewCellStyle6;
            this.NomeDaConta.FillWeight = 50F;
            this.NomeDaConta.HeaderText = "Conta";
            this.NomeDaConta.MinimumWidth = 100;
            this.NomeDaConta.Name = "NomeDaConta";
            this.NomeDaConta.ReadOnly = true;
            this.NomeDaConta.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // Debitos
            //
            this.Debitos.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Debitos.DataPropertyName = "Debitos";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            dataGridViewCellStyle7.Padding = new Padding(0, 0, 4, 0);
            this.Debitos.DefaultCellStyle = dataGridViewCellStyle7;
            this.Debitos.HeaderText = "Débitos";
            this.Debitos.MinimumWidth = 100;
            this.Debitos.Name = "Debitos";
            this.Debitos.ReadOnly = true;
            this.Debitos.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Debitos.Width = 125;
            //
            // CreditosDeRateio
            //
            this.CreditosDeRateio.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.CreditosDeRateio.DataPropertyName = "CreditosDeRateio";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            dataGridViewCellStyle8.Padding = new Padding(0, 0, 4, 0);
            this.CreditosDeRateio.DefaultCellStyle = dataGridViewCellStyle8;
            this.CreditosDeRateio.HeaderText = "Créditos de_Rateio";
            this.CreditosDeRateio.MinimumWidth = 6;
            this.CreditosDeRateio.Name = "CreditosDeRateio";
            this.CreditosDeRateio.ReadOnly = true;
            this.CreditosDeRateio.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.CreditosDeRateio.Width = 125;
            //
            // OutrosCreditos
            //
            this.OutrosCreditos.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.OutrosCreditos.DataPropertyName = "OutrosCreditos";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            dataGridViewCellStyle9.Padding = new Padding(0, 0, 4, 0);
            this.OutrosCreditos.DefaultCellStyle = dataGridViewCellStyle9;
            this.OutrosCreditos.HeaderText = "Outros_Créditos";
            this.OutrosCreditos.MinimumWidth = 6;
            this.OutrosCreditos.Name = "OutrosCreditos";
            this.OutrosCreditos.ReadOnly = true;
            this.OutrosCreditos.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.OutrosCreditos.Width = 125;
            //
            // SaldoARatear
            //
            this.SaldoARatear.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.SaldoARatear.DataPropertyName = "SaldoARatear";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            dataGridViewCellStyle10.Padding = new Padding(0, 0, 4, 0);
            this.SaldoARatear.DefaultCellStyle = dataGridViewCellStyle10;
            this.SaldoARatear.HeaderText = "Saldo a_Ratear";
            this.SaldoARatear.MinimumWidth = 6;
            this.SaldoARatear.Name = "SaldoARatear";
            this.SaldoARatear.ReadOnly = true;
            this.SaldoARatear.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.SaldoARatear.Width = 125;
            //
            // RelatorioDeRateioView
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(1008, 445);
            this.Controls.Add(this.tbLocalizar);
            this.Controls.Add(this.layoutExterno);
            this.Controls.Add(this.pnFiltro);
            this.Controls.Add(this.toolBar);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "RelatorioDeRateioView";
            this.ShowInTaskbar = false;
            this.Text = "057 - Rateios";
            this.Load += new EventHandler(this.view_Load);
            this.KeyDown += new KeyEventHandler(this.view_KeyDown);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bindingSource).EndInit();
            this.layoutExterno.ResumeLayout(false);
            this.layoutExterno.PerformLayout();
            this.panelFiltro.ResumeLayout(false);
            this.panelFiltro.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion designer
    }
}
