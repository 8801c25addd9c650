/*
 * Shows accounting diary entries in a read-only grid, with all data state held by a
 * DiarioContabilViewModel that receives the form itself as IDiarioContabilView. On Load the form
 * binds the grid and the period controls to the view model and drops the optional columns it marks
 * hidden. It then applies saved column preferences, builds the filter menu from the columns that
 * remain, and loads the data. Toolbar buttons, shortcut keys and grid events forward to the view
 * model to refresh, sort, filter and edit, and most reloads are bracketed by
 * DataGridFacilities.BeginUpdate/EndUpdate. Search text reaches the view model only after a 750 ms
 * pause in typing, and the Excel and PDF exports read the grid as it is displayed.
 */
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.cadastro.Views;
using GRBase.contabil.Views;
using GRBase.generico;
using GRBase.selecao;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;
using Presentation.Infra.Context;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValbeRex.Views
{
    public class DiarioContabilView : GenericFormChild, IDiarioContabilView
    {
        /// <summary>
        /// Created once in the constructor with this form as its view, so the view model can call
        /// back into EditaLancamento.
        /// </summary>
        private readonly DiarioContabilViewModel viewModel;

        #region Controls

        private IContainer components;
        private ToolStrip toolBar;
        private ToolStripDropDownButton btFiltrar;
        private ToolStripButton btAtualizar;
        private ToolStripSeparator toolStripSeparator3;
        private DataGridView grid;
        private BindingSource bindingSource;
        private ToolStripButton btSelecionarColunas;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Label label1;
        private TextBox tbLocalizar;
        private Label label4;
        public ImageList imageList;
        private Label lbPeriodo;
        private CheckBox ckIncluirRateios;
        private DataGridViewTextBoxColumn DataReferencia;
        private DataGridViewTextBoxColumn Ano;
        private DataGridViewTextBoxColumn IdLancamento;
        private DataGridViewTextBoxColumn NomeDaEmpresa;
        private DataGridViewTextBoxColumn AnoAgricola;
        private DataGridViewTextBoxColumn Historico;
        private DataGridViewTextBoxColumn NumeroDoDocumento;
        private DataGridViewTextBoxColumn Origem;
        private DataGridViewTextBoxColumn ClassificacaoGrau1;
        private DataGridViewTextBoxColumn NomeDaContaContaGrau1;
        private DataGridViewTextBoxColumn ClassificacaoGrau2;
        private DataGridViewTextBoxColumn NomeDaContaContaGrau2;
        private DataGridViewTextBoxColumn ClassificacaoGrau3;
        private DataGridViewTextBoxColumn NomeDaContaContaGrau3;
        private DataGridViewTextBoxColumn ClassificacaoGrau4;
        private DataGridViewTextBoxColumn NomeDaContaContaGrau4;
        private DataGridViewTextBoxColumn ClassificacaoGrau5;
        private DataGridViewTextBoxColumn NomeDaContaContaGrau5;
        private DataGridViewTextBoxColumn CodigoReduzido;
        private DataGridViewTextBoxColumn NomeDaUnidadeDeNegocio;
        private DataGridViewTextBoxColumn NomeDoCentroDeCustos;
        private DataGridViewTextBoxColumn NumeroDoContrato;
        private DataGridViewTextBoxColumn NomeDoClienteFornecedor;
        private DataGridViewTextBoxColumn NomeDoProjeto;
        private DataGridViewTextBoxColumn NomeDoRepresentante;
        private DataGridViewTextBoxColumn Natureza;
        private DataGridViewTextBoxColumn Valor;
        private DataGridViewTextBoxColumn ValorDebito;
        private DataGridViewTextBoxColumn ValorCredito;
        private ToolStripButton btAlterar;
        private ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Timer timer;
        private ToolStripDropDownButton btExportar;
        private ToolStripMenuItem mnExportarParaExcel;
        private ToolStripMenuItem mnExportarParaPdf;

        #endregion

        public DiarioContabilView()
        {
            InitializeComponent();

            // Created after InitializeComponent so every control exists before the view model
            // holds the view. Data sources and bindings are attached later, in view_Load.
            viewModel = new DiarioContabilViewModel(this);
        }

        /// <summary>
        /// Replaces the designer's bindingSource with viewModel.Detalhes. AutoGenerateColumns is
        /// false, so the designer columns stay and pick their values by DataPropertyName.
        /// </summary>
        public override void AtribuiDataSources() => grid.DataSource = viewModel.Detalhes;

        public override void AtribuiDataBindings()
        {
            // With OnPropertyChanged, ticking the checkbox writes IncluirRateios at once, and the
            // label follows the view model's change notifications for DescricaoDoPeriodo.
            lbPeriodo.DataBindings.Add("Text", viewModel, nameof(viewModel.DescricaoDoPeriodo), true, DataSourceUpdateMode.OnPropertyChanged);
            ckIncluirRateios.DataBindings.Add("Checked", viewModel, nameof(viewModel.IncluirRateios), true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Opens the entry editor modally. The caller gets true only when the dialog closes with
        /// OK; any other result, including closing the window, gives false.
        /// </summary>
        public bool EditaLancamento(LancamentoContabilDTO lancamento, bool isModoConsulta)
        {
            var form = new LancamentoContabilView(lancamento, isModoConsulta);
            form.ShowDialog();
            return form.DialogResult == DialogResult.OK;
        }

        private void view_Load(object sender, EventArgs e)
        {
            #region Columns

            AtribuiDataSources();
            AtribuiDataBindings();

            // Optional columns are removed before preferences and the filter menu are built, so a
            // hidden column gets no saved-width handling and no filter entry.
            if (!viewModel.IsAnoAgricolaVisivel)
            {
                grid.Columns.Remove("AnoAgricola");
            }

            if (!viewModel.IsNumeroDoContratoVisivel)
            {
                grid.Columns.Remove("NumeroDoContrato");
            }

            if (!viewModel.IsNomeDoProjetoVisivel)
            {
                grid.Columns.Remove("NomeDoProjeto");
            }

            if (!viewModel.IsNomeDoRepresentanteVisivel)
            {
                grid.Columns.Remove("NomeDoRepresentante");
            }

            #endregion

            // Preferences are keyed by the form's type name, the same key FSelecionaColunas
            // receives in btSelecionarColunas_Click.
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);
            DataGridFacilities.WrapColumnHeaders(grid);

            foreach (DataGridViewColumn column in grid.Columns)
            {
                // Any line breaks in the header text become spaces so the menu text stays on one
                // line. The Tag carries the DataPropertyName that later reaches FiltroAtivado and
                // Filtra.
                btFiltrar.DropDownItems.Add(column.HeaderText.Replace("\n", " ")).Tag = column.DataPropertyName;
            }

            // Only the toolbar button is disabled here. F2 and a double-click on the grid still
            // reach AlteraLancamento.
            btAlterar.Enabled = viewModel.IsAlteracaoPermitida;

            DataGridFacilities.BeginUpdate(grid);
            viewModel.Atualiza();
            DataGridFacilities.EndUpdate(grid);
        }

        /// <summary>
        /// KeyPreview is true, so these keys are seen even when the grid or the search box has
        /// focus. F2 and F5 call the click handlers directly with null event arguments.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    btAlterar_Click(btAlterar, null);
                    return;
                case Keys.F5:
                    btAtualizar_Click(btAtualizar, null);
                    return;
                case Keys.Escape:
                    Close();
                    return;
            }
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            // Passes the selected row index, and the view model maps it to an entry in Detalhes.
            viewModel.AlteraLancamento(DataGridFacilities.SelectedIndex(grid));
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();

                // A single header pair for the PDF, the label text followed by the current period
                // description.
                var periodo = new Dictionary<string, string>
                {
                    { "Período: ", viewModel.DescricaoDoPeriodo }
                };

                var form = new FConfiguraImpressao();
                // A return inside the try still runs finally, so cancelling the dialog restores
                // the default cursor.
                if (form.ShowDialog() != DialogResult.OK) return;

                showWaitCursor();

                int tipo = form.cbPapel.SelectedIndex;
                // Landscape is chosen only when the orientation text is exactly "Paisagem"; any
                // other text prints in portrait.
                bool paisagem = form.cbOrientacao.Text == "Paisagem";

                // The PDF is built from the grid's current rows, column order and form title,
                // written to a file, and then opened in the viewer.
                PdfUtility.PdfViewer.View(FileWriter.Write(PdfUtility.PdfBuilder.Build(tipo, grid, Text, periodo, Context.NomeDoAplicativo, paisagem)));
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
                showWaitCursor();

                // Exports the grid as displayed, with the application name, the form title and the
                // period description as header data.
                ExcelUtility.XlsViewer.View(grid, Context.NomeDoAplicativo, Text, viewModel.DescricaoDoPeriodo, string.Empty);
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

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.Atualiza();
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting uses the column's DataPropertyName rather than its Name, the same key the
            // filter menu uses.
            string nomeDaPropriedade = grid.Columns[e.ColumnIndex].DataPropertyName;

            viewModel.Ordena(nomeDaPropriedade);
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only the final row is drawn in bold. The RowCount guard matters because an empty
            // grid gives RowCount - 1 = -1, which equals the header's RowIndex of -1 and would
            // make header cells bold.
            if (grid.RowCount > 0 && e.RowIndex == grid.RowCount - 1)
            {
                e.CellStyle.Font = Fontes.Bold;
            }
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            viewModel.AlteraLancamento(DataGridFacilities.SelectedIndex(grid));
        }

        private void btFiltrar_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripItem item in btFiltrar.DropDownItems)
            {
                // Re-evaluated each time the menu opens, so the first image in imageList marks
                // exactly the fields whose filter is active right now.
                item.Image = viewModel.FiltroAtivado(item.Tag as string) ? imageList.Images[0] : null;
            }
        }

        private void btFiltrar_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            DataGridFacilities.BeginUpdate(grid);

            // The Tag was set to the column's DataPropertyName when the menu was built in
            // view_Load.
            string nomeDoCampo = e.ClickedItem.Tag as string;

            viewModel.Filtra(nomeDoCampo);

            DataGridFacilities.EndUpdate(grid);
        }

        private void btSelecionarColunas_Click(object sender, EventArgs e)
        {
            var form = new FSelecionaColunas(GetType().Name, grid.Columns);
            if (form.ShowDialog() != DialogResult.OK) return;

            // The dialog applies the column choices itself, and Refresh only repaints the grid; a
            // cancelled dialog leaves the grid untouched.
            grid.Refresh();
        }

        private void lbPeriodo_Click(object sender, EventArgs e)
        {
            // Seeds the dialog with the view model's current dates, both marked as considered.
            var periodo = new PeriodoDTO
            {
                ConsiderarDataFinal = true,
                ConsiderarDataInicial = true,
                DataFinal = viewModel.DataFinal,
                DataInicial = viewModel.DataInicial
            };

            var form = new PeriodoView(periodo, 1460);
            form.ShowDialog();
            if (form.DialogResult != DialogResult.OK) return;

            // PeriodoView edits the same PeriodoDTO instance, so the chosen dates are read back
            // from it after OK.
            viewModel.DataInicial = periodo.DataInicial;
            viewModel.DataFinal = periodo.DataFinal;

            DataGridFacilities.BeginUpdate(grid);
            viewModel.Atualiza();
            DataGridFacilities.EndUpdate(grid);
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Restarting the timer on every change debounces the search. For example, five
            // keystrokes 200 ms apart produce a single Tick 750 ms after the fifth.
            timer.Stop();
            timer.Start();
        }

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down are passed on to the grid to move the selection, and focus stays on the
            // grid afterwards. With no rows nothing happens.
            if (grid.RowCount == 0) return;

            switch (e.KeyCode)
            {
                case Keys.Up:
                    grid.Focus();
                    SendKeys.Send("{UP}");
                    break;
                case Keys.Down:
                    grid.Focus();
                    SendKeys.Send("{DOWN}");
                    break;
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped first so a single pause in typing triggers only one search.
                timer.Stop();

                showWaitCursor();

                // Assigning TextoBusca is what runs the search. Any exception it raises is shown
                // to the user rather than propagated.
                viewModel.TextoBusca = tbLocalizar.Text;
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposing the designer's container also releases bindingSource, imageList and timer,
        /// which were all created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiarioContabilView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btAlterar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btFiltrar = new System.Windows.Forms.ToolStripDropDownButton();
            this.btSelecionarColunas = new System.Windows.Forms.ToolStripButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.grid = new System.Windows.Forms.DataGridView();
            this.DataReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdLancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnoAgricola = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Historico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Origem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClassificacaoGrau1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaContaContaGrau1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClassificacaoGrau2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaContaContaGrau2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClassificacaoGrau3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaContaContaGrau3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClassificacaoGrau4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaContaContaGrau4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClassificacaoGrau5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaContaContaGrau5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoReduzido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaUnidadeDeNegocio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoCentroDeCustos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDoContrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoClienteFornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoProjeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoRepresentante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Natureza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDebito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorCredito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ckIncluirRateios = new System.Windows.Forms.CheckBox();
            this.lbPeriodo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolBar
            // 
            this.toolBar.AutoSize = false;
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btAlterar,
            this.toolStripSeparator1,
            this.btFiltrar,
            this.btSelecionarColunas,
            this.btAtualizar,
            this.toolStripSeparator3,
            this.btExportar});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar.Size = new System.Drawing.Size(979, 50);
            this.toolBar.TabIndex = 9;
            this.toolBar.TabStop = true;
            // 
            // btAlterar
            // 
            this.btAlterar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btAlterar.Image = global::ValbeRex.Properties.Resources.page_white_edit;
            this.btAlterar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAlterar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAlterar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Size = new System.Drawing.Size(45, 41);
            this.btAlterar.Text = "Alterar";
            this.btAlterar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAlterar.ToolTipText = "Alterar (F2)";
            this.btAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
            // 
            // btFiltrar
            // 
            this.btFiltrar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btFiltrar.Image")));
            this.btFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFiltrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFiltrar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btFiltrar.Name = "btFiltrar";
            this.btFiltrar.Size = new System.Drawing.Size(50, 41);
            this.btFiltrar.Text = "Filtrar";
            this.btFiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFiltrar.ToolTipText = "Filtrar";
            this.btFiltrar.DropDownOpening += new System.EventHandler(this.btFiltrar_DropDownOpening);
            this.btFiltrar.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.btFiltrar_DropDownItemClicked);
            // 
            // btSelecionarColunas
            // 
            this.btSelecionarColunas.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btSelecionarColunas.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarColunas.Image")));
            this.btSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSelecionarColunas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSelecionarColunas.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btSelecionarColunas.Name = "btSelecionarColunas";
            this.btSelecionarColunas.Size = new System.Drawing.Size(109, 41);
            this.btSelecionarColunas.Text = "Selecionar Colunas";
            this.btSelecionarColunas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btSelecionarColunas.ToolTipText = "Selecionar Colunas";
            this.btSelecionarColunas.Click += new System.EventHandler(this.btSelecionarColunas_Click);
            // 
            // btAtualizar
            // 
            this.btAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btAtualizar.Image")));
            this.btAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAtualizar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(56, 41);
            this.btAtualizar.Text = "Atualizar";
            this.btAtualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAtualizar.ToolTipText = "Atualizar (F5)";
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 42);
            // 
            // btExportar
            // 
            this.btExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExportarParaExcel,
            this.mnExportarParaPdf});
            this.btExportar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExportar.Image = global::ValbeRex.Properties.Resources.baseline_get_app_black_18dp;
            this.btExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExportar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btExportar.Name = "btExportar";
            this.btExportar.Size = new System.Drawing.Size(63, 41);
            this.btExportar.Text = "Exportar";
            this.btExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnExportarParaExcel
            // 
            this.mnExportarParaExcel.Image = global::ValbeRex.Properties.Resources.page_white_excel;
            this.mnExportarParaExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaExcel.Name = "mnExportarParaExcel";
            this.mnExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnExportarParaExcel.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Image = global::ValbeRex.Properties.Resources.page_white_acrobat;
            this.mnExportarParaPdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnExportarParaPdf.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToOrderColumns = true;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataReferencia,
            this.Ano,
            this.IdLancamento,
            this.NomeDaEmpresa,
            this.AnoAgricola,
            this.Historico,
            this.NumeroDoDocumento,
            this.Origem,
            this.ClassificacaoGrau1,
            this.NomeDaContaContaGrau1,
            this.ClassificacaoGrau2,
            this.NomeDaContaContaGrau2,
            this.ClassificacaoGrau3,
            this.NomeDaContaContaGrau3,
            this.ClassificacaoGrau4,
            this.NomeDaContaContaGrau4,
            this.ClassificacaoGrau5,
            this.NomeDaContaContaGrau5,
            this.CodigoReduzido,
            this.NomeDaUnidadeDeNegocio,
            this.NomeDoCentroDeCustos,
            this.NumeroDoContrato,
            this.NomeDoClienteFornecedor,
            this.NomeDoProjeto,
            this.NomeDoRepresentante,
            this.Natureza,
            this.Valor,
            this.ValorDebito,
            this.ValorCredito});
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.GridColor = System.Drawing.SystemColors.Control;
            this.grid.Location = new System.Drawing.Point(5, 45);
            this.grid.Margin = new System.Windows.Forms.Padding(5);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidth = 51;
            this.grid.RowTemplate.Height = 18;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(969, 259);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 11;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            // 
            // DataReferencia
            // 
            this.DataReferencia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataReferencia.DataPropertyName = "DataReferencia";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataReferencia.DefaultCellStyle = dataGridViewCellStyle3;
            this.DataReferencia.HeaderText = "Data";
            this.DataReferencia.MinimumWidth = 6;
            this.DataReferencia.Name = "DataReferencia";
            this.DataReferencia.ReadOnly = true;
            this.DataReferencia.Width = 70;
            // 
            // Ano
            // 
            this.Ano.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Ano.DataPropertyName = "Ano";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Ano.DefaultCellStyle = dataGridViewCellStyle4;
            this.Ano.HeaderText = "Ano";
            this.Ano.MinimumWidth = 6;
            this.Ano.Name = "Ano";
            this.Ano.ReadOnly = true;
            this.Ano.Width = 60;
            // 
            // IdLancamento
            // 
            this.IdLancamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdLancamento.DataPropertyName = "IdLancamento";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.IdLancamento.DefaultCellStyle = dataGridViewCellStyle5;
            this.IdLancamento.HeaderText = "Lanc.";
            this.IdLancamento.MinimumWidth = 6;
            this.IdLancamento.Name = "IdLancamento";
            this.IdLancamento.ReadOnly = true;
            this.IdLancamento.Width = 70;
            // 
            // NomeDaEmpresa
            // 
            this.NomeDaEmpresa.DataPropertyName = "NomeDaEmpresa";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaEmpresa.DefaultCellStyle = dataGridViewCellStyle6;
            this.NomeDaEmpresa.HeaderText = "Empresa";
            this.NomeDaEmpresa.MinimumWidth = 6;
            this.NomeDaEmpresa.Name = "NomeDaEmpresa";
            this.NomeDaEmpresa.ReadOnly = true;
            this.NomeDaEmpresa.Width = 200;
            // 
            // AnoAgricola
            // 
            this.AnoAgricola.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AnoAgricola.DataPropertyName = "AnoAgricola";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AnoAgricola.DefaultCellStyle = dataGridViewCellStyle7;
            this.AnoAgricola.HeaderText = "Ano_Agrícola";
            this.AnoAgricola.MinimumWidth = 6;
            this.AnoAgricola.Name = "AnoAgricola";
            this.AnoAgricola.ReadOnly = true;
            this.AnoAgricola.Width = 80;
            // 
            // Historico
            // 
            this.Historico.DataPropertyName = "Historico";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Historico.DefaultCellStyle = dataGridViewCellStyle8;
            this.Historico.HeaderText = "Histórico";
            this.Historico.MinimumWidth = 6;
            this.Historico.Name = "Historico";
            this.Historico.ReadOnly = true;
            this.Historico.Width = 125;
            // 
            // NumeroDoDocumento
            // 
            this.NumeroDoDocumento.DataPropertyName = "NumeroDoDocumento";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroDoDocumento.DefaultCellStyle = dataGridViewCellStyle9;
            this.NumeroDoDocumento.HeaderText = "Documento";
            this.NumeroDoDocumento.MinimumWidth = 6;
            this.NumeroDoDocumento.Name = "NumeroDoDocumento";
            this.NumeroDoDocumento.ReadOnly = true;
            this.NumeroDoDocumento.Width = 125;
            // 
            // Origem
            // 
            this.Origem.DataPropertyName = "Origem";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Origem.DefaultCellStyle = dataGridViewCellStyle10;
            this.Origem.HeaderText = "Origem";
            this.Origem.MinimumWidth = 6;
            this.Origem.Name = "Origem";
            this.Origem.ReadOnly = true;
            this.Origem.Width = 125;
            // 
            // ClassificacaoGrau1
            // 
            this.ClassificacaoGrau1.DataPropertyName = "ClassificacaoGrau1";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ClassificacaoGrau1.DefaultCellStyle = dataGridViewCellStyle11;
            this.ClassificacaoGrau1.HeaderText = "Classificação 1";
            this.ClassificacaoGrau1.MinimumWidth = 110;
            this.ClassificacaoGrau1.Name = "ClassificacaoGrau1";
            this.ClassificacaoGrau1.ReadOnly = true;
            this.ClassificacaoGrau1.Width = 110;
            // 
            // NomeDaContaContaGrau1
            // 
            this.NomeDaContaContaGrau1.DataPropertyName = "NomeDaContaContaGrau1";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaContaContaGrau1.DefaultCellStyle = dataGridViewCellStyle12;
            this.NomeDaContaContaGrau1.HeaderText = "Conta 1";
            this.NomeDaContaContaGrau1.MinimumWidth = 110;
            this.NomeDaContaContaGrau1.Name = "NomeDaContaContaGrau1";
            this.NomeDaContaContaGrau1.ReadOnly = true;
            this.NomeDaContaContaGrau1.Width = 110;
            // 
            // ClassificacaoGrau2
            // 
            this.ClassificacaoGrau2.DataPropertyName = "ClassificacaoGrau2";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ClassificacaoGrau2.DefaultCellStyle = dataGridViewCellStyle13;
            this.ClassificacaoGrau2.HeaderText = "Classificação 2";
            this.ClassificacaoGrau2.MinimumWidth = 110;
            this.ClassificacaoGrau2.Name = "ClassificacaoGrau2";
            this.ClassificacaoGrau2.ReadOnly = true;
            this.ClassificacaoGrau2.Width = 110;
            // 
            // NomeDaContaContaGrau2
            // 
            this.NomeDaContaContaGrau2.DataPropertyName = "NomeDaContaContaGrau2";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaContaContaGrau2.DefaultCellStyle = dataGridViewCellStyle14;
            this.NomeDaContaContaGrau2.HeaderText = "Conta 2";
            this.NomeDaContaContaGrau2.MinimumWidth = 110;
            this.NomeDaContaContaGrau2.Name = "NomeDaContaContaGrau2";
            this.NomeDaContaContaGrau2.ReadOnly = true;
            this.NomeDaContaContaGrau2.Width = 110;
            // 
            // ClassificacaoGrau3
            // 
            this.ClassificacaoGrau3.DataPropertyName = "ClassificacaoGrau3";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ClassificacaoGrau3.DefaultCellStyle = dataGridViewCellStyle15;
            this.ClassificacaoGrau3.HeaderText = "Classificação 3";
            this.ClassificacaoGrau3.MinimumWidth = 110;
            this.ClassificacaoGrau3.Name = "ClassificacaoGrau3";
            this.ClassificacaoGrau3.ReadOnly = true;
            this.ClassificacaoGrau3.Width = 110;
            // 
            // NomeDaContaContaGrau3
            // 
            this.NomeDaContaContaGrau3.DataPropertyName = "NomeDaContaContaGrau3";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaContaContaGrau3.DefaultCellStyle = dataGridViewCellStyle16;
            this.NomeDaContaContaGrau3.HeaderText = "Conta 3";
            this.NomeDaContaContaGrau3.MinimumWidth = 110;
            this.NomeDaContaContaGrau3.Name = "NomeDaContaContaGrau3";
            this.NomeDaContaContaGrau3.ReadOnly = true;
            this.NomeDaContaContaGrau3.Width = 110;
            // 
            // ClassificacaoGrau4
            // 
            this.ClassificacaoGrau4.DataPropertyName = "ClassificacaoGrau4";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ClassificacaoGrau4.DefaultCellStyle = dataGridViewCellStyle17;
            this.ClassificacaoGrau4.HeaderText = "Classificação 4";
            this.ClassificacaoGrau4.MinimumWidth = 110;
            this.ClassificacaoGrau4.Name = "ClassificacaoGrau4";
            this.ClassificacaoGrau4.ReadOnly = true;
            this.ClassificacaoGrau4.Width = 110;
            // 
            // NomeDaContaContaGrau4
            // 
            this.NomeDaContaContaGrau4.DataPropertyName = "NomeDaContaContaGrau4";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaContaContaGrau4.DefaultCellStyle = dataGridViewCellStyle18;
            this.NomeDaContaContaGrau4.HeaderText = "Conta 4";
            this.NomeDaContaContaGrau4.MinimumWidth = 110;
            this.NomeDaContaContaGrau4.Name = "NomeDaContaContaGrau4";
            this.NomeDaContaContaGrau4.ReadOnly = true;
            this.NomeDaContaContaGrau4.Width = 110;
            // 
            // ClassificacaoGrau5
            // 
            this.ClassificacaoGrau5.DataPropertyName = "ClassificacaoGrau5";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ClassificacaoGrau5.DefaultCellStyle = dataGridViewCellStyle19;
            this.ClassificacaoGrau5.HeaderText = "Classificação";
            this.ClassificacaoGrau5.MinimumWidth = 110;
            this.ClassificacaoGrau5.Name = "ClassificacaoGrau5";
            this.ClassificacaoGrau5.ReadOnly = true;
            this.ClassificacaoGrau5.Width = 110;
            // 
            // NomeDaContaContaGrau5
            // 
            this.NomeDaContaContaGrau5.DataPropertyName = "NomeDaContaContaGrau5";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaContaContaGrau5.DefaultCellStyle = dataGridViewCellStyle20;
            this.NomeDaContaContaGrau5.HeaderText = "Conta";
            this.NomeDaContaContaGrau5.MinimumWidth = 110;
            this.NomeDaContaContaGrau5.Name = "NomeDaContaContaGrau5";
            this.NomeDaContaContaGrau5.ReadOnly = true;
            this.NomeDaContaContaGrau5.Width = 110;
            // 
            // CodigoReduzido
            // 
            this.CodigoReduzido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CodigoReduzido.DataPropertyName = "CodigoReduzido";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CodigoReduzido.DefaultCellStyle = dataGridViewCellStyle21;
            this.CodigoReduzido.HeaderText = "Código_Reduzido";
            this.CodigoReduzido.MinimumWidth = 6;
            this.CodigoReduzido.Name = "CodigoReduzido";
            this.CodigoReduzido.ReadOnly = true;
            this.CodigoReduzido.Width = 80;
            // 
            // NomeDaUnidadeDeNegocio
            // 
            this.NomeDaUnidadeDeNegocio.DataPropertyName = "NomeDaUnidadeDeNegocio";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaUnidadeDeNegocio.DefaultCellStyle = dataGridViewCellStyle22;
            this.NomeDaUnidadeDeNegocio.HeaderText = "Unidade de Negócio";
            this.NomeDaUnidadeDeNegocio.MinimumWidth = 6;
            this.NomeDaUnidadeDeNegocio.Name = "NomeDaUnidadeDeNegocio";
            this.NomeDaUnidadeDeNegocio.ReadOnly = true;
            this.NomeDaUnidadeDeNegocio.Width = 125;
            // 
            // NomeDoCentroDeCustos
            // 
            this.NomeDoCentroDeCustos.DataPropertyName = "NomeDoCentroDeCustos";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoCentroDeCustos.DefaultCellStyle = dataGridViewCellStyle23;
            this.NomeDoCentroDeCustos.HeaderText = "Centro de Custos";
            this.NomeDoCentroDeCustos.MinimumWidth = 6;
            this.NomeDoCentroDeCustos.Name = "NomeDoCentroDeCustos";
            this.NomeDoCentroDeCustos.ReadOnly = true;
            this.NomeDoCentroDeCustos.Width = 125;
            // 
            // NumeroDoContrato
            // 
            this.NumeroDoContrato.DataPropertyName = "NumeroDoContrato";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroDoContrato.DefaultCellStyle = dataGridViewCellStyle24;
            this.NumeroDoContrato.HeaderText = "Contrato";
            this.NumeroDoContrato.MinimumWidth = 6;
            this.NumeroDoContrato.Name = "NumeroDoContrato";
            this.NumeroDoContrato.ReadOnly = true;
            this.NumeroDoContrato.Width = 125;
            // 
            // NomeDoClienteFornecedor
            // 
            this.NomeDoClienteFornecedor.DataPropertyName = "NomeDoClienteFornecedor";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoClienteFornecedor.DefaultCellStyle = dataGridViewCellStyle25;
            this.NomeDoClienteFornecedor.HeaderText = "Cliente/Fornecedor";
            this.NomeDoClienteFornecedor.MinimumWidth = 6;
            this.NomeDoClienteFornecedor.Name = "NomeDoClienteFornecedor";
            this.NomeDoClienteFornecedor.ReadOnly = true;
            this.NomeDoClienteFornecedor.Width = 125;
            // 
            // NomeDoProjeto
            // 
            this.NomeDoProjeto.DataPropertyName = "NomeDoProjeto";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoProjeto.DefaultCellStyle = dataGridViewCellStyle26;
            this.NomeDoProjeto.HeaderText = "Projeto";
            this.NomeDoProjeto.MinimumWidth = 6;
            this.NomeDoProjeto.Name = "NomeDoProjeto";
            this.NomeDoProjeto.ReadOnly = true;
            this.NomeDoProjeto.Width = 125;
            // 
            // NomeDoRepresentante
            // 
            this.NomeDoRepresentante.DataPropertyName = "NomeDoRepresentante";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoRepresentante.DefaultCellStyle = dataGridViewCellStyle27;
            this.NomeDoRepresentante.HeaderText = "Representante";
            this.NomeDoRepresentante.MinimumWidth = 6;
            this.NomeDoRepresentante.Name = "NomeDoRepresentante";
            this.NomeDoRepresentante.ReadOnly = true;
            this.NomeDoRepresentante.Width = 125;
            // 
            // Natureza
            // 
            this.Natureza.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Natureza.DataPropertyName = "Natureza";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Natureza.DefaultCellStyle = dataGridViewCellStyle28;
            this.Natureza.HeaderText = "Natureza";
            this.Natureza.MinimumWidth = 6;
            this.Natureza.Name = "Natureza";
            this.Natureza.ReadOnly = true;
            this.Natureza.Width = 80;
            // 
            // Valor
            // 
            this.Valor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Valor.DataPropertyName = "Valor";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "#,##0.00";
            this.Valor.DefaultCellStyle = dataGridViewCellStyle29;
            this.Valor.HeaderText = "Valor";
            this.Valor.MinimumWidth = 6;
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            this.Valor.Width = 110;
            // 
            // ValorDebito
            // 
            this.ValorDebito.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDebito.DataPropertyName = "ValorDebito";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "#,##0.00";
            this.ValorDebito.DefaultCellStyle = dataGridViewCellStyle30;
            this.ValorDebito.HeaderText = "Débito";
            this.ValorDebito.MinimumWidth = 6;
            this.ValorDebito.Name = "ValorDebito";
            this.ValorDebito.ReadOnly = true;
            this.ValorDebito.Width = 110;
            // 
            // ValorCredito
            // 
            this.ValorCredito.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorCredito.DataPropertyName = "ValorCredito";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "#,##0.00";
            this.ValorCredito.DefaultCellStyle = dataGridViewCellStyle31;
            this.ValorCredito.HeaderText = "Crédito";
            this.ValorCredito.MinimumWidth = 6;
            this.ValorCredito.Name = "ValorCredito";
            this.ValorCredito.ReadOnly = true;
            this.ValorCredito.Width = 110;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ValbeRex.ViewModels.DiarioContabilViewModel.Detalhe);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grid, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 50);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(979, 292);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ckIncluirRateios);
            this.panel1.Controls.Add(this.lbPeriodo);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(973, 34);
            this.panel1.TabIndex = 12;
            // 
            // ckIncluirRateios
            // 
            this.ckIncluirRateios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckIncluirRateios.AutoSize = true;
            this.ckIncluirRateios.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckIncluirRateios.Location = new System.Drawing.Point(874, 9);
            this.ckIncluirRateios.Name = "ckIncluirRateios";
            this.ckIncluirRateios.Size = new System.Drawing.Size(91, 17);
            this.ckIncluirRateios.TabIndex = 35;
            this.ckIncluirRateios.Text = "Incluir rateios";
            this.ckIncluirRateios.UseVisualStyleBackColor = true;
            // 
            // lbPeriodo
            // 
            this.lbPeriodo.AutoSize = true;
            this.lbPeriodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbPeriodo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPeriodo.ForeColor = System.Drawing.Color.Blue;
            this.lbPeriodo.Location = new System.Drawing.Point(59, 12);
            this.lbPeriodo.Name = "lbPeriodo";
            this.lbPeriodo.Size = new System.Drawing.Size(43, 13);
            this.lbPeriodo.TabIndex = 34;
            this.lbPeriodo.Text = "Período";
            this.lbPeriodo.Click += new System.EventHandler(this.lbPeriodo_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Período:";
            // 
            // tbLocalizar
            // 
            this.tbLocalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocalizar.Location = new System.Drawing.Point(709, 15);
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new System.Drawing.Size(265, 21);
            this.tbLocalizar.TabIndex = 11;
            this.tbLocalizar.TextChanged += new System.EventHandler(this.tbLocalizar_TextChanged);
            this.tbLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLocalizar_KeyDown);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label4.Location = new System.Drawing.Point(648, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Localizar :";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "filter.png");
            // 
            // timer
            // 
            this.timer.Interval = 750;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // DiarioContabilView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 342);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tbLocalizar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "DiarioContabilView";
            this.ShowInTaskbar = false;
            this.Text = "142 - Diário contábil";
            this.Load += new System.EventHandler(this.view_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
