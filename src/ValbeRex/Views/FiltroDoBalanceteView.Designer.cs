namespace ValbeRex.Views {
    partial class FiltroDoBalanceteView {
        
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.TableLayoutPanel layoutExterno;
        private System.Windows.Forms.FlowLayoutPanel panelBotoes;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridView gridEmpresas;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel layoutInterno;
        private System.Windows.Forms.FlowLayoutPanel panelEmpresas;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn captionDataGridViewTextBoxColumn;
        private System.Windows.Forms.CheckBox ckMarcarEmpresas;
        private System.Windows.Forms.BindingSource empresasBindingSource;
        private System.Windows.Forms.CheckBox ckIncluirContasNaoAcionadas;
        private System.Windows.Forms.ComboBox cbGraus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbCriterioDeApuracaoDoResultado;
        private System.Windows.Forms.FlowLayoutPanel panelPeriodo;
        private GRBase.components.DateTextBox tbDataFinal;
        private GRBase.components.DateTextBox tbDataInicial;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbCriterioDeApuracaoDoResultado;
        private System.Windows.Forms.CheckBox ckIncluirEncerramentoDeExercicio;
        
        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btCancelar = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btOk = new System.Windows.Forms.Button();
            this.gridEmpresas = new System.Windows.Forms.DataGridView();
            this.selectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.captionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empresasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.ckIncluirContasNaoAcionadas = new System.Windows.Forms.CheckBox();
            this.cbGraus = new System.Windows.Forms.ComboBox();
            this.lbCriterioDeApuracaoDoResultado = new System.Windows.Forms.Label();
            this.tbDataFinal = new GRBase.components.DateTextBox();
            this.tbDataInicial = new GRBase.components.DateTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.layoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.layoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.panelEmpresas = new System.Windows.Forms.FlowLayoutPanel();
            this.ckMarcarEmpresas = new System.Windows.Forms.CheckBox();
            this.cbCriterioDeApuracaoDoResultado = new System.Windows.Forms.ComboBox();
            this.panelPeriodo = new System.Windows.Forms.FlowLayoutPanel();
            this.ckIncluirEncerramentoDeExercicio = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpresas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresasBindingSource)).BeginInit();
            this.layoutExterno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.layoutInterno.SuspendLayout();
            this.panelEmpresas.SuspendLayout();
            this.panelPeriodo.SuspendLayout();
            this.SuspendLayout();
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(436, 7);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 7, 0, 0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Gray;
            this.label10.Location = new System.Drawing.Point(3, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Período:";
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(358, 7);
            this.btOk.Margin = new System.Windows.Forms.Padding(3, 7, 0, 0);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btAplicar_Click);
            // 
            // gridEmpresas
            // 
            this.gridEmpresas.AllowUserToAddRows = false;
            this.gridEmpresas.AllowUserToDeleteRows = false;
            this.gridEmpresas.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.gridEmpresas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridEmpresas.AutoGenerateColumns = false;
            this.gridEmpresas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridEmpresas.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridEmpresas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridEmpresas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEmpresas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridEmpresas.ColumnHeadersVisible = false;
            this.gridEmpresas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selectedDataGridViewCheckBoxColumn,
            this.captionDataGridViewTextBoxColumn});
            this.gridEmpresas.DataSource = this.empresasBindingSource;
            this.gridEmpresas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridEmpresas.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridEmpresas.Location = new System.Drawing.Point(3, 47);
            this.gridEmpresas.MultiSelect = false;
            this.gridEmpresas.Name = "gridEmpresas";
            this.gridEmpresas.ReadOnly = true;
            this.gridEmpresas.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridEmpresas.RowHeadersVisible = false;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            this.gridEmpresas.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridEmpresas.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEmpresas.RowTemplate.Height = 18;
            this.gridEmpresas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridEmpresas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridEmpresas.ShowEditingIcon = false;
            this.gridEmpresas.Size = new System.Drawing.Size(477, 182);
            this.gridEmpresas.StandardTab = true;
            this.gridEmpresas.TabIndex = 1;
            this.gridEmpresas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridEmpresas_CellClick);
            // 
            // selectedDataGridViewCheckBoxColumn
            // 
            this.selectedDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.selectedDataGridViewCheckBoxColumn.DataPropertyName = "Selected";
            this.selectedDataGridViewCheckBoxColumn.HeaderText = "Selected";
            this.selectedDataGridViewCheckBoxColumn.Name = "selectedDataGridViewCheckBoxColumn";
            this.selectedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.selectedDataGridViewCheckBoxColumn.Width = 5;
            // 
            // captionDataGridViewTextBoxColumn
            // 
            this.captionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.captionDataGridViewTextBoxColumn.DataPropertyName = "Caption";
            this.captionDataGridViewTextBoxColumn.HeaderText = "Caption";
            this.captionDataGridViewTextBoxColumn.Name = "captionDataGridViewTextBoxColumn";
            this.captionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // empresasBindingSource
            // 
            this.empresasBindingSource.DataSource = typeof(Domain.selectable.SelectableItem);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(477, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Empresas";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckIncluirContasNaoAcionadas
            // 
            this.ckIncluirContasNaoAcionadas.AutoSize = true;
            this.layoutInterno.SetColumnSpan(this.ckIncluirContasNaoAcionadas, 2);
            this.ckIncluirContasNaoAcionadas.Location = new System.Drawing.Point(6, 352);
            this.ckIncluirContasNaoAcionadas.Margin = new System.Windows.Forms.Padding(6, 10, 3, 3);
            this.ckIncluirContasNaoAcionadas.Name = "ckIncluirContasNaoAcionadas";
            this.ckIncluirContasNaoAcionadas.Size = new System.Drawing.Size(162, 17);
            this.ckIncluirContasNaoAcionadas.TabIndex = 7;
            this.ckIncluirContasNaoAcionadas.Text = "Incluir contas não acionadas";
            this.ckIncluirContasNaoAcionadas.UseVisualStyleBackColor = true;
            // 
            // cbGraus
            // 
            this.cbGraus.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbGraus.DisplayMember = "Grau";
            this.cbGraus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGraus.FormattingEnabled = true;
            this.cbGraus.Location = new System.Drawing.Point(194, 57);
            this.cbGraus.Name = "cbGraus";
            this.cbGraus.Size = new System.Drawing.Size(42, 21);
            this.cbGraus.TabIndex = 5;
            this.cbGraus.ValueMember = "Id";
            // 
            // lbCriterioDeApuracaoDoResultado
            // 
            this.lbCriterioDeApuracaoDoResultado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lbCriterioDeApuracaoDoResultado.AutoSize = true;
            this.lbCriterioDeApuracaoDoResultado.ForeColor = System.Drawing.Color.Gray;
            this.lbCriterioDeApuracaoDoResultado.Location = new System.Drawing.Point(3, 34);
            this.lbCriterioDeApuracaoDoResultado.Name = "lbCriterioDeApuracaoDoResultado";
            this.lbCriterioDeApuracaoDoResultado.Size = new System.Drawing.Size(168, 13);
            this.lbCriterioDeApuracaoDoResultado.TabIndex = 2;
            this.lbCriterioDeApuracaoDoResultado.Text = "Cirério de apuração do resultado:";
            // 
            // tbDataFinal
            // 
            this.tbDataFinal.Location = new System.Drawing.Point(138, 3);
            this.tbDataFinal.Name = "tbDataFinal";
            this.tbDataFinal.Size = new System.Drawing.Size(104, 21);
            this.tbDataFinal.TabIndex = 2;
            // 
            // tbDataInicial
            // 
            this.tbDataInicial.Location = new System.Drawing.Point(3, 3);
            this.tbDataInicial.Name = "tbDataInicial";
            this.tbDataInicial.Size = new System.Drawing.Size(104, 21);
            this.tbDataInicial.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(113, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = " a ";
            // 
            // layoutExterno
            // 
            this.layoutExterno.AutoSize = true;
            this.layoutExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutExterno.ColumnCount = 1;
            this.layoutExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.layoutExterno.Controls.Add(this.panelDados, 0, 0);
            this.layoutExterno.Location = new System.Drawing.Point(0, 0);
            this.layoutExterno.Margin = new System.Windows.Forms.Padding(0);
            this.layoutExterno.Name = "layoutExterno";
            this.layoutExterno.Padding = new System.Windows.Forms.Padding(4);
            this.layoutExterno.RowCount = 2;
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutExterno.Size = new System.Drawing.Size(519, 461);
            this.layoutExterno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btOk);
            this.panelBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelBotoes.Location = new System.Drawing.Point(4, 421);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(511, 36);
            this.panelBotoes.TabIndex = 1;
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.layoutInterno);
            this.panelDados.Location = new System.Drawing.Point(4, 4);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(511, 417);
            this.panelDados.TabIndex = 0;
            // 
            // layoutInterno
            // 
            this.layoutInterno.AutoSize = true;
            this.layoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutInterno.ColumnCount = 2;
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.Controls.Add(this.label4, 0, 2);
            this.layoutInterno.Controls.Add(this.panelEmpresas, 0, 3);
            this.layoutInterno.Controls.Add(this.cbCriterioDeApuracaoDoResultado, 1, 1);
            this.layoutInterno.Controls.Add(this.panelPeriodo, 1, 0);
            this.layoutInterno.Controls.Add(this.label10, 0, 0);
            this.layoutInterno.Controls.Add(this.cbGraus, 1, 2);
            this.layoutInterno.Controls.Add(this.lbCriterioDeApuracaoDoResultado, 0, 1);
            this.layoutInterno.Controls.Add(this.ckIncluirContasNaoAcionadas, 0, 4);
            this.layoutInterno.Controls.Add(this.ckIncluirEncerramentoDeExercicio, 0, 5);
            this.layoutInterno.Location = new System.Drawing.Point(10, 10);
            this.layoutInterno.Margin = new System.Windows.Forms.Padding(0);
            this.layoutInterno.Name = "layoutInterno";
            this.layoutInterno.RowCount = 6;
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.Size = new System.Drawing.Size(489, 395);
            this.layoutInterno.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(3, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Grau:";
            // 
            // panelEmpresas
            // 
            this.panelEmpresas.AutoSize = true;
            this.panelEmpresas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelEmpresas.BackColor = System.Drawing.Color.White;
            this.layoutInterno.SetColumnSpan(this.panelEmpresas, 2);
            this.panelEmpresas.Controls.Add(this.label1);
            this.panelEmpresas.Controls.Add(this.gridEmpresas);
            this.panelEmpresas.Controls.Add(this.ckMarcarEmpresas);
            this.panelEmpresas.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelEmpresas.Location = new System.Drawing.Point(3, 84);
            this.panelEmpresas.Name = "panelEmpresas";
            this.panelEmpresas.Size = new System.Drawing.Size(483, 255);
            this.panelEmpresas.TabIndex = 6;
            // 
            // ckMarcarEmpresas
            // 
            this.ckMarcarEmpresas.AutoSize = true;
            this.ckMarcarEmpresas.Checked = true;
            this.ckMarcarEmpresas.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.ckMarcarEmpresas.ForeColor = System.Drawing.Color.Black;
            this.ckMarcarEmpresas.Location = new System.Drawing.Point(3, 235);
            this.ckMarcarEmpresas.Name = "ckMarcarEmpresas";
            this.ckMarcarEmpresas.Size = new System.Drawing.Size(143, 17);
            this.ckMarcarEmpresas.TabIndex = 2;
            this.ckMarcarEmpresas.Text = "Marcar/desmarcar todas";
            this.ckMarcarEmpresas.UseVisualStyleBackColor = true;
            this.ckMarcarEmpresas.Click += new System.EventHandler(this.ckMarcarEmpresas_Click);
            // 
            // cbCriterioDeApuracaoDoResultado
            // 
            this.cbCriterioDeApuracaoDoResultado.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbCriterioDeApuracaoDoResultado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCriterioDeApuracaoDoResultado.FormattingEnabled = true;
            this.cbCriterioDeApuracaoDoResultado.Location = new System.Drawing.Point(194, 30);
            this.cbCriterioDeApuracaoDoResultado.Name = "cbCriterioDeApuracaoDoResultado";
            this.cbCriterioDeApuracaoDoResultado.Size = new System.Drawing.Size(196, 21);
            this.cbCriterioDeApuracaoDoResultado.TabIndex = 3;
            // 
            // panelPeriodo
            // 
            this.panelPeriodo.AutoSize = true;
            this.panelPeriodo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelPeriodo.Controls.Add(this.tbDataInicial);
            this.panelPeriodo.Controls.Add(this.label3);
            this.panelPeriodo.Controls.Add(this.tbDataFinal);
            this.panelPeriodo.Location = new System.Drawing.Point(191, 0);
            this.panelPeriodo.Margin = new System.Windows.Forms.Padding(0);
            this.panelPeriodo.Name = "panelPeriodo";
            this.panelPeriodo.Size = new System.Drawing.Size(245, 27);
            this.panelPeriodo.TabIndex = 1;
            // 
            // ckIncluirEncerramentoDeExercicio
            // 
            this.ckIncluirEncerramentoDeExercicio.AutoSize = true;
            this.ckIncluirEncerramentoDeExercicio.Location = new System.Drawing.Point(6, 375);
            this.ckIncluirEncerramentoDeExercicio.Margin = new System.Windows.Forms.Padding(6, 3, 0, 3);
            this.ckIncluirEncerramentoDeExercicio.Name = "ckIncluirEncerramentoDeExercicio";
            this.ckIncluirEncerramentoDeExercicio.Size = new System.Drawing.Size(185, 17);
            this.ckIncluirEncerramentoDeExercicio.TabIndex = 8;
            this.ckIncluirEncerramentoDeExercicio.Text = "Incluir encerramento de exercício";
            this.ckIncluirEncerramentoDeExercicio.UseVisualStyleBackColor = true;
            // 
            // FiltroDoBalanceteView
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(519, 468);
            this.Controls.Add(this.layoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FiltroDoBalanceteView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "045 - Filtro do balancete";
            this.Load += new System.EventHandler(this.FiltroDoBalanceteView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpresas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresasBindingSource)).EndInit();
            this.layoutExterno.ResumeLayout(false);
            this.layoutExterno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.layoutInterno.ResumeLayout(false);
            this.layoutInterno.PerformLayout();
            this.panelEmpresas.ResumeLayout(false);
            this.panelEmpresas.PerformLayout();
            this.panelPeriodo.ResumeLayout(false);
            this.panelPeriodo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
