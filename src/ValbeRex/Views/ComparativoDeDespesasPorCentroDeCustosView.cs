/*
 * Shows a read-only grid of accounting groups with one value column per cost center, and lets the
 * user filter, refresh, export and open a ledger from a value. The view model is created with this
 * form and holds the rows, the cost centers and the filter state. Load refreshes the view model,
 * then binds the grid and the filter labels to it. Column building waits for Shown, and runs again
 * after each refresh or applied filter. Clicking a value cell passes its row and column indexes to
 * the view model, and ApresentaRazao opens a modal ledger form.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using ExcelUtility;
using Facilities.classes;
using GRBase.contabil.Views;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;
using Presentation.Infra.Context;
using static DataTransfer.DTO.ComparativoDeDespesasPorCentroDeCustosDTO;
using CentroDeCustoDTO = DataTransfer.DTO.ComparativoDeDespesasPorCentroDeCustosDTO.CentroDeCustoDTO;
using GRBase.generico;
using System.Collections.Generic;
using System.Drawing;
using ValbeRex.Properties;
using PdfUtility;

namespace ValbeRex.Views
{
    public class ComparativoDeDespesasPorCentroDeCustosView : GenericForm, IComparativoDeDespesasPorCentroDeCustosView
    {
        /// <summary>
        /// Built after InitializeComponent so the controls exist. The filter labels and panels read
        /// their text and visibility from it through data bindings.
        /// </summary>
        private readonly ComparativoDeDespesasPorCentroDeCustosViewModel viewModel;

        private IContainer components;
        private Panel pnFiltro;
        private Panel panel2;
        private DataGridView grid;
        private ToolStrip toolBar;
        private ToolStripButton btAtualizar;
        private ToolStripSeparator toolStripSeparator1;
        private BindingSource bindingSource;
        private FlowLayoutPanel panelFiltros;
        private FlowLayoutPanel panelAnoAgricola;
        private Label lbAnoAgricola;
        private FlowLayoutPanel panelCentrosDeCustos;
        private Label lbCentrosDeCustos;
        private PictureBox btRemoverCentrosDeCustos;
        private Button btAdicionarFiltro;
        private FlowLayoutPanel panelBotoesDoFiltro;
        private Button btAplicarFiltro;
        private Button btCancelarFiltro;
        private ContextMenuStrip mnFiltros;
        private ToolStripMenuItem miAnosAgricolas;
        private ToolStripMenuItem miCentrosDeCustos;
        private ToolStripDropDownButton btExportar;
        private ToolStripMenuItem mnExportarParaExcel;
        private ToolStripMenuItem mnExportarParaPdf;
        private DataGridViewTextBoxColumn NomeConta;
        private DataGridViewTextBoxColumn CodigoReduzido;

        #region "Métodos Virtuais da Classe Base"

        /// <summary>
        /// Only builds controls and the view model here; data is loaded later, in view_Load.
        /// </summary>
        public ComparativoDeDespesasPorCentroDeCustosView()
        {
            InitializeComponent();
            viewModel = new ComparativoDeDespesasPorCentroDeCustosViewModel(this);
        }

        /// <summary>
        /// Binds the grid straight to the view model's items, replacing the designer's type-only
        /// bindingSource.
        /// </summary>
        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Itens;
        }

        /// <summary>
        /// Each control property can be bound only once, since WinForms rejects a second binding to
        /// the same property, so this runs only from view_Load.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            lbAnoAgricola.DataBindings.Add("Text", viewModel, "NomeDoAnoAgricola");
            lbCentrosDeCustos.DataBindings.Add("Text", viewModel, "NomesDosCentrosDeCustos");
            panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, "IsBotoesDoFiltroVisiveis");
            panelCentrosDeCustos.DataBindings.Add("Visible", viewModel, "IsFiltrarCentrosDeCustos");
        }

        #endregion

        /// <summary>
        /// ShowDialog blocks until the ledger form is closed, so this method returns only after the
        /// user leaves it.
        /// </summary>
        public void ApresentaRazao(FiltroDoRazaoContabilDTO filtro)
        {
            var view = new RazaoContabilView(filtro)
            {
                ShowIcon = false,
                Size = new System.Drawing.Size(1000, 700),
                StartPosition = FormStartPosition.CenterScreen
            };
            view.ShowDialog();
            view.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Keeps the two designer columns (account name and code) at indexes 0 and 1, so the grid
        /// must already hold them. It then replaces every other column with one per cost center.
        /// For example, sequences 1, 2 and 25 yield Valor01 and Valor02 only.
        /// </summary>
        private void criaColunas()
        {
            var primeiraColuna = grid.Columns[0];
            var segundaColuna = grid.Columns[1];
            grid.Columns.Clear();
            grid.Columns.Add(primeiraColuna);
            grid.Columns.Add(segundaColuna);
            foreach (var centroDeCusto in viewModel.CentrosDeCustos)
            {
                // Sequences above 19 get no column, so the highest bound property is Valor19.
                if (centroDeCusto.Sequencia > 19)
                {
                    continue;
                }
                criaColuna(centroDeCusto);
            }
        }

        /// <summary>
        /// The two-digit name doubles as the bound property, so sequence 7 binds to Valor07 on each
        /// row item. A link column makes clicks on its values raise CellContentClick.
        /// </summary>
        private void criaColuna(CentroDeCustoDTO centroDeCusto)
        {
            var nome = $"Valor{centroDeCusto.Sequencia:00}";
            var coluna = new DataGridViewLinkColumn
            {
                Name = nome,
                DataPropertyName = nome,
                HeaderText = centroDeCusto.Nome,
                Visible = true,
                DefaultCellStyle = new DataGridViewCellStyle
                {
                    Alignment = DataGridViewContentAlignment.MiddleRight,
                    Format = "#,##0.00",
                    SelectionBackColor = Color.Transparent,
                    SelectionForeColor = Color.Black,
                    ForeColor = Color.Black
                },
                AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
                Width = 90
            };
            grid.Columns.Add(coluna);
            // Black text that turns blue only while pressed and underlines on hover, with no
            // visited color, so values read as plain numbers until pointed at.
            coluna.TrackVisitedState = false;
            coluna.ActiveLinkColor = Color.Blue;
            coluna.LinkBehavior = LinkBehavior.HoverUnderline;
            coluna.LinkColor = Color.Black;
        }

        /// <summary>
        /// The view model must be loaded before binding, so the grid and labels start with its
        /// data.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            viewModel.Atualiza();
            AtribuiDataSources();
            AtribuiDataBindings();
        }

        /// <summary>
        /// Runs after Load, so CentrosDeCustos is already filled when the columns are built.
        /// </summary>
        private void view_Shown(object sender, EventArgs e)
        {
            criaColunas();
        }
   
        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while the grid has focus. F5 reuses
        /// the refresh handler.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F5:
                    btAtualizar_Click(btAtualizar, null);
                    break;
            }
        }

        /// <summary>
        /// Cancelling the print setup returns before the wait cursor is set, but finally still
        /// restores the default cursor.
        /// </summary>
        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                var frConfiguraImpressao = new FConfiguraImpressao();
                if (frConfiguraImpressao.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                showWaitCursor();
                var indice = frConfiguraImpressao.cbPapel.SelectedIndex;
                // Landscape only when the orientation text is exactly "Paisagem"; any other text
                // gives portrait.
                var paisagem = frConfiguraImpressao.cbOrientacao.Text == "Paisagem";
                PdfViewer.View(FileWriter.Write(PdfBuilder.Build(indice, this.grid, this.Text, viewModel.DescricoesDosFiltros, Presentation.Infra.Context.Context.NomeDoAplicativo, paisagem)));
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Flattens each filter pair into one line, so key "Ano" with value "X" becomes
                // "Ano X".
                var descricoesDosFiltros = viewModel.DescricoesDosFiltros.Select(d => $"{d.Key} {d.Value}").ToList();
                showWaitCursor();
                XlsViewer.View(this.grid, Presentation.Infra.Context.Context.NomeDoAplicativo, this.Text, descricoesDosFiltros);
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        /// <summary>
        /// Columns are rebuilt because a refresh can change the set of cost centers.
        /// </summary>
        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.Atualiza();
            criaColunas();
        }

        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            viewModel.ConsultaRazao(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// RowIndex is -1 for the header row, which has no item and is skipped. Rows with Grau 1
        /// keep the regular font, and every deeper level is painted bold.
        /// </summary>
        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (viewModel.Itens[e.RowIndex].Grau == 1)
            {
                return;
            }
            e.CellStyle.Font = Fontes.Bold;
        }

        /// <summary>
        /// Applying a filter can change the cost centers, so the columns are rebuilt after it.
        /// </summary>
        private void btAplicarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.AplicaFiltro();
            criaColunas();
        }

        /// <summary>
        /// Unlike applying, cancelling leaves the current columns as they are.
        /// </summary>
        private void btCancelarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.CancelaFiltro();
        }

        /// <summary>
        /// Converts the button's bottom-left corner to screen coordinates so the menu opens just
        /// below it.
        /// </summary>
        private void btAdicionarFiltro_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            var position = new Point(0, button.Height);
            position = button.PointToScreen(position);
            mnFiltros.Show(position);
        }

        /// <summary>
        /// The cost center item acts only while that filter is off. Once it is on, reselection goes
        /// through the label click.
        /// </summary>
        private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            mnFiltros.Close();
            if (e.ClickedItem == miAnosAgricolas)
            {
                viewModel.SelecionaAnoAgricola();
            }
            else if (e.ClickedItem == miCentrosDeCustos && !viewModel.IsFiltrarCentrosDeCustos)
            {
                viewModel.IsFiltrarCentrosDeCustos = true;
                viewModel.SelecionaCentrosDeCustos();
            }
        }

        private void lbAnosAgricolas_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaAnoAgricola();
        }

        private void lbCentrosDeCustos_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaCentrosDeCustos();
        }

        /// <summary>
        /// Only hides the cost center filter through its binding; the grid is not reloaded here.
        /// </summary>
        private void btRemoverCentrosDeCustos_Click(object sender, EventArgs e)
        {
            viewModel.IsFiltrarCentrosDeCustos = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is off, so only the two designer columns and those added by
        /// criaColunas appear. KeyPreview lets view_KeyDown see keys before child controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var estiloCabecalhoColunas = new DataGridViewCellStyle();
            var estiloPadraoGrid = new DataGridViewCellStyle();
            var estiloCabecalhoLinhas = new DataGridViewCellStyle();
            var estiloNomeConta = new DataGridViewCellStyle();
            var estiloCodigoReduzido = new DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof(ComparativoDeDespesasPorCentroDeCustosView));
            this.panel2 = new Panel();
            this.grid = new DataGridView();
            this.NomeConta = new DataGridViewTextBoxColumn();
            this.CodigoReduzido = new DataGridViewTextBoxColumn();
            this.bindingSource = new BindingSource(this.components);
            this.pnFiltro = new Panel();
            this.toolBar = new ToolStrip();
            this.btAtualizar = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btExportar = new ToolStripDropDownButton();
            this.mnExportarParaExcel = new ToolStripMenuItem();
            this.mnExportarParaPdf = new ToolStripMenuItem();
            this.panelFiltros = new FlowLayoutPanel();
            this.panelAnoAgricola = new FlowLayoutPanel();
            this.lbAnoAgricola = new Label();
            this.panelCentrosDeCustos = new FlowLayoutPanel();
            this.lbCentrosDeCustos = new Label();
            this.btRemoverCentrosDeCustos = new PictureBox();
            this.btAdicionarFiltro = new Button();
            this.panelBotoesDoFiltro = new FlowLayoutPanel();
            this.btAplicarFiltro = new Button();
            this.btCancelarFiltro = new Button();
            this.mnFiltros = new ContextMenuStrip(this.components);
            this.miAnosAgricolas = new ToolStripMenuItem();
            this.miCentrosDeCustos = new ToolStripMenuItem();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.grid).BeginInit();
            ((ISupportInitialize)this.bindingSource).BeginInit();
            this.toolBar.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.panelAnoAgricola.SuspendLayout();
            this.panelCentrosDeCustos.SuspendLayout();
            ((ISupportInitialize)this.btRemoverCentrosDeCustos).BeginInit();
            this.panelBotoesDoFiltro.SuspendLayout();
            this.mnFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.grid);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 50);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(3);
            this.panel2.Size = new Size(995, 366);
            this.panel2.TabIndex = 10;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = SystemColors.Window;
            this.grid.BorderStyle = BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            estiloCabecalhoColunas.BackColor = SystemColors.Control;
            estiloCabecalhoColunas.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            estiloCabecalhoColunas.ForeColor = SystemColors.WindowText;
            estiloCabecalhoColunas.SelectionBackColor = SystemColors.Highlight;
            estiloCabecalhoColunas.SelectionForeColor = SystemColors.HighlightText;
            estiloCabecalhoColunas.WrapMode = DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = estiloCabecalhoColunas;
            this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new DataGridViewColumn[] { this.NomeConta, this.CodigoReduzido });
            this.grid.DataSource = this.bindingSource;
            estiloPadraoGrid.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloPadraoGrid.BackColor = SystemColors.Window;
            estiloPadraoGrid.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            estiloPadraoGrid.ForeColor = SystemColors.ControlText;
            estiloPadraoGrid.SelectionBackColor = SystemColors.MenuHighlight;
            estiloPadraoGrid.SelectionForeColor = SystemColors.HighlightText;
            estiloPadraoGrid.WrapMode = DataGridViewTriState.False;
            this.grid.DefaultCellStyle = estiloPadraoGrid;
            this.grid.GridColor = SystemColors.ControlLight;
            this.grid.Location = new Point(3, 38);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            estiloCabecalhoLinhas.BackColor = SystemColors.Control;
            estiloCabecalhoLinhas.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            estiloCabecalhoLinhas.ForeColor = SystemColors.WindowText;
            estiloCabecalhoLinhas.SelectionBackColor = SystemColors.Highlight;
            estiloCabecalhoLinhas.SelectionForeColor = SystemColors.HighlightText;
            estiloCabecalhoLinhas.WrapMode = DataGridViewTriState.False;
            this.grid.RowHeadersDefaultCellStyle = estiloCabecalhoLinhas;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidth = 18;
            this.grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new Size(992, 326);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 9;
            this.grid.CellContentClick += new DataGridViewCellEventHandler(this.grid_CellContentClick);
            this.grid.CellPainting += new DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            // 
            // NomeConta
            // 
            this.NomeConta.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeConta.DataPropertyName = "NomeConta";
            estiloNomeConta.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.NomeConta.DefaultCellStyle = estiloNomeConta;
            this.NomeConta.HeaderText = "Conta";
            this.NomeConta.MinimumWidth = 6;
            this.NomeConta.Name = "NomeConta";
            this.NomeConta.ReadOnly = true;
            this.NomeConta.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.NomeConta.Width = 42;
            // 
            // CodigoReduzido
            // 
            this.CodigoReduzido.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.CodigoReduzido.DataPropertyName = "CodigoReduzido";
            estiloCodigoReduzido.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloCodigoReduzido.Format = "#";
            this.CodigoReduzido.DefaultCellStyle = estiloCodigoReduzido;
            this.CodigoReduzido.HeaderText = "Código";
            this.CodigoReduzido.MinimumWidth = 6;
            this.CodigoReduzido.Name = "CodigoReduzido";
            this.CodigoReduzido.ReadOnly = true;
            this.CodigoReduzido.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.CodigoReduzido.Width = 70;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ComparativoDeDespesasPorCentroDeCustosViewModel.GrupoContabilVM);
            // 
            // pnFiltro
            // 
            this.pnFiltro.AutoSize = true;
            this.pnFiltro.Dock = DockStyle.Top;
            this.pnFiltro.Location = new Point(0, 50);
            this.pnFiltro.Name = "pnFiltro";
            this.pnFiltro.Size = new Size(995, 0);
            this.pnFiltro.TabIndex = 7;
            // 
            // toolBar
            // 
            this.toolBar.BackColor = Color.LightSteelBlue;
            this.toolBar.GripStyle = ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new Size(20, 20);
            this.toolBar.Items.AddRange(new ToolStripItem[] { this.btAtualizar, this.toolStripSeparator1, this.btExportar });
            this.toolBar.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new Point(0, 0);
            this.toolBar.Margin = new Padding(6);
            this.toolBar.MinimumSize = new Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new Padding(4);
            this.toolBar.RenderMode = ToolStripRenderMode.System;
            this.toolBar.RightToLeft = RightToLeft.No;
            this.toolBar.Size = new Size(995, 50);
            this.toolBar.TabIndex = 31;
            this.toolBar.TabStop = true;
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 42);
            // 
            // btExportar
            // 
            this.btExportar.DropDownItems.AddRange(new ToolStripItem[] { this.mnExportarParaExcel, this.mnExportarParaPdf });
            this.btExportar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btExportar.Image = Resources.baseline_get_app_black_18dp;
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
            this.mnExportarParaExcel.Image = Resources.page_white_excel;
            this.mnExportarParaExcel.ImageScaling = ToolStripItemImageScaling.None;
            this.mnExportarParaExcel.Name = "mnExportarParaExcel";
            this.mnExportarParaExcel.ShortcutKeys = Keys.F6;
            this.mnExportarParaExcel.Size = new Size(118, 22);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new EventHandler(this.mnExportarParaExcel_Click);
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Image = Resources.page_white_acrobat;
            this.mnExportarParaPdf.ImageScaling = ToolStripItemImageScaling.None;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = Keys.F7;
            this.mnExportarParaPdf.Size = new Size(118, 22);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new EventHandler(this.mnExportarParaPdf_Click);
            // 
            // panelFiltros
            // 
            this.panelFiltros.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelFiltros.AutoSize = true;
            this.panelFiltros.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelFiltros.Controls.Add(this.panelAnoAgricola);
            this.panelFiltros.Controls.Add(this.panelCentrosDeCustos);
            this.panelFiltros.Controls.Add(this.btAdicionarFiltro);
            this.panelFiltros.Controls.Add(this.panelBotoesDoFiltro);
            this.panelFiltros.Location = new Point(3, 50);
            this.panelFiltros.Margin = new Padding(0);
            this.panelFiltros.MinimumSize = new Size(450, 0);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Size = new Size(450, 34);
            this.panelFiltros.TabIndex = 32;
            // 
            // panelAnoAgricola
            // 
            this.panelAnoAgricola.AutoSize = true;
            this.panelAnoAgricola.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelAnoAgricola.BackColor = Color.LemonChiffon;
            this.panelAnoAgricola.Controls.Add(this.lbAnoAgricola);
            this.panelAnoAgricola.ForeColor = Color.White;
            this.panelAnoAgricola.Location = new Point(3, 5);
            this.panelAnoAgricola.Margin = new Padding(3, 5, 3, 5);
            this.panelAnoAgricola.MinimumSize = new Size(0, 24);
            this.panelAnoAgricola.Name = "panelAnoAgricola";
            this.panelAnoAgricola.Padding = new Padding(2);
            this.panelAnoAgricola.Size = new Size(34, 24);
            this.panelAnoAgricola.TabIndex = 6;
            // 
            // lbAnoAgricola
            // 
            this.lbAnoAgricola.Anchor = AnchorStyles.Left;
            this.lbAnoAgricola.AutoSize = true;
            this.lbAnoAgricola.Cursor = Cursors.Hand;
            this.lbAnoAgricola.ForeColor = Color.Black;
            this.lbAnoAgricola.Location = new Point(5, 5);
            this.lbAnoAgricola.Margin = new Padding(3, 3, 1, 3);
            this.lbAnoAgricola.MinimumSize = new Size(0, 13);
            this.lbAnoAgricola.Name = "lbAnoAgricola";
            this.lbAnoAgricola.Size = new Size(26, 13);
            this.lbAnoAgricola.TabIndex = 7;
            this.lbAnoAgricola.Text = "Ano";
            this.lbAnoAgricola.TextAlign = ContentAlignment.MiddleCenter;
            this.lbAnoAgricola.Click += new EventHandler(this.lbAnosAgricolas_Click);
            // 
            // panelCentrosDeCustos
            // 
            this.panelCentrosDeCustos.AutoSize = true;
            this.panelCentrosDeCustos.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelCentrosDeCustos.BackColor = Color.LemonChiffon;
            this.panelCentrosDeCustos.Controls.Add(this.lbCentrosDeCustos);
            this.panelCentrosDeCustos.Controls.Add(this.btRemoverCentrosDeCustos);
            this.panelCentrosDeCustos.ForeColor = Color.White;
            this.panelCentrosDeCustos.Location = new Point(43, 5);
            this.panelCentrosDeCustos.Margin = new Padding(3, 5, 3, 5);
            this.panelCentrosDeCustos.Name = "panelCentrosDeCustos";
            this.panelCentrosDeCustos.Padding = new Padding(2);
            this.panelCentrosDeCustos.Size = new Size(124, 24);
            this.panelCentrosDeCustos.TabIndex = 5;
            // 
            // lbCentrosDeCustos
            // 
            this.lbCentrosDeCustos.Anchor = AnchorStyles.Left;
            this.lbCentrosDeCustos.AutoSize = true;
            this.lbCentrosDeCustos.Cursor = Cursors.Hand;
            this.lbCentrosDeCustos.ForeColor = Color.Black;
            this.lbCentrosDeCustos.Location = new Point(5, 5);
            this.lbCentrosDeCustos.Margin = new Padding(3, 1, 1, 1);
            this.lbCentrosDeCustos.MinimumSize = new Size(0, 13);
            this.lbCentrosDeCustos.Name = "lbCentrosDeCustos";
            this.lbCentrosDeCustos.Size = new Size(96, 13);
            this.lbCentrosDeCustos.TabIndex = 0;
            this.lbCentrosDeCustos.Text = "Centros de Custos";
            this.lbCentrosDeCustos.TextAlign = ContentAlignment.MiddleCenter;
            this.lbCentrosDeCustos.Click += new EventHandler(this.lbCentrosDeCustos_Click);
            // 
            // btRemoverCentrosDeCustos
            // 
            this.btRemoverCentrosDeCustos.Anchor = AnchorStyles.Left;
            this.btRemoverCentrosDeCustos.BackColor = Color.LemonChiffon;
            this.btRemoverCentrosDeCustos.Cursor = Cursors.Hand;
            this.btRemoverCentrosDeCustos.Image = Resources.ic_clear_black_18dp_1x;
            this.btRemoverCentrosDeCustos.Location = new Point(105, 5);
            this.btRemoverCentrosDeCustos.Name = "btRemoverCentrosDeCustos";
            this.btRemoverCentrosDeCustos.Size = new Size(14, 14);
            this.btRemoverCentrosDeCustos.SizeMode = PictureBoxSizeMode.StretchImage;
            this.btRemoverCentrosDeCustos.TabIndex = 7;
            this.btRemoverCentrosDeCustos.TabStop = false;
            this.btRemoverCentrosDeCustos.Click += new EventHandler(this.btRemoverCentrosDeCustos_Click);
            // 
            // btAdicionarFiltro
            // 
            this.btAdicionarFiltro.Anchor = AnchorStyles.Left;
            this.btAdicionarFiltro.AutoSize = true;
            this.btAdicionarFiltro.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btAdicionarFiltro.FlatAppearance.BorderSize = 0;
            this.btAdicionarFiltro.FlatStyle = FlatStyle.Flat;
            this.btAdicionarFiltro.Image = Resources.filtro;
            this.btAdicionarFiltro.Location = new Point(173, 6);
            this.btAdicionarFiltro.Name = "btAdicionarFiltro";
            this.btAdicionarFiltro.Size = new Size(22, 22);
            this.btAdicionarFiltro.TabIndex = 1;
            this.btAdicionarFiltro.UseVisualStyleBackColor = true;
            this.btAdicionarFiltro.Click += new EventHandler(this.btAdicionarFiltro_Click);
            // 
            // panelBotoesDoFiltro
            // 
            this.panelBotoesDoFiltro.Anchor = AnchorStyles.Left;
            this.panelBotoesDoFiltro.AutoSize = true;
            this.panelBotoesDoFiltro.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelBotoesDoFiltro.Controls.Add(this.btAplicarFiltro);
            this.panelBotoesDoFiltro.Controls.Add(this.btCancelarFiltro);
            this.panelBotoesDoFiltro.Location = new Point(198, 2);
            this.panelBotoesDoFiltro.Margin = new Padding(0);
            this.panelBotoesDoFiltro.Name = "panelBotoesDoFiltro";
            this.panelBotoesDoFiltro.Size = new Size(117, 29);
            this.panelBotoesDoFiltro.TabIndex = 4;
            this.panelBotoesDoFiltro.WrapContents = false;
            // 
            // btAplicarFiltro
            // 
            this.btAplicarFiltro.BackColor = SystemColors.MenuHighlight;
            this.btAplicarFiltro.FlatStyle = FlatStyle.Flat;
            this.btAplicarFiltro.ForeColor = Color.White;
            this.btAplicarFiltro.Location = new Point(3, 3);
            this.btAplicarFiltro.Margin = new Padding(3, 3, 1, 3);
            this.btAplicarFiltro.Name = "btAplicarFiltro";
            this.btAplicarFiltro.Size = new Size(49, 23);
            this.btAplicarFiltro.TabIndex = 0;
            this.btAplicarFiltro.Text = "Ok";
            this.btAplicarFiltro.UseVisualStyleBackColor = false;
            this.btAplicarFiltro.Click += new EventHandler(this.btAplicarFiltro_Click);
            // 
            // btCancelarFiltro
            // 
            this.btCancelarFiltro.BackColor = SystemColors.MenuHighlight;
            this.btCancelarFiltro.FlatStyle = FlatStyle.Flat;
            this.btCancelarFiltro.ForeColor = Color.White;
            this.btCancelarFiltro.Location = new Point(54, 3);
            this.btCancelarFiltro.Margin = new Padding(1, 3, 3, 3);
            this.btCancelarFiltro.Name = "btCancelarFiltro";
            this.btCancelarFiltro.Size = new Size(60, 23);
            this.btCancelarFiltro.TabIndex = 1;
            this.btCancelarFiltro.Text = "Cancelar";
            this.btCancelarFiltro.UseVisualStyleBackColor = false;
            this.btCancelarFiltro.Click += new EventHandler(this.btCancelarFiltro_Click);
            // 
            // mnFiltros
            // 
            this.mnFiltros.ImageScalingSize = new Size(20, 20);
            this.mnFiltros.Items.AddRange(new ToolStripItem[] { this.miAnosAgricolas, this.miCentrosDeCustos });
            this.mnFiltros.Name = "mnAcoes";
            this.mnFiltros.Size = new Size(171, 48);
            this.mnFiltros.ItemClicked += new ToolStripItemClickedEventHandler(this.mnFiltros_ItemClicked);
            // 
            // miAnosAgricolas
            // 
            this.miAnosAgricolas.Name = "miAnosAgricolas";
            this.miAnosAgricolas.Size = new Size(170, 22);
            this.miAnosAgricolas.Text = "Ano";
            // 
            // miCentrosDeCustos
            // 
            this.miCentrosDeCustos.Name = "miCentrosDeCustos";
            this.miCentrosDeCustos.Size = new Size(170, 22);
            this.miCentrosDeCustos.Text = "Centros de Custos";
            // 
            // ComparativoDeDespesasPorCentroDeCustosView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(995, 416);
            this.Controls.Add(this.panelFiltros);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnFiltro);
            this.Controls.Add(this.toolBar);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "ComparativoDeDespesasPorCentroDeCustosView";
            this.ShowInTaskbar = false;
            this.Text = "274 - Comparativo de despesas por centro de custos";
            this.Load += new EventHandler(this.view_Load);
            this.Shown += new EventHandler(this.view_Shown);
            this.KeyDown += new KeyEventHandler(this.view_KeyDown);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.grid).EndInit();
            ((ISupportInitialize)this.bindingSource).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.panelFiltros.ResumeLayout(false);
            this.panelFiltros.PerformLayout();
            this.panelAnoAgricola.ResumeLayout(false);
            this.panelAnoAgricola.PerformLayout();
            this.panelCentrosDeCustos.ResumeLayout(false);
            this.panelCentrosDeCustos.PerformLayout();
            ((ISupportInitialize)this.btRemoverCentrosDeCustos).EndInit();
            this.panelBotoesDoFiltro.ResumeLayout(false);
            this.mnFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
