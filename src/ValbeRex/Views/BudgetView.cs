/*
 * Modal Windows Forms dialog for editing a budget: a title, a year picked in cbAnoAgricola,
 * company and business-unit names shown as clickable labels, and a grid of accounts with an
 * opening value, twelve period columns and a total. The constructor builds the controls and then
 * creates a BudgetViewModel that receives this form, so the view model can call back through
 * ExibeColunas, SelecionaPeriodo, GeraPdf, GeraXls and ResetGrid. On Load the grid is sized to the
 * screen, then data sources, bindings and permissions are applied in that order, read-only mode is
 * applied when requested, and the period headers are written. Button and menu handlers forward to
 * the view model, while copy and paste go through DataGridFacilities.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ExcelUtility;
using Facilities.classes;
using GRBase.cadastro.ViewModels;
using GRBase.cadastro.Views;
using GRBase.generico;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;
using PdfUtility;
using DataGridFacilities = Facilities.classes.DataGridFacilities;

namespace ValbeRex.Views
{
    public class BudgetView : GenericFormModal, IBudgetView, IView
    {
        private readonly BudgetViewModel viewModel;

        private IContainer components;
        private Button btSalvar;
        private Button btCancelar;
        private Label label1;
        private TextBox tbTitulo;
        private Label lbTitulo;
        private Panel panelPrincipal;
        private Panel panelBotoes;
        private TableLayoutPanel panelLayoutInterno;
        private Label label2;
        private Label lbNomesDasEmpresas;
        private Label lbUnidadesDeNegocio;
        private Label lbNomesDasUnidadesDeNegocio;
        private DataGridView grid;
        private BindingSource bindingSource;
        private Label lbNumeroEVersao;
        private Button btAcoes;
        private ContextMenuStrip mnAcoes;
        private ToolStripMenuItem miExportarParaExcel;
        private ToolStripMenuItem miExportarParaPdf;
        private ContextMenuStrip mnContexto;
        private ToolStripMenuItem miCopiar;
        private ToolStripMenuItem miColar;
        private TableLayoutPanel panelLayoutExterno;
        private ComboBox cbAnoAgricola;
        private ToolStripMenuItem miImportarDoExcel;
        private OpenFileDialog ofArquivo;
        private DataGridViewTextBoxColumn DescricaoDaConta;
        private DataGridViewTextBoxColumn ValorInicial;
        private DataGridViewTextBoxColumn Valor01;
        private DataGridViewTextBoxColumn Valor02;
        private DataGridViewTextBoxColumn Valor03;
        private DataGridViewTextBoxColumn Valor04;
        private DataGridViewTextBoxColumn Valor05;
        private DataGridViewTextBoxColumn Valor06;
        private DataGridViewTextBoxColumn Valor07;
        private DataGridViewTextBoxColumn Valor08;
        private DataGridViewTextBoxColumn Valor09;
        private DataGridViewTextBoxColumn Valor10;
        private DataGridViewTextBoxColumn Valor11;
        private DataGridViewTextBoxColumn Valor12;
        private DataGridViewTextBoxColumn ValorTotal;

        public BudgetView(DataTransfer.DTO.BudgetDTO budget, bool modoConsulta)
        {
            InitializeComponent();

            // Controls are created first, so any call the view model makes back into this form
            // finds them already built.
            viewModel = new BudgetViewModel(this, budget, modoConsulta);
        }

        public override void AtribuiDataSources()
        {
            cbAnoAgricola.DataSource = viewModel.AnosAgricolas;
            grid.DataSource = viewModel.VerbasVM;
        }

        public override void AtribuiDataBindings()
        {
            // OnValidation writes the title back only when the text box validates, not on every
            // keystroke.
            tbTitulo.DataBindings.Add("Text", viewModel, "Titulo", true, DataSourceUpdateMode.OnValidation);
            // SelectedValue is the year's Id, because ValueMember is "Id"; the list shows
            // AnoFormatado.
            cbAnoAgricola.DataBindings.Add("SelectedValue", viewModel, "IdAnoAgricola");
            lbNomesDasEmpresas.DataBindings.Add("Text", viewModel, "NomesDasEmpresas");
            lbNomesDasUnidadesDeNegocio.DataBindings.Add("Text", viewModel, "NomesDasUnidadesDeNegocio");
            lbNumeroEVersao.DataBindings.Add("Text", viewModel, "NumeroEVersao");
            lbNumeroEVersao.DataBindings.Add("Visible", viewModel, "IsNumeroEVersaoVisiveis");
        }

        public override void AtribuiPermissoes()
        {
            miImportarDoExcel.Enabled = viewModel.IsImportacaoDoExcelHabilitada;
        }

        public override void AplicaModoConsulta()
        {
            // The base helper runs over the whole form first. The actions button and the close
            // button are then set visible again, so a read-only budget can still be exported and
            // the dialog closed.
            AplicaModoConsulta(this);
            btAcoes.Visible = true;
            btCancelar.Visible = true;
            btCancelar.Text = "Fechar";
        }

        public void ExibeColunas()
        {
            // Grid columns are 0 = DescricaoDaConta, 1 = ValorInicial, 2 to 13 = Valor01 to
            // Valor12, 14 = ValorTotal. The i + 2 offset therefore maps Colunas[0] to Valor01 and
            // Colunas[11] to Valor12, so Colunas needs at least 12 entries.
            for (int i = 0; i <= 11; i++)
            {
                grid.Columns[i + 2].HeaderText = viewModel.Budget.Colunas[i].Cabecalho;
            }
        }

        public PeriodoEmMesesViewModel SelecionaPeriodo(DateTime dataInicial, DateTime dataFinal, int numeroMaximoDeMeses)
        {
            var view = new PeriodoEmMesesView(dataInicial, dataFinal, numeroMaximoDeMeses);

            view.ShowDialog();

            // Returns null when the period dialog is not confirmed with OK, so callers must check
            // for null.
            return (view.DialogResult == DialogResult.OK) ? view.ViewModel : null;
        }

        public System.IO.MemoryStream GeraPdf(Dictionary<string, string> filtros, string textoDoRodape)
        {
            var configuracao = new FConfiguraImpressao();

            if (configuracao.ShowDialog() != DialogResult.OK)
                return null;

            var tipoDePapel = configuracao.cbPapel.SelectedIndex;
            // Landscape is chosen only when the orientation text is exactly "Paisagem"; any other
            // text gives false.
            var isPaisagem = (configuracao.cbOrientacao.Text == "Paisagem");

            // The form's caption is passed as the report title, and the grid as shown is what gets
            // printed.
            return PdfBuilder.Build(tipoDePapel, grid, Text, filtros, textoDoRodape, isPaisagem);
        }

        public void GeraXls(string titulo, string subtitulo)
        {
            XlsViewer.View(grid, titulo, subtitulo);
        }

        public void ResetGrid()
        {
            // ResetBindings redraws every row and can move the scroll position, so the first
            // visible row is saved and restored around it.
            var primeiroIndiceExibido = grid.FirstDisplayedScrollingRowIndex;

            viewModel.VerbasVM.ResetBindings();

            grid.FirstDisplayedScrollingRowIndex = primeiroIndiceExibido;
        }

        private void budgetView_Load(object sender, EventArgs e)
        {
            // 18 matches the row and header height. For example, a working area 1040 high leaves
            // 820, which gives 45 whole rows and a grid height of 45 * 18 + 1 = 811.
            var alturaDisponivel = SystemInformation.WorkingArea.Height - 220;
            var numeroDeLinhas = alturaDisponivel / 18;

            grid.Height = numeroDeLinhas * 18 + 1;
            grid.Width = SystemInformation.WorkingArea.Width - 100;

            CenterToScreen();

            // Bindings come after data sources so the year combo already has its list when
            // SelectedValue is bound.
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiPermissoes();

            if (viewModel.IsModoConsulta)
                AplicaModoConsulta();

            // Headers are written after the grid has its data source.
            ExibeColunas();

            grid.ClearSelection();
        }        
        
        private void btSalvar_Click(object sender, EventArgs e)
        {
            viewModel.Salva();
        }

        private void lbNomesDasEmpresas_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaEmpresas();
        }

        private void lbNomesDasUnidadesDeNegocio_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaUnidadesDeNegocio();
        }            

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Row index -1 is the column header row, which has no matching item in VerbasVM.
            if (e.RowIndex < 0)
                return;

            var verbaVM = viewModel.VerbasVM[e.RowIndex];

            if (verbaVM == null)
                return;

            // Only VerbaSinteticaVM rows are restyled; every other row keeps the default style and
            // stays editable.
            var isVerbaAnalitica = !(verbaVM is BudgetViewModel.VerbaSinteticaVM);

            if (isVerbaAnalitica)
                return;

            // The cell is made read-only while it paints, so it cannot be edited. Indicator rows
            // get a silver background and other summary rows whitesmoke.
            grid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;

            e.CellStyle.ForeColor = Color.MediumBlue;
            e.CellStyle.BackColor = verbaVM.IsIndicador ? Color.Silver : Color.WhiteSmoke;
        }

        private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Grid data errors are not rethrown, so a value that cannot be converted does not
            // raise an exception.
            e.ThrowException = false;
        }

        private void grid_Leave(object sender, EventArgs e)
        {
            grid.ClearSelection();
        }

        private void grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // After an edit, DataGridFacilities.SelectCell is called for one column to the
                // left and one row down; any exception from that move is ignored.
                DataGridFacilities.SelectCell(grid, e.ColumnIndex - 1, e.RowIndex + 1);
            }
            catch { }
        }

        private void btAcoes_Click(object sender, EventArgs e)
        {
            // A negative Y equal to the menu's height places the menu directly above the button.
            mnAcoes.Show(btAcoes, new Point(0, -mnAcoes.Height));
        }

        private void miExportarParaExcel_Click(object sender, EventArgs e)
        {
            viewModel.ExportaParaExcel();
        }

        private void miExportarParaPdf_Click(object sender, EventArgs e)
        {
            viewModel.ExportaParaPdf();
        }

        private void miCopiar_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridFacilities.Copy(grid);
            }
            catch (Exception ex)
            {
                // Clipboard failures are shown to the user instead of escaping the menu handler.
                showMessage(ex);
            }
        }

        private void miColar_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridFacilities.Paste(grid);
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }

        private void miImportarDoExcel_Click(object sender, EventArgs e)
        {
            // The dialog lists only .xls and .xlsx files; cancelling it imports nothing.
            if (ofArquivo.ShowDialog() != DialogResult.OK)
                return;

            viewModel.ImportaDoExcel(ofArquivo.FileName);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns both context menus and the binding source, so disposing it releases
            // them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. AutoGenerateColumns is off, so only the 15 declared columns appear,
        /// in the order ExibeColunas depends on. The row and header heights of 18 are the basis for
        /// the sizing done on Load. Enter triggers Salvar through AcceptButton, and Esc closes the
        /// dialog with Cancel through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            this.btSalvar = new Button();
            this.btCancelar = new Button();
            this.label1 = new Label();
            this.tbTitulo = new TextBox();
            this.lbTitulo = new Label();
            this.panelPrincipal = new Panel();
            this.panelLayoutInterno = new TableLayoutPanel();
            this.label2 = new Label();
            this.lbNomesDasEmpresas = new Label();
            this.lbUnidadesDeNegocio = new Label();
            this.lbNomesDasUnidadesDeNegocio = new Label();
            this.grid = new DataGridView();
            this.mnContexto = new ContextMenuStrip(this.components);
            this.miCopiar = new ToolStripMenuItem();
            this.miColar = new ToolStripMenuItem();
            this.bindingSource = new BindingSource(this.components);
            this.lbNumeroEVersao = new Label();
            this.cbAnoAgricola = new ComboBox();
            this.panelBotoes = new Panel();
            this.btAcoes = new Button();
            this.mnAcoes = new ContextMenuStrip(this.components);
            this.miExportarParaExcel = new ToolStripMenuItem();
            this.miExportarParaPdf = new ToolStripMenuItem();
            this.miImportarDoExcel = new ToolStripMenuItem();
            this.panelLayoutExterno = new TableLayoutPanel();
            this.ofArquivo = new OpenFileDialog();
            this.DescricaoDaConta = new DataGridViewTextBoxColumn();
            this.ValorInicial = new DataGridViewTextBoxColumn();
            this.Valor01 = new DataGridViewTextBoxColumn();
            this.Valor02 = new DataGridViewTextBoxColumn();
            this.Valor03 = new DataGridViewTextBoxColumn();
            this.Valor04 = new DataGridViewTextBoxColumn();
            this.Valor05 = new DataGridViewTextBoxColumn();
            this.Valor06 = new DataGridViewTextBoxColumn();
            this.Valor07 = new DataGridViewTextBoxColumn();
            this.Valor08 = new DataGridViewTextBoxColumn();
            this.Valor09 = new DataGridViewTextBoxColumn();
            this.Valor10 = new DataGridViewTextBoxColumn();
            this.Valor11 = new DataGridViewTextBoxColumn();
            this.Valor12 = new DataGridViewTextBoxColumn();
            this.ValorTotal = new DataGridViewTextBoxColumn();
            this.panelPrincipal.SuspendLayout();
            this.panelLayoutInterno.SuspendLayout();
            ((ISupportInitialize)(this.grid)).BeginInit();
            this.mnContexto.SuspendLayout();
            ((ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.mnAcoes.SuspendLayout();
            this.panelLayoutExterno.SuspendLayout();
            this.SuspendLayout();
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btSalvar.Location = new Point(819, 5);
            this.btSalvar.Margin = new Padding(3, 5, 0, 5);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new Size(75, 23);
            this.btSalvar.TabIndex = 1;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new EventHandler(this.btSalvar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btCancelar.DialogResult = DialogResult.Cancel;
            this.btCancelar.Location = new Point(900, 5);
            this.btCancelar.Margin = new Padding(3, 5, 0, 5);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new Size(75, 23);
            this.btCancelar.TabIndex = 2;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 56);
            this.label1.Name = "label1";
            this.label1.Size = new Size(39, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Ano: *";
            // 
            // tbTitulo
            // 
            this.tbTitulo.Location = new Point(136, 27);
            this.tbTitulo.Margin = new Padding(3, 1, 0, 1);
            this.tbTitulo.MaxLength = 100;
            this.tbTitulo.Name = "tbTitulo";
            this.tbTitulo.Size = new Size(813, 21);
            this.tbTitulo.TabIndex = 2;
            this.tbTitulo.Text = " ";
            // 
            // lbTitulo
            // 
            this.lbTitulo.Anchor = AnchorStyles.Left;
            this.lbTitulo.AutoSize = true;
            this.lbTitulo.Location = new Point(3, 31);
            this.lbTitulo.Name = "lbTitulo";
            this.lbTitulo.Size = new Size(46, 13);
            this.lbTitulo.TabIndex = 1;
            this.lbTitulo.Text = "Título: *";
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.AutoSize = true;
            this.panelPrincipal.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelPrincipal.BackColor = Color.White;
            this.panelPrincipal.BorderStyle = BorderStyle.FixedSingle;
            this.panelPrincipal.Controls.Add(this.panelLayoutInterno);
            this.panelPrincipal.Location = new Point(4, 4);
            this.panelPrincipal.Margin = new Padding(0);
            this.panelPrincipal.MinimumSize = new Size(700, 2);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Padding = new Padding(10);
            this.panelPrincipal.Size = new Size(974, 612);
            this.panelPrincipal.TabIndex = 0;
            // 
            // panelLayoutInterno
            // 
            this.panelLayoutInterno.AutoSize = true;
            this.panelLayoutInterno.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelLayoutInterno.ColumnCount = 2;
            this.panelLayoutInterno.ColumnStyles.Add(new ColumnStyle());
            this.panelLayoutInterno.ColumnStyles.Add(new ColumnStyle());
            this.panelLayoutInterno.Controls.Add(this.label2, 0, 3);
            this.panelLayoutInterno.Controls.Add(this.lbTitulo, 0, 1);
            this.panelLayoutInterno.Controls.Add(this.label1, 0, 2);
            this.panelLayoutInterno.Controls.Add(this.tbTitulo, 1, 1);
            this.panelLayoutInterno.Controls.Add(this.lbNomesDasEmpresas, 1, 3);
            this.panelLayoutInterno.Controls.Add(this.lbUnidadesDeNegocio, 0, 4);
            this.panelLayoutInterno.Controls.Add(this.lbNomesDasUnidadesDeNegocio, 1, 4);
            this.panelLayoutInterno.Controls.Add(this.grid, 1, 5);
            this.panelLayoutInterno.Controls.Add(this.lbNumeroEVersao, 1, 0);
            this.panelLayoutInterno.Controls.Add(this.cbAnoAgricola, 1, 2);
            this.panelLayoutInterno.Location = new Point(10, 10);
            this.panelLayoutInterno.Margin = new Padding(0);
            this.panelLayoutInterno.Name = "panelLayoutInterno";
            this.panelLayoutInterno.RowCount = 7;
            this.panelLayoutInterno.RowStyles.Add(new RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new RowStyle());
            this.panelLayoutInterno.Size = new Size(952, 590);
            this.panelLayoutInterno.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(3, 81);
            this.label2.Name = "label2";
            this.label2.Size = new Size(74, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Empresa(s): *";
            // 
            // lbNomesDasEmpresas
            // 
            this.lbNomesDasEmpresas.Anchor = AnchorStyles.Left;
            this.lbNomesDasEmpresas.AutoSize = true;
            this.lbNomesDasEmpresas.Cursor = Cursors.Hand;
            this.lbNomesDasEmpresas.Font = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lbNomesDasEmpresas.ForeColor = Color.Blue;
            this.lbNomesDasEmpresas.Location = new Point(136, 81);
            this.lbNomesDasEmpresas.Margin = new Padding(3, 5, 3, 5);
            this.lbNomesDasEmpresas.Name = "lbNomesDasEmpresas";
            this.lbNomesDasEmpresas.Size = new Size(111, 13);
            this.lbNomesDasEmpresas.TabIndex = 6;
            this.lbNomesDasEmpresas.Text = "lbNomesDasEmpresas";
            this.lbNomesDasEmpresas.Click += new EventHandler(this.lbNomesDasEmpresas_Click);
            // 
            // lbUnidadesDeNegocio
            // 
            this.lbUnidadesDeNegocio.Anchor = AnchorStyles.Left;
            this.lbUnidadesDeNegocio.AutoSize = true;
            this.lbUnidadesDeNegocio.Location = new Point(3, 104);
            this.lbUnidadesDeNegocio.Name = "lbUnidadesDeNegocio";
            this.lbUnidadesDeNegocio.Size = new Size(127, 13);
            this.lbUnidadesDeNegocio.TabIndex = 9;
            this.lbUnidadesDeNegocio.Text = "Unidade(s) de negócio: *";
            // 
            // lbNomesDasUnidadesDeNegocio
            // 
            this.lbNomesDasUnidadesDeNegocio.Anchor = AnchorStyles.Left;
            this.lbNomesDasUnidadesDeNegocio.AutoSize = true;
            this.lbNomesDasUnidadesDeNegocio.Cursor = Cursors.Hand;
            this.lbNomesDasUnidadesDeNegocio.Font = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lbNomesDasUnidadesDeNegocio.ForeColor = Color.Blue;
            this.lbNomesDasUnidadesDeNegocio.Location = new Point(136, 104);
            this.lbNomesDasUnidadesDeNegocio.Margin = new Padding(3, 5, 3, 5);
            this.lbNomesDasUnidadesDeNegocio.Name = "lbNomesDasUnidadesDeNegocio";
            this.lbNomesDasUnidadesDeNegocio.Size = new Size(160, 13);
            this.lbNomesDasUnidadesDeNegocio.TabIndex = 10;
            this.lbNomesDasUnidadesDeNegocio.Text = "lbNomesDasUnidadesDeNegocio";
            this.lbNomesDasUnidadesDeNegocio.Click += new EventHandler(this.lbNomesDasUnidadesDeNegocio_Click);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.BackgroundColor = SystemColors.Window;
            this.grid.BorderStyle = BorderStyle.Fixed3D;
            this.grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeight = 18;
            this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new DataGridViewColumn[] {
            this.DescricaoDaConta,
            this.ValorInicial,
            this.Valor01,
            this.Valor02,
            this.Valor03,
            this.Valor04,
            this.Valor05,
            this.Valor06,
            this.Valor07,
            this.Valor08,
            this.Valor09,
            this.Valor10,
            this.Valor11,
            this.Valor12,
            this.ValorTotal});
            this.panelLayoutInterno.SetColumnSpan(this.grid, 2);
            this.grid.ContextMenuStrip = this.mnContexto;
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.GridColor = SystemColors.ControlLight;
            this.grid.Location = new Point(3, 125);
            this.grid.Name = "grid";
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
            this.grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grid.Size = new Size(946, 462);
            this.grid.TabIndex = 13;
            this.grid.CellEndEdit += new DataGridViewCellEventHandler(this.grid_CellEndEdit);
            this.grid.CellPainting += new DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.DataError += new DataGridViewDataErrorEventHandler(this.grid_DataError);
            this.grid.Leave += new EventHandler(this.grid_Leave);
            // 
            // mnContexto
            // 
            this.mnContexto.ImageScalingSize = new Size(20, 20);
            this.mnContexto.Items.AddRange(new ToolStripItem[] {
            this.miCopiar,
            this.miColar});
            this.mnContexto.Name = "mnContexto";
            this.mnContexto.Size = new Size(152, 48);
            // 
            // miCopiar
            // 
            this.miCopiar.Name = "miCopiar";
            this.miCopiar.ShortcutKeys = Keys.Control | Keys.C;
            this.miCopiar.Size = new Size(151, 22);
            this.miCopiar.Text = "Copiar";
            this.miCopiar.Click += new EventHandler(this.miCopiar_Click);
            // 
            // miColar
            // 
            this.miColar.Name = "miColar";
            this.miColar.ShortcutKeys = Keys.Control | Keys.V;
            this.miColar.Size = new Size(151, 22);
            this.miColar.Text = "Colar";
            this.miColar.Click += new EventHandler(this.miColar_Click);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(BudgetViewModel.VerbaVM);
            // 
            // lbNumeroEVersao
            // 
            this.lbNumeroEVersao.Anchor = AnchorStyles.Right;
            this.lbNumeroEVersao.AutoSize = true;
            this.lbNumeroEVersao.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbNumeroEVersao.Location = new Point(826, 0);
            this.lbNumeroEVersao.Margin = new Padding(0, 0, 3, 10);
            this.lbNumeroEVersao.Name = "lbNumeroEVersao";
            this.lbNumeroEVersao.Size = new Size(123, 16);
            this.lbNumeroEVersao.TabIndex = 0;
            this.lbNumeroEVersao.Text = "Orçamento 001/1";
            // 
            // cbAnoAgricola
            // 
            this.cbAnoAgricola.DisplayMember = "AnoFormatado";
            this.cbAnoAgricola.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAnoAgricola.FormattingEnabled = true;
            this.cbAnoAgricola.Location = new Point(136, 52);
            this.cbAnoAgricola.Name = "cbAnoAgricola";
            this.cbAnoAgricola.Size = new Size(121, 21);
            this.cbAnoAgricola.TabIndex = 4;
            this.cbAnoAgricola.ValueMember = "Id";
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelBotoes.Controls.Add(this.btAcoes);
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Location = new Point(4, 616);
            this.panelBotoes.Margin = new Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new Size(974, 33);
            this.panelBotoes.TabIndex = 0;
            // 
            // btAcoes
            // 
            this.btAcoes.Location = new Point(0, 5);
            this.btAcoes.Margin = new Padding(0, 5, 3, 5);
            this.btAcoes.Name = "btAcoes";
            this.btAcoes.Size = new Size(106, 23);
            this.btAcoes.TabIndex = 0;
            this.btAcoes.TabStop = false;
            this.btAcoes.Text = "Outras ações...";
            this.btAcoes.UseVisualStyleBackColor = true;
            this.btAcoes.Click += new EventHandler(this.btAcoes_Click);
            // 
            // mnAcoes
            // 
            this.mnAcoes.ImageScalingSize = new Size(20, 20);
            this.mnAcoes.Items.AddRange(new ToolStripItem[] {
            this.miExportarParaExcel,
            this.miExportarParaPdf,
            this.miImportarDoExcel});
            this.mnAcoes.Name = "mnAcoes";
            this.mnAcoes.Size = new Size(173, 70);
            // 
            // miExportarParaExcel
            // 
            this.miExportarParaExcel.Name = "miExportarParaExcel";
            this.miExportarParaExcel.Size = new Size(172, 22);
            this.miExportarParaExcel.Text = "Exportar para Excel";
            this.miExportarParaExcel.Click += new EventHandler(this.miExportarParaExcel_Click);
            // 
            // miExportarParaPdf
            // 
            this.miExportarParaPdf.Name = "miExportarParaPdf";
            this.miExportarParaPdf.Size = new Size(172, 22);
            this.miExportarParaPdf.Text = "Exportar para Pdf";
            this.miExportarParaPdf.Click += new EventHandler(this.miExportarParaPdf_Click);
            // 
            // miImportarDoExcel
            // 
            this.miImportarDoExcel.Name = "miImportarDoExcel";
            this.miImportarDoExcel.Size = new Size(172, 22);
            this.miImportarDoExcel.Text = "Importar do Excel";
            this.miImportarDoExcel.Click += new EventHandler(this.miImportarDoExcel_Click);
            // 
            // panelLayoutExterno
            // 
            this.panelLayoutExterno.AutoSize = true;
            this.panelLayoutExterno.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelLayoutExterno.ColumnCount = 1;
            this.panelLayoutExterno.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.panelLayoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelLayoutExterno.Controls.Add(this.panelPrincipal, 0, 0);
            this.panelLayoutExterno.Location = new Point(0, 0);
            this.panelLayoutExterno.Margin = new Padding(0);
            this.panelLayoutExterno.Name = "panelLayoutExterno";
            this.panelLayoutExterno.Padding = new Padding(4);
            this.panelLayoutExterno.RowCount = 2;
            this.panelLayoutExterno.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.panelLayoutExterno.RowStyles.Add(new RowStyle());
            this.panelLayoutExterno.Size = new Size(982, 653);
            this.panelLayoutExterno.TabIndex = 0;
            // 
            // ofArquivo
            // 
            this.ofArquivo.Filter = "Arquivos do Excel|*.xls;*.xlsx";
            // 
            // DescricaoDaConta
            // 
            this.DescricaoDaConta.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.DescricaoDaConta.DataPropertyName = "DescricaoDaConta";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.DescricaoDaConta.DefaultCellStyle = dataGridViewCellStyle4;
            this.DescricaoDaConta.Frozen = true;
            this.DescricaoDaConta.HeaderText = "Conta";
            this.DescricaoDaConta.MinimumWidth = 250;
            this.DescricaoDaConta.Name = "DescricaoDaConta";
            this.DescricaoDaConta.ReadOnly = true;
            this.DescricaoDaConta.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DescricaoDaConta.Width = 250;
            // 
            // ValorInicial
            // 
            this.ValorInicial.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ValorInicial.DataPropertyName = "ValorInicial";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.ValorInicial.DefaultCellStyle = dataGridViewCellStyle5;
            this.ValorInicial.HeaderText = "Saldo Inicial";
            this.ValorInicial.MinimumWidth = 75;
            this.ValorInicial.Name = "ValorInicial";
            this.ValorInicial.Width = 88;
            // 
            // Valor01
            // 
            this.Valor01.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Valor01.DataPropertyName = "Valor01";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.Valor01.DefaultCellStyle = dataGridViewCellStyle6;
            this.Valor01.HeaderText = "Valor01";
            this.Valor01.MinimumWidth = 75;
            this.Valor01.Name = "Valor01";
            this.Valor01.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Valor01.Width = 75;
            // 
            // Valor02
            // 
            this.Valor02.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Valor02.DataPropertyName = "Valor02";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.Valor02.DefaultCellStyle = dataGridViewCellStyle7;
            this.Valor02.HeaderText = "Valor02";
            this.Valor02.MinimumWidth = 75;
            this.Valor02.Name = "Valor02";
            this.Valor02.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Valor02.Width = 75;
            // 
            // Valor03
            // 
            this.Valor03.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Valor03.DataPropertyName = "Valor03";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.Valor03.DefaultCellStyle = dataGridViewCellStyle8;
            this.Valor03.HeaderText = "Valor03";
            this.Valor03.MinimumWidth = 75;
            this.Valor03.Name = "Valor03";
            this.Valor03.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Valor03.Width = 75;
            // 
            // Valor04
            // 
            this.Valor04.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Valor04.DataPropertyName = "Valor04";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.Valor04.DefaultCellStyle = dataGridViewCellStyle9;
            this.Valor04.HeaderText = "Valor04";
            this.Valor04.MinimumWidth = 75;
            this.Valor04.Name = "Valor04";
            this.Valor04.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Valor04.Width = 75;
            // 
            // Valor05
            // 
            this.Valor05.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Valor05.DataPropertyName = "Valor05";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.Valor05.DefaultCellStyle = dataGridViewCellStyle10;
            this.Valor05.HeaderText = "Valor05";
            this.Valor05.MinimumWidth = 75;
            this.Valor05.Name = "Valor05";
            this.Valor05.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Valor05.Width = 75;
            // 
            // Valor06
            // 
            this.Valor06.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Valor06.DataPropertyName = "Valor06";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.Valor06.DefaultCellStyle = dataGridViewCellStyle11;
            this.Valor06.HeaderText = "Valor06";
            this.Valor06.MinimumWidth = 75;
            this.Valor06.Name = "Valor06";
            this.Valor06.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Valor06.Width = 75;
            // 
            // Valor07
            // 
            this.Valor07.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Valor07.DataPropertyName = "Valor07";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.Valor07.DefaultCellStyle = dataGridViewCellStyle12;
            this.Valor07.HeaderText = "Valor07";
            this.Valor07.MinimumWidth = 75;
            this.Valor07.Name = "Valor07";
            this.Valor07.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Valor07.Width = 75;
            // 
            // Valor08
            // 
            this.Valor08.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Valor08.DataPropertyName = "Valor08";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.Valor08.DefaultCellStyle = dataGridViewCellStyle13;
            this.Valor08.HeaderText = "Valor08";
            this.Valor08.MinimumWidth = 75;
            this.Valor08.Name = "Valor08";
            this.Valor08.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Valor08.Width = 75;
            // 
            // Valor09
            // 
            this.Valor09.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Valor09.DataPropertyName = "Valor09";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.Valor09.DefaultCellStyle = dataGridViewCellStyle14;
            this.Valor09.HeaderText = "Valor09";
            this.Valor09.MinimumWidth = 75;
            this.Valor09.Name = "Valor09";
            this.Valor09.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Valor09.Width = 75;
            // 
            // Valor10
            // 
            this.Valor10.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Valor10.DataPropertyName = "Valor10";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.Valor10.DefaultCellStyle = dataGridViewCellStyle15;
            this.Valor10.HeaderText = "Valor10";
            this.Valor10.MinimumWidth = 75;
            this.Valor10.Name = "Valor10";
            this.Valor10.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Valor10.Width = 75;
            // 
            // Valor11
            // 
            this.Valor11.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Valor11.DataPropertyName = "Valor11";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.Valor11.DefaultCellStyle = dataGridViewCellStyle16;
            this.Valor11.HeaderText = "Valor11";
            this.Valor11.MinimumWidth = 80;
            this.Valor11.Name = "Valor11";
            this.Valor11.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Valor11.Width = 80;
            // 
            // Valor12
            // 
            this.Valor12.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Valor12.DataPropertyName = "Valor12";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.Valor12.DefaultCellStyle = dataGridViewCellStyle17;
            this.Valor12.HeaderText = "Valor12";
            this.Valor12.MinimumWidth = 75;
            this.Valor12.Name = "Valor12";
            this.Valor12.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Valor12.Width = 75;
            // 
            // ValorTotal
            // 
            this.ValorTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ValorTotal.DataPropertyName = "ValorTotal";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.ValorTotal.DefaultCellStyle = dataGridViewCellStyle18;
            this.ValorTotal.HeaderText = "ValorTotal";
            this.ValorTotal.MinimumWidth = 75;
            this.ValorTotal.Name = "ValorTotal";
            this.ValorTotal.ReadOnly = true;
            this.ValorTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ValorTotal.Width = 75;
            // 
            // BudgetView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new Size(983, 653);
            this.Controls.Add(this.panelLayoutExterno);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BudgetView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "205 - Manutenção do budget";
            this.Load += new EventHandler(this.budgetView_Load);
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            this.panelLayoutInterno.ResumeLayout(false);
            this.panelLayoutInterno.PerformLayout();
            ((ISupportInitialize)(this.grid)).EndInit();
            this.mnContexto.ResumeLayout(false);
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.mnAcoes.ResumeLayout(false);
            this.panelLayoutExterno.ResumeLayout(false);
            this.panelLayoutExterno.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
