/*
 * A modal Windows Forms dialog for splitting a value across cost centers. The constructor builds
 * the controls first, then a view model from the two DTOs. The Load handler binds the combo box
 * and grid to the view model's collections, binds text boxes and visibility flags to its
 * properties, and sets grid column visibility from the same flags. User actions such as a method
 * change, row click, space key, header click and "mark all" go to the view model, and the Ratear
 * button calls its Submete.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using ValbeRex.ViewModels;
using ValbeRex.Interfaces;
using GRBase.generico;
using GRBase.components;

namespace ValbeRex.Views
{
    /// <summary>
    /// The view model receives this form through the IRateioPorCentroDeCustoView interface, so it
    /// can reach the form's public members.
    /// </summary>
    public class RateioPorCentroDeCustoView : GenericFormModal, IRateioPorCentroDeCustoView
    {
        private readonly RateioPorCentroDeCustoViewModel viewModel;

        /// <summary>
        /// Owns the tooltip and the binding source, which are released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button btCancelar;
        private Button btRatear;
        private ToolTip toolTip;
        private NumericTextBox tbValorTotalARatear;
        private Label label8;
        private Label label1;
        private Label label6;
        private CheckBox ckMarcarTodos;
        private Label label7;
        private DataGridView grid;
        private BindingSource centrosDeCustosBindingSource;
        private ComboBox cbMetodos;
        private Panel panel1;
        private Label lbMensagemUnidade;
        private DataGridViewCheckBoxColumn IsChecked;
        private DataGridViewTextBoxColumn Nome;
        private DataGridViewTextBoxColumn NomeDoItemDeEstoque;
        private DataGridViewTextBoxColumn Periodo;
        private DataGridViewTextBoxColumn TextoCapacidade;
        private DataGridViewTextBoxColumn TextoQuantidadeProduzida;
        private DataGridViewTextBoxColumn PercentagemParaRateio;
        private Label lbCapacidadeTotal;
        private Label lbProducaoTotal;
        private Label lbPercentagemTotal;
        private TableLayoutPanel tableLayoutPanel2;
        private NumericTextBox tbProducaoTotal;
        private NumericTextBox tbCapacidadeTotal;
        private NumericTextBox tbPercentagemTotal;
        private NumericTextBox tbValorUnitario;
        private Label lbValorUnitario;
        private DateTextBox tbDataReferencia;

        /// <summary>
        /// Controls are built before the view model so the form passed to it is fully constructed.
        /// Binding waits until Load, when viewModel is already set.
        /// </summary>
        public RateioPorCentroDeCustoView(RateioPorCentroDeCustoDTO comando, CentrosDeCustosParaRateioDTO centrosDeCustos)
        {
            InitializeComponent();
            viewModel = new RateioPorCentroDeCustoViewModel(this, centrosDeCustos, comando);
        }

        public override void AtribuiDataSources()
        {
            cbMetodos.DataSource = viewModel.Metodos;
            grid.DataSource = viewModel.Detalhes;
        }

        public override void AtribuiDataBindings()
        {
            // Formatting is on and the data source is written on every change. A null value shows
            // as 0, and "#,##0.00" renders 1234.5 as 1,234.50 under an en-US culture.
            tbValorTotalARatear.DataBindings.Add("Text", viewModel, "ValorTotalARatear", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");
            tbDataReferencia.TextBox.DataBindings.Add("Text", viewModel, "DataReferencia", true, DataSourceUpdateMode.OnPropertyChanged);
            cbMetodos.DataBindings.Add("SelectedItem", viewModel, "Metodo", true, DataSourceUpdateMode.OnPropertyChanged);

            tbCapacidadeTotal.DataBindings.Add("Text", viewModel, "CapacidadeTotal", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");
            tbProducaoTotal.DataBindings.Add("Text", viewModel, "ProducaoTotal", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");
            tbPercentagemTotal.DataBindings.Add("Text", viewModel, "PercentagemTotal", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");
            tbValorUnitario.DataBindings.Add("Text", viewModel, "ValorUnitario", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");

            // Each label and its text box share one flag, so they appear and disappear together.
            lbCapacidadeTotal.DataBindings.Add("Visible", viewModel, "IsCapacidadeVisivel");
            tbCapacidadeTotal.DataBindings.Add("Visible", viewModel, "IsCapacidadeVisivel");

            lbProducaoTotal.DataBindings.Add("Visible", viewModel, "IsProducaoVisivel");
            tbProducaoTotal.DataBindings.Add("Visible", viewModel, "IsProducaoVisivel");

            lbPercentagemTotal.DataBindings.Add("Visible", viewModel, "IsPercentagemVisivel");
            tbPercentagemTotal.DataBindings.Add("Visible", viewModel, "IsPercentagemVisivel");

            lbValorUnitario.DataBindings.Add("Visible", viewModel, "IsValorUnitarioVisivel");
            tbValorUnitario.DataBindings.Add("Visible", viewModel, "IsValorUnitarioVisivel");

            lbMensagemUnidade.DataBindings.Add("Visible", viewModel, "IsMensagemUnidadeVisivel");

            ckMarcarTodos.DataBindings.Add("Visible", viewModel, "IsCheckedVisivel");

            tbValorTotalARatear.DataBindings.Add("Enabled", viewModel, "IsValorTotalARatearHabilitado");
        }

        /// <summary>
        /// Column visibility is assigned directly rather than bound, so it matches the flags only
        /// as of this call; being public lets it run again. With the percentage column visible,
        /// single-cell selection with full borders lets each percentage cell be edited; otherwise
        /// whole rows are selected.
        /// </summary>
        public void AtribuiVisibilidadeDasColunas()
        {
            grid.Columns["IsChecked"].Visible = viewModel.IsCheckedVisivel;
            grid.Columns["NomeDoItemDeEstoque"].Visible = viewModel.IsNomeDoItemDeEstoqueVisivel;
            grid.Columns["Periodo"].Visible = viewModel.IsPeriodoVisivel;
            grid.Columns["TextoCapacidade"].Visible = viewModel.IsCapacidadeVisivel;
            grid.Columns["TextoQuantidadeProduzida"].Visible = viewModel.IsProducaoVisivel;
            grid.Columns["PercentagemParaRateio"].Visible = viewModel.IsPercentagemVisivel;
            grid.SelectionMode = (viewModel.IsPercentagemVisivel) ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            grid.CellBorderStyle = (viewModel.IsPercentagemVisivel) ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.SingleVertical;
        }

        /// <summary>
        /// Data sources go first so the grid has rows and the combo box has items before bindings
        /// and column flags are applied.
        /// </summary>
        private void ComandoDeRateioPorCentroDeCustoView_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiVisibilidadeDasColunas();
        }

        private void btRatear_Click(object sender, EventArgs e)
        {
            viewModel.Submete();
        }

        /// <summary>
        /// An emptied box is reset to "0", which the OnPropertyChanged binding then writes to
        /// ValorTotalARatear as zero.
        /// </summary>
        private void tbValorARatear_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(tbValorTotalARatear.Text))
                tbValorTotalARatear.Text = "0";
        }

        /// <summary>
        /// This event fires only on a user choice. Binding 0 is the SelectedItem binding added in
        /// AtribuiDataBindings, and writing it at once updates Metodo without waiting for focus to
        /// leave. The count check covers the case before bindings exist.
        /// </summary>
        private void cbMetodos_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cbMetodos.DataBindings.Count > 0)
                cbMetodos.DataBindings[0].WriteValue();
        }

        /// <summary>
        /// Suppresses the grid's exception, for example after typing letters in a percentage cell,
        /// and shows a message instead.
        /// </summary>
        private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            showMessage("Valor incorreto!");
            e.ThrowException = false;
        }

        /// <summary>
        /// Sorting uses the bound property, so clicking "Percentagem" passes
        /// "PercentagemParaRateio".
        /// </summary>
        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void ckMarcarTodos_Click(object sender, EventArgs e)
        {
            // The box is reset to Indeterminate so it never shows a checked or unchecked state;
            // the marking itself is toggled by the view model.
            ckMarcarTodos.CheckState = CheckState.Indeterminate;
            viewModel.ComutaMarcacao();
        }

        /// <summary>
        /// Marking rows is allowed only while the checkbox column is shown. A header click arrives
        /// here with RowIndex -1 and is passed on unchanged.
        /// </summary>
        private void panelRotulos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (viewModel.IsCheckedVisivel) viewModel.ComutaMarcacao(e.RowIndex);
        }

        /// <summary>
        /// The space key toggles the currently selected row, mirroring a click.
        /// </summary>
        private void panelRotulos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && viewModel.IsCheckedVisivel) viewModel.ComutaMarcacao(Facilities.classes.DataGridFacilities.SelectedIndex(grid));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid starts on a BindingSource typed to Detalhe so its fixed columns bind by
        /// DataPropertyName; AtribuiDataSources later replaces that source with viewModel.Detalhes.
        /// Enter triggers Ratear, and Escape closes the form with DialogResult.Cancel.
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
            this.toolTip = new ToolTip(this.components);
            this.btRatear = new Button();
            this.btCancelar = new Button();
            this.cbMetodos = new ComboBox();
            this.ckMarcarTodos = new CheckBox();
            this.label7 = new Label();
            this.grid = new DataGridView();
            this.IsChecked = new DataGridViewCheckBoxColumn();
            this.Nome = new DataGridViewTextBoxColumn();
            this.NomeDoItemDeEstoque = new DataGridViewTextBoxColumn();
            this.Periodo = new DataGridViewTextBoxColumn();
            this.TextoCapacidade = new DataGridViewTextBoxColumn();
            this.TextoQuantidadeProduzida = new DataGridViewTextBoxColumn();
            this.PercentagemParaRateio = new DataGridViewTextBoxColumn();
            this.centrosDeCustosBindingSource = new BindingSource(this.components);
            this.label6 = new Label();
            this.label1 = new Label();
            this.tbValorTotalARatear = new NumericTextBox();
            this.label8 = new Label();
            this.panel1 = new Panel();
            this.tbDataReferencia = new DateTextBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.tbValorUnitario = new NumericTextBox();
            this.lbValorUnitario = new Label();
            this.tbProducaoTotal = new NumericTextBox();
            this.lbPercentagemTotal = new Label();
            this.tbCapacidadeTotal = new NumericTextBox();
            this.lbCapacidadeTotal = new Label();
            this.lbProducaoTotal = new Label();
            this.tbPercentagemTotal = new NumericTextBox();
            this.lbMensagemUnidade = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centrosDeCustosBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btRatear
            // 
            this.btRatear.Location = new System.Drawing.Point(822, 633);
            this.btRatear.Margin = new Padding(3, 3, 0, 3);
            this.btRatear.Name = "btRatear";
            this.btRatear.Size = new System.Drawing.Size(75, 23);
            this.btRatear.TabIndex = 1;
            this.btRatear.Text = "&Ratear";
            this.btRatear.UseVisualStyleBackColor = true;
            this.btRatear.Click += new EventHandler(this.btRatear_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(903, 633);
            this.btCancelar.Margin = new Padding(3, 3, 0, 3);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 2;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // cbMetodos
            // 
            this.cbMetodos.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMetodos.FormattingEnabled = true;
            this.cbMetodos.Location = new System.Drawing.Point(256, 35);
            this.cbMetodos.Name = "cbMetodos";
            this.cbMetodos.Size = new System.Drawing.Size(114, 21);
            this.cbMetodos.TabIndex = 5;
            this.cbMetodos.SelectionChangeCommitted += new EventHandler(this.cbMetodos_SelectionChangeCommitted);
            // 
            // ckMarcarTodos
            // 
            this.ckMarcarTodos.AutoSize = true;
            this.ckMarcarTodos.Checked = true;
            this.ckMarcarTodos.CheckState = CheckState.Indeterminate;
            this.ckMarcarTodos.ForeColor = System.Drawing.Color.Black;
            this.ckMarcarTodos.Location = new System.Drawing.Point(20, 574);
            this.ckMarcarTodos.Name = "ckMarcarTodos";
            this.ckMarcarTodos.Size = new System.Drawing.Size(143, 17);
            this.ckMarcarTodos.TabIndex = 9;
            this.ckMarcarTodos.Text = "Marcar/desmarcar todos";
            this.ckMarcarTodos.UseVisualStyleBackColor = true;
            this.ckMarcarTodos.Click += new EventHandler(this.ckMarcarTodos_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(15, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(108, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Centros de custos";
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.BorderStyle = BorderStyle.Fixed3D;
            this.grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.Columns.AddRange(new DataGridViewColumn[] {
            this.IsChecked,
            this.Nome,
            this.NomeDoItemDeEstoque,
            this.Periodo,
            this.TextoCapacidade,
            this.TextoQuantidadeProduzida,
            this.PercentagemParaRateio});
            this.grid.DataSource = this.centrosDeCustosBindingSource;
            this.grid.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.grid.EnableHeadersVisualStyles = false;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(15, 90);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.grid.RowHeadersVisible = false;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid.RowTemplate.Height = 18;
            this.grid.ScrollBars = ScrollBars.Vertical;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(943, 475);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 8;
            this.grid.CellClick += new DataGridViewCellEventHandler(this.panelRotulos_CellClick);
            this.grid.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            this.grid.DataError += new DataGridViewDataErrorEventHandler(this.grid_DataError);
            this.grid.KeyDown += new KeyEventHandler(this.panelRotulos_KeyDown);
            // 
            // IsChecked
            // 
            this.IsChecked.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.IsChecked.DataPropertyName = "IsChecked";
            this.IsChecked.HeaderText = "";
            this.IsChecked.Name = "IsChecked";
            this.IsChecked.Width = 5;
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "Nome";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Nome.DefaultCellStyle = dataGridViewCellStyle3;
            this.Nome.HeaderText = "Nome";
            this.Nome.Name = "Nome";
            this.Nome.ReadOnly = true;
            // 
            // NomeDoItemDeEstoque
            // 
            this.NomeDoItemDeEstoque.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoItemDeEstoque.DataPropertyName = "NomeDoItemDeEstoque";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoItemDeEstoque.DefaultCellStyle = dataGridViewCellStyle4;
            this.NomeDoItemDeEstoque.HeaderText = "Produto";
            this.NomeDoItemDeEstoque.Name = "NomeDoItemDeEstoque";
            this.NomeDoItemDeEstoque.ReadOnly = true;
            this.NomeDoItemDeEstoque.Width = 69;
            // 
            // Periodo
            // 
            this.Periodo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Periodo.DataPropertyName = "Periodo";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Periodo.DefaultCellStyle = dataGridViewCellStyle5;
            this.Periodo.HeaderText = "Período";
            this.Periodo.Name = "Periodo";
            this.Periodo.ReadOnly = true;
            this.Periodo.Width = 67;
            // 
            // TextoCapacidade
            // 
            this.TextoCapacidade.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.TextoCapacidade.DataPropertyName = "TextoCapacidade";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.TextoCapacidade.DefaultCellStyle = dataGridViewCellStyle6;
            this.TextoCapacidade.HeaderText = "Capacidade";
            this.TextoCapacidade.Name = "TextoCapacidade";
            this.TextoCapacidade.ReadOnly = true;
            this.TextoCapacidade.Width = 87;
            // 
            // TextoQuantidadeProduzida
            // 
            this.TextoQuantidadeProduzida.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.TextoQuantidadeProduzida.DataPropertyName = "TextoQuantidadeProduzida";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.TextoQuantidadeProduzida.DefaultCellStyle = dataGridViewCellStyle7;
            this.TextoQuantidadeProduzida.HeaderText = "Produção";
            this.TextoQuantidadeProduzida.Name = "TextoQuantidadeProduzida";
            this.TextoQuantidadeProduzida.ReadOnly = true;
            this.TextoQuantidadeProduzida.Width = 76;
            // 
            // PercentagemParaRateio
            // 
            this.PercentagemParaRateio.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.PercentagemParaRateio.DataPropertyName = "PercentagemParaRateio";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "##0.00";
            dataGridViewCellStyle8.NullValue = null;
            this.PercentagemParaRateio.DefaultCellStyle = dataGridViewCellStyle8;
            this.PercentagemParaRateio.HeaderText = "Percentagem";
            this.PercentagemParaRateio.Name = "PercentagemParaRateio";
            this.PercentagemParaRateio.Width = 75;
            // 
            // centrosDeCustosBindingSource
            // 
            this.centrosDeCustosBindingSource.DataSource = typeof(RateioPorCentroDeCustoViewModel.Detalhe);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(256, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Método:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(15, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Data: *";
            // 
            // tbValorTotalARatear
            // 
            this.tbValorTotalARatear.AllowedDecimalPlaces = 2;
            this.tbValorTotalARatear.AllowGroupSeparator = true;
            this.tbValorTotalARatear.AllowNegative = false;
            this.tbValorTotalARatear.AllowSpace = false;
            this.tbValorTotalARatear.CustomFormat = "";
            this.tbValorTotalARatear.Location = new System.Drawing.Point(127, 35);
            this.tbValorTotalARatear.Name = "tbValorTotalARatear";
            this.tbValorTotalARatear.Size = new System.Drawing.Size(117, 21);
            this.tbValorTotalARatear.TabIndex = 3;
            this.tbValorTotalARatear.Validating += new System.ComponentModel.CancelEventHandler(this.tbValorARatear_Validating);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(127, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Valor a ratear: *";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tbDataReferencia);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.lbMensagemUnidade);
            this.panel1.Controls.Add(this.ckMarcarTodos);
            this.panel1.Controls.Add(this.cbMetodos);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.tbValorTotalARatear);
            this.panel1.Controls.Add(this.grid);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(972, 621);
            this.panel1.TabIndex = 0;
            // 
            // tbDataReferencia
            // 
            this.tbDataReferencia.Location = new System.Drawing.Point(15, 35);
            this.tbDataReferencia.Name = "tbDataReferencia";
            this.tbDataReferencia.Size = new System.Drawing.Size(104, 21);
            this.tbDataReferencia.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 8;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.tbValorUnitario, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbValorUnitario, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.tbProducaoTotal, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbPercentagemTotal, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.tbCapacidadeTotal, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbCapacidadeTotal, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbProducaoTotal, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.tbPercentagemTotal, 5, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(176, 569);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(782, 27);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // tbValorUnitario
            // 
            this.tbValorUnitario.AllowedDecimalPlaces = 2;
            this.tbValorUnitario.AllowGroupSeparator = true;
            this.tbValorUnitario.AllowNegative = false;
            this.tbValorUnitario.AllowSpace = false;
            this.tbValorUnitario.CustomFormat = "";
            this.tbValorUnitario.Enabled = false;
            this.tbValorUnitario.Location = new System.Drawing.Point(709, 3);
            this.tbValorUnitario.Margin = new Padding(3, 3, 0, 3);
            this.tbValorUnitario.Name = "tbValorUnitario";
            this.tbValorUnitario.Size = new System.Drawing.Size(73, 21);
            this.tbValorUnitario.TabIndex = 7;
            // 
            // lbValorUnitario
            // 
            this.lbValorUnitario.Anchor = AnchorStyles.Right;
            this.lbValorUnitario.AutoSize = true;
            this.lbValorUnitario.ForeColor = System.Drawing.Color.Black;
            this.lbValorUnitario.Location = new System.Drawing.Point(629, 7);
            this.lbValorUnitario.Margin = new Padding(30, 3, 3, 3);
            this.lbValorUnitario.Name = "lbValorUnitario";
            this.lbValorUnitario.Size = new System.Drawing.Size(74, 13);
            this.lbValorUnitario.TabIndex = 6;
            this.lbValorUnitario.Text = "Valor unitário:";
            this.lbValorUnitario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbProducaoTotal
            // 
            this.tbProducaoTotal.AllowedDecimalPlaces = 2;
            this.tbProducaoTotal.AllowGroupSeparator = true;
            this.tbProducaoTotal.AllowNegative = false;
            this.tbProducaoTotal.AllowSpace = false;
            this.tbProducaoTotal.CustomFormat = "";
            this.tbProducaoTotal.Enabled = false;
            this.tbProducaoTotal.Location = new System.Drawing.Point(318, 3);
            this.tbProducaoTotal.Margin = new Padding(3, 3, 0, 3);
            this.tbProducaoTotal.Name = "tbProducaoTotal";
            this.tbProducaoTotal.Size = new System.Drawing.Size(73, 21);
            this.tbProducaoTotal.TabIndex = 3;
            // 
            // lbPercentagemTotal
            // 
            this.lbPercentagemTotal.Anchor = AnchorStyles.Right;
            this.lbPercentagemTotal.AutoSize = true;
            this.lbPercentagemTotal.ForeColor = System.Drawing.Color.Black;
            this.lbPercentagemTotal.Location = new System.Drawing.Point(421, 7);
            this.lbPercentagemTotal.Margin = new Padding(30, 3, 3, 3);
            this.lbPercentagemTotal.Name = "lbPercentagemTotal";
            this.lbPercentagemTotal.Size = new System.Drawing.Size(99, 13);
            this.lbPercentagemTotal.TabIndex = 4;
            this.lbPercentagemTotal.Text = "Percentagem total:";
            this.lbPercentagemTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbCapacidadeTotal
            // 
            this.tbCapacidadeTotal.AllowedDecimalPlaces = 2;
            this.tbCapacidadeTotal.AllowGroupSeparator = true;
            this.tbCapacidadeTotal.AllowNegative = false;
            this.tbCapacidadeTotal.AllowSpace = false;
            this.tbCapacidadeTotal.CustomFormat = "";
            this.tbCapacidadeTotal.Enabled = false;
            this.tbCapacidadeTotal.Location = new System.Drawing.Point(128, 3);
            this.tbCapacidadeTotal.Margin = new Padding(3, 3, 0, 3);
            this.tbCapacidadeTotal.Name = "tbCapacidadeTotal";
            this.tbCapacidadeTotal.Size = new System.Drawing.Size(73, 21);
            this.tbCapacidadeTotal.TabIndex = 1;
            // 
            // lbCapacidadeTotal
            // 
            this.lbCapacidadeTotal.Anchor = AnchorStyles.Right;
            this.lbCapacidadeTotal.AutoSize = true;
            this.lbCapacidadeTotal.ForeColor = System.Drawing.Color.Black;
            this.lbCapacidadeTotal.Location = new System.Drawing.Point(30, 7);
            this.lbCapacidadeTotal.Margin = new Padding(30, 3, 3, 3);
            this.lbCapacidadeTotal.Name = "lbCapacidadeTotal";
            this.lbCapacidadeTotal.Size = new System.Drawing.Size(92, 13);
            this.lbCapacidadeTotal.TabIndex = 0;
            this.lbCapacidadeTotal.Text = "Capacidade total:";
            this.lbCapacidadeTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbProducaoTotal
            // 
            this.lbProducaoTotal.Anchor = AnchorStyles.Right;
            this.lbProducaoTotal.AutoSize = true;
            this.lbProducaoTotal.ForeColor = System.Drawing.Color.Black;
            this.lbProducaoTotal.Location = new System.Drawing.Point(231, 7);
            this.lbProducaoTotal.Margin = new Padding(30, 3, 3, 3);
            this.lbProducaoTotal.Name = "lbProducaoTotal";
            this.lbProducaoTotal.Size = new System.Drawing.Size(81, 13);
            this.lbProducaoTotal.TabIndex = 2;
            this.lbProducaoTotal.Text = "Produção total:";
            this.lbProducaoTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbPercentagemTotal
            // 
            this.tbPercentagemTotal.AllowedDecimalPlaces = 2;
            this.tbPercentagemTotal.AllowGroupSeparator = true;
            this.tbPercentagemTotal.AllowNegative = false;
            this.tbPercentagemTotal.AllowSpace = false;
            this.tbPercentagemTotal.CustomFormat = "";
            this.tbPercentagemTotal.Enabled = false;
            this.tbPercentagemTotal.Location = new System.Drawing.Point(526, 3);
            this.tbPercentagemTotal.Margin = new Padding(3, 3, 0, 3);
            this.tbPercentagemTotal.Name = "tbPercentagemTotal";
            this.tbPercentagemTotal.Size = new System.Drawing.Size(73, 21);
            this.tbPercentagemTotal.TabIndex = 5;
            // 
            // lbMensagemUnidade
            // 
            this.lbMensagemUnidade.AutoSize = true;
            this.lbMensagemUnidade.ForeColor = System.Drawing.Color.Red;
            this.lbMensagemUnidade.Location = new System.Drawing.Point(669, 72);
            this.lbMensagemUnidade.Name = "lbMensagemUnidade";
            this.lbMensagemUnidade.Size = new System.Drawing.Size(289, 13);
            this.lbMensagemUnidade.TabIndex = 6;
            this.lbMensagemUnidade.Text = "Selecione apenas centros com a mesma unidade de medida";
            // 
            // RateioPorCentroDeCustoView
            // 
            this.AcceptButton = this.btRatear;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btRatear);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RateioPorCentroDeCustoView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "057 - Rateio por centro de custos";
            this.Load += new EventHandler(this.ComandoDeRateioPorCentroDeCustoView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centrosDeCustosBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
