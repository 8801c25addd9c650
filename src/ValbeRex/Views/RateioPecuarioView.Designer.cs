namespace ValbeRex.Views {
    partial class RateioPecuarioView {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btRatear = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.cbMetodos = new System.Windows.Forms.ComboBox();
            this.ckMarcarTodos = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.grid = new System.Windows.Forms.DataGridView();
            this.centrosDeCustosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbValorTotalARatear = new GRBase.components.NumericTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbDataReferencia = new GRBase.components.DateTextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tbValorUnitario = new GRBase.components.NumericTextBox();
            this.lbValorUnitario = new System.Windows.Forms.Label();
            this.tbProducaoTotal = new GRBase.components.NumericTextBox();
            this.lbPercentagemTotal = new System.Windows.Forms.Label();
            this.tbCapacidadeTotal = new GRBase.components.NumericTextBox();
            this.lbCapacidadeTotal = new System.Windows.Forms.Label();
            this.lbProducaoTotal = new System.Windows.Forms.Label();
            this.tbPercentagemTotal = new GRBase.components.NumericTextBox();
            this.lbMensagemUnidade = new System.Windows.Forms.Label();
            this.IsChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NomeDoLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDoLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Periodo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TextoCapacidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TextoQuantidadeProduzida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PercentagemParaRateio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centrosDeCustosBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btRatear
            // 
            this.btRatear.Location = new System.Drawing.Point(729, 633);
            this.btRatear.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btRatear.Name = "btRatear";
            this.btRatear.Size = new System.Drawing.Size(75, 23);
            this.btRatear.TabIndex = 1;
            this.btRatear.Text = "&Ratear";
            this.btRatear.UseVisualStyleBackColor = true;
            this.btRatear.Click += new System.EventHandler(this.btRatear_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(810, 633);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 2;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // cbMetodos
            // 
            this.cbMetodos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMetodos.FormattingEnabled = true;
            this.cbMetodos.Location = new System.Drawing.Point(256, 35);
            this.cbMetodos.Name = "cbMetodos";
            this.cbMetodos.Size = new System.Drawing.Size(114, 21);
            this.cbMetodos.TabIndex = 5;
            this.cbMetodos.SelectionChangeCommitted += new System.EventHandler(this.cbMetodos_SelectionChangeCommitted);
            // 
            // ckMarcarTodos
            // 
            this.ckMarcarTodos.AutoSize = true;
            this.ckMarcarTodos.Checked = true;
            this.ckMarcarTodos.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.ckMarcarTodos.ForeColor = System.Drawing.Color.Black;
            this.ckMarcarTodos.Location = new System.Drawing.Point(20, 576);
            this.ckMarcarTodos.Name = "ckMarcarTodos";
            this.ckMarcarTodos.Size = new System.Drawing.Size(143, 17);
            this.ckMarcarTodos.TabIndex = 9;
            this.ckMarcarTodos.Text = "Marcar/desmarcar todos";
            this.ckMarcarTodos.UseVisualStyleBackColor = true;
            this.ckMarcarTodos.Click += new System.EventHandler(this.ckMarcarTodos_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(15, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Locais/Lotes";
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsChecked,
            this.NomeDoLocal,
            this.NumeroDoLote,
            this.Periodo,
            this.TextoCapacidade,
            this.TextoQuantidadeProduzida,
            this.PercentagemParaRateio});
            this.grid.DataSource = this.centrosDeCustosBindingSource;
            this.grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grid.EnableHeadersVisualStyles = false;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(15, 90);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grid.RowHeadersVisible = false;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid.RowTemplate.Height = 18;
            this.grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(856, 475);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 8;
            this.grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.panelRotulos_CellClick);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            this.grid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
            this.grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.panelRotulos_KeyDown);
            // 
            // centrosDeCustosBindingSource
            // 
            this.centrosDeCustosBindingSource.DataSource = typeof(ValbeRex.ViewModels.RateioPecuarioViewModel.ItemVM);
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
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.panel1.Size = new System.Drawing.Size(879, 621);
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
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 8;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.tbValorUnitario, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbValorUnitario, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.tbProducaoTotal, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbPercentagemTotal, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.tbCapacidadeTotal, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbCapacidadeTotal, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbProducaoTotal, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.tbPercentagemTotal, 5, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(169, 571);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(703, 27);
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
            this.tbValorUnitario.Location = new System.Drawing.Point(629, 3);
            this.tbValorUnitario.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tbValorUnitario.Name = "tbValorUnitario";
            this.tbValorUnitario.Size = new System.Drawing.Size(73, 21);
            this.tbValorUnitario.TabIndex = 7;
            // 
            // lbValorUnitario
            // 
            this.lbValorUnitario.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbValorUnitario.AutoSize = true;
            this.lbValorUnitario.ForeColor = System.Drawing.Color.Black;
            this.lbValorUnitario.Location = new System.Drawing.Point(549, 7);
            this.lbValorUnitario.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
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
            this.tbProducaoTotal.Location = new System.Drawing.Point(278, 3);
            this.tbProducaoTotal.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbProducaoTotal.Name = "tbProducaoTotal";
            this.tbProducaoTotal.Size = new System.Drawing.Size(73, 21);
            this.tbProducaoTotal.TabIndex = 3;
            // 
            // lbPercentagemTotal
            // 
            this.lbPercentagemTotal.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbPercentagemTotal.AutoSize = true;
            this.lbPercentagemTotal.ForeColor = System.Drawing.Color.Black;
            this.lbPercentagemTotal.Location = new System.Drawing.Point(361, 7);
            this.lbPercentagemTotal.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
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
            this.tbCapacidadeTotal.Location = new System.Drawing.Point(108, 3);
            this.tbCapacidadeTotal.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbCapacidadeTotal.Name = "tbCapacidadeTotal";
            this.tbCapacidadeTotal.Size = new System.Drawing.Size(73, 21);
            this.tbCapacidadeTotal.TabIndex = 1;
            // 
            // lbCapacidadeTotal
            // 
            this.lbCapacidadeTotal.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbCapacidadeTotal.AutoSize = true;
            this.lbCapacidadeTotal.ForeColor = System.Drawing.Color.Black;
            this.lbCapacidadeTotal.Location = new System.Drawing.Point(10, 7);
            this.lbCapacidadeTotal.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.lbCapacidadeTotal.Name = "lbCapacidadeTotal";
            this.lbCapacidadeTotal.Size = new System.Drawing.Size(92, 13);
            this.lbCapacidadeTotal.TabIndex = 0;
            this.lbCapacidadeTotal.Text = "Capacidade total:";
            this.lbCapacidadeTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbProducaoTotal
            // 
            this.lbProducaoTotal.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbProducaoTotal.AutoSize = true;
            this.lbProducaoTotal.ForeColor = System.Drawing.Color.Black;
            this.lbProducaoTotal.Location = new System.Drawing.Point(191, 7);
            this.lbProducaoTotal.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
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
            this.tbPercentagemTotal.Location = new System.Drawing.Point(466, 3);
            this.tbPercentagemTotal.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbPercentagemTotal.Name = "tbPercentagemTotal";
            this.tbPercentagemTotal.Size = new System.Drawing.Size(73, 21);
            this.tbPercentagemTotal.TabIndex = 5;
            // 
            // lbMensagemUnidade
            // 
            this.lbMensagemUnidade.AutoSize = true;
            this.lbMensagemUnidade.ForeColor = System.Drawing.Color.Red;
            this.lbMensagemUnidade.Location = new System.Drawing.Point(456, 74);
            this.lbMensagemUnidade.Name = "lbMensagemUnidade";
            this.lbMensagemUnidade.Size = new System.Drawing.Size(289, 13);
            this.lbMensagemUnidade.TabIndex = 6;
            this.lbMensagemUnidade.Text = "Selecione apenas centros com a mesma unidade de medida";
            // 
            // IsChecked
            // 
            this.IsChecked.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.IsChecked.DataPropertyName = "IsChecked";
            this.IsChecked.HeaderText = "";
            this.IsChecked.Name = "IsChecked";
            this.IsChecked.Width = 5;
            // 
            // NomeDoLocal
            // 
            this.NomeDoLocal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeDoLocal.DataPropertyName = "NomeDoLocal";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoLocal.DefaultCellStyle = dataGridViewCellStyle3;
            this.NomeDoLocal.HeaderText = "Local";
            this.NomeDoLocal.Name = "NomeDoLocal";
            this.NomeDoLocal.ReadOnly = true;
            this.NomeDoLocal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // NumeroDoLote
            // 
            this.NumeroDoLote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NumeroDoLote.DataPropertyName = "NumeroDoLote";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroDoLote.DefaultCellStyle = dataGridViewCellStyle4;
            this.NumeroDoLote.FillWeight = 50F;
            this.NumeroDoLote.HeaderText = "Lote";
            this.NumeroDoLote.MinimumWidth = 120;
            this.NumeroDoLote.Name = "NumeroDoLote";
            this.NumeroDoLote.ReadOnly = true;
            this.NumeroDoLote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDoLote.Width = 120;
            // 
            // Periodo
            // 
            this.Periodo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Periodo.DataPropertyName = "Periodo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Periodo.DefaultCellStyle = dataGridViewCellStyle5;
            this.Periodo.HeaderText = "Período";
            this.Periodo.MinimumWidth = 120;
            this.Periodo.Name = "Periodo";
            this.Periodo.ReadOnly = true;
            this.Periodo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Periodo.Width = 120;
            // 
            // TextoCapacidade
            // 
            this.TextoCapacidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TextoCapacidade.DataPropertyName = "TextoCapacidade";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TextoCapacidade.DefaultCellStyle = dataGridViewCellStyle6;
            this.TextoCapacidade.HeaderText = "Capacidade";
            this.TextoCapacidade.Name = "TextoCapacidade";
            this.TextoCapacidade.ReadOnly = true;
            this.TextoCapacidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TextoCapacidade.Width = 68;
            // 
            // TextoQuantidadeProduzida
            // 
            this.TextoQuantidadeProduzida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TextoQuantidadeProduzida.DataPropertyName = "TextoQuantidadeProduzida";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TextoQuantidadeProduzida.DefaultCellStyle = dataGridViewCellStyle7;
            this.TextoQuantidadeProduzida.HeaderText = "Produção";
            this.TextoQuantidadeProduzida.Name = "TextoQuantidadeProduzida";
            this.TextoQuantidadeProduzida.ReadOnly = true;
            this.TextoQuantidadeProduzida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TextoQuantidadeProduzida.Width = 57;
            // 
            // PercentagemParaRateio
            // 
            this.PercentagemParaRateio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PercentagemParaRateio.DataPropertyName = "PercentagemParaRateio";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "##0.00";
            dataGridViewCellStyle8.NullValue = null;
            this.PercentagemParaRateio.DefaultCellStyle = dataGridViewCellStyle8;
            this.PercentagemParaRateio.HeaderText = "Percentagem";
            this.PercentagemParaRateio.Name = "PercentagemParaRateio";
            this.PercentagemParaRateio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PercentagemParaRateio.Width = 80;
            // 
            // RateioPecuarioView
            // 
            this.AcceptButton = this.btRatear;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(889, 661);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btRatear);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RateioPecuarioView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "057 - Rateio pecuário";
            this.Load += new System.EventHandler(this.ComandoDeRateioPorCentroDeCustoView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centrosDeCustosBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btRatear;
        private System.Windows.Forms.ToolTip toolTip;
        private GRBase.components.NumericTextBox tbValorTotalARatear;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox ckMarcarTodos;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.BindingSource centrosDeCustosBindingSource;
        private System.Windows.Forms.ComboBox cbMetodos;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbMensagemUnidade;
        private System.Windows.Forms.Label lbCapacidadeTotal;
        private System.Windows.Forms.Label lbProducaoTotal;
        private System.Windows.Forms.Label lbPercentagemTotal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private GRBase.components.NumericTextBox tbProducaoTotal;
        private GRBase.components.NumericTextBox tbCapacidadeTotal;
        private GRBase.components.NumericTextBox tbPercentagemTotal;
        private GRBase.components.NumericTextBox tbValorUnitario;
        private System.Windows.Forms.Label lbValorUnitario;
        private GRBase.components.DateTextBox tbDataReferencia;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDoLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn Periodo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TextoCapacidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn TextoQuantidadeProduzida;
        private System.Windows.Forms.DataGridViewTextBoxColumn PercentagemParaRateio;
    }
}
