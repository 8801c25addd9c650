namespace ValbeRex {
    partial class FLivroCaixa {
        /// <summary>
        /// Obrigatório para suporte ao Designer
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// O método Dispose é chamado pelo contêiner e indica que os recursos não
        /// serão mais utilizados. Libera recursos não gerenciados e (opcionalmente)
        /// os gerenciados
        /// </summary>
        /// <param name="disposing">
        /// true se recursos gerenciados forem liberados; false, caso contrário
        /// </param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - Não modifique
        /// o conteúdo deste método com o editor de código
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FLivroCaixa));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btSelecionarColunas = new System.Windows.Forms.ToolStripButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.grid = new System.Windows.Forms.DataGridView();
            this.dataReferenciaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdLancamentoContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeFavorecido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaContaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaContraPartida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaUnidadeDeNegocio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoCentroDeCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.historicoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorCredito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDebito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lbPeriodo = new System.Windows.Forms.Label();
            this.lbNomesDasEmpresas = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miExportarParaEBS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panelTop.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolBar
            // 
            this.toolBar.AutoSize = false;
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btSelecionarColunas,
            this.btAtualizar,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar.Size = new System.Drawing.Size(992, 50);
            this.toolBar.TabIndex = 2;
            this.toolBar.TabStop = true;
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
            this.btAtualizar.ToolTipText = "Atualizar a lista (F5)";
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExportarParaExcel,
            this.mnExportarParaPdf,
            this.toolStripMenuItem1,
            this.miExportarParaEBS});
            this.toolStripDropDownButton1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripDropDownButton1.Image = global::ValbeRex.Properties.Resources.baseline_get_app_black_18dp;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(63, 41);
            this.toolStripDropDownButton1.Text = "Exportar";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnExportarParaExcel
            // 
            this.mnExportarParaExcel.Image = global::ValbeRex.Properties.Resources.page_white_excel;
            this.mnExportarParaExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaExcel.Name = "mnExportarParaExcel";
            this.mnExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnExportarParaExcel.Size = new System.Drawing.Size(180, 22);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Image = global::ValbeRex.Properties.Resources.page_white_acrobat;
            this.mnExportarParaPdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnExportarParaPdf.Size = new System.Drawing.Size(180, 22);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeColumns = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.BackgroundColor = System.Drawing.Color.White;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.grid.ColumnHeadersHeight = 29;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataReferenciaDataGridViewTextBoxColumn,
            this.IdLancamentoContabil,
            this.NomeFavorecido,
            this.NomeDaContaContabil,
            this.NomeDaContraPartida,
            this.NomeDaUnidadeDeNegocio,
            this.NomeDoCentroDeCusto,
            this.historicoDataGridViewTextBoxColumn,
            this.ValorCredito,
            this.ValorDebito,
            this.ValorSaldo});
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle21;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(10, 60);
            this.grid.Margin = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidth = 51;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.Height = 18;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellErrors = false;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.ShowRowErrors = false;
            this.grid.Size = new System.Drawing.Size(972, 265);
            this.grid.TabIndex = 3;
            // 
            // dataReferenciaDataGridViewTextBoxColumn
            // 
            this.dataReferenciaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataReferenciaDataGridViewTextBoxColumn.DataPropertyName = "DataReferencia";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Format = "dd/MM/yy";
            dataGridViewCellStyle22.NullValue = null;
            this.dataReferenciaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataReferenciaDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataReferenciaDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.dataReferenciaDataGridViewTextBoxColumn.Name = "dataReferenciaDataGridViewTextBoxColumn";
            this.dataReferenciaDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataReferenciaDataGridViewTextBoxColumn.Width = 60;
            // 
            // IdLancamentoContabil
            // 
            this.IdLancamentoContabil.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.IdLancamentoContabil.DataPropertyName = "IdLancamentoContabil";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.Format = "#,###";
            dataGridViewCellStyle23.NullValue = null;
            this.IdLancamentoContabil.DefaultCellStyle = dataGridViewCellStyle23;
            this.IdLancamentoContabil.HeaderText = "Lanc.";
            this.IdLancamentoContabil.MinimumWidth = 6;
            this.IdLancamentoContabil.Name = "IdLancamentoContabil";
            this.IdLancamentoContabil.ReadOnly = true;
            this.IdLancamentoContabil.Width = 58;
            // 
            // NomeFavorecido
            // 
            this.NomeFavorecido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeFavorecido.DataPropertyName = "NomeFavorecido";
            this.NomeFavorecido.FillWeight = 30F;
            this.NomeFavorecido.HeaderText = "Favorecido";
            this.NomeFavorecido.MinimumWidth = 6;
            this.NomeFavorecido.Name = "NomeFavorecido";
            this.NomeFavorecido.ReadOnly = true;
            this.NomeFavorecido.Width = 85;
            // 
            // NomeDaContaContabil
            // 
            this.NomeDaContaContabil.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDaContaContabil.DataPropertyName = "NomeDaContaContabil";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaContaContabil.DefaultCellStyle = dataGridViewCellStyle24;
            this.NomeDaContaContabil.FillWeight = 30F;
            this.NomeDaContaContabil.HeaderText = "Classificação";
            this.NomeDaContaContabil.MinimumWidth = 6;
            this.NomeDaContaContabil.Name = "NomeDaContaContabil";
            this.NomeDaContaContabil.ReadOnly = true;
            this.NomeDaContaContabil.Width = 93;
            // 
            // NomeDaContraPartida
            // 
            this.NomeDaContraPartida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDaContraPartida.DataPropertyName = "NomeDaContraPartida";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaContraPartida.DefaultCellStyle = dataGridViewCellStyle25;
            this.NomeDaContraPartida.HeaderText = "Contra Partida";
            this.NomeDaContraPartida.MinimumWidth = 6;
            this.NomeDaContraPartida.Name = "NomeDaContraPartida";
            this.NomeDaContraPartida.ReadOnly = true;
            this.NomeDaContraPartida.Width = 102;
            // 
            // NomeDaUnidadeDeNegocio
            // 
            this.NomeDaUnidadeDeNegocio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDaUnidadeDeNegocio.DataPropertyName = "NomeDaUnidadeDeNegocio";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaUnidadeDeNegocio.DefaultCellStyle = dataGridViewCellStyle26;
            this.NomeDaUnidadeDeNegocio.HeaderText = "Unidade de Negócio";
            this.NomeDaUnidadeDeNegocio.MinimumWidth = 6;
            this.NomeDaUnidadeDeNegocio.Name = "NomeDaUnidadeDeNegocio";
            this.NomeDaUnidadeDeNegocio.ReadOnly = true;
            this.NomeDaUnidadeDeNegocio.Width = 127;
            // 
            // NomeDoCentroDeCusto
            // 
            this.NomeDoCentroDeCusto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoCentroDeCusto.DataPropertyName = "NomeDoCentroDeCusto";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoCentroDeCusto.DefaultCellStyle = dataGridViewCellStyle27;
            this.NomeDoCentroDeCusto.HeaderText = "Centro de Custos";
            this.NomeDoCentroDeCusto.MinimumWidth = 6;
            this.NomeDoCentroDeCusto.Name = "NomeDoCentroDeCusto";
            this.NomeDoCentroDeCusto.ReadOnly = true;
            this.NomeDoCentroDeCusto.Width = 116;
            // 
            // historicoDataGridViewTextBoxColumn
            // 
            this.historicoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.historicoDataGridViewTextBoxColumn.DataPropertyName = "Historico";
            this.historicoDataGridViewTextBoxColumn.FillWeight = 40F;
            this.historicoDataGridViewTextBoxColumn.HeaderText = "Histórico";
            this.historicoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.historicoDataGridViewTextBoxColumn.Name = "historicoDataGridViewTextBoxColumn";
            this.historicoDataGridViewTextBoxColumn.ReadOnly = true;
            this.historicoDataGridViewTextBoxColumn.Width = 73;
            // 
            // ValorCredito
            // 
            this.ValorCredito.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorCredito.DataPropertyName = "ValorEntrada";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            dataGridViewCellStyle28.NullValue = null;
            this.ValorCredito.DefaultCellStyle = dataGridViewCellStyle28;
            this.ValorCredito.HeaderText = "Entrada";
            this.ValorCredito.MinimumWidth = 6;
            this.ValorCredito.Name = "ValorCredito";
            this.ValorCredito.ReadOnly = true;
            this.ValorCredito.Width = 125;
            // 
            // ValorDebito
            // 
            this.ValorDebito.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDebito.DataPropertyName = "ValorSaida";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            dataGridViewCellStyle29.NullValue = null;
            this.ValorDebito.DefaultCellStyle = dataGridViewCellStyle29;
            this.ValorDebito.HeaderText = "Saída";
            this.ValorDebito.MinimumWidth = 6;
            this.ValorDebito.Name = "ValorDebito";
            this.ValorDebito.ReadOnly = true;
            this.ValorDebito.Width = 125;
            // 
            // ValorSaldo
            // 
            this.ValorSaldo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorSaldo.DataPropertyName = "ValorSaldo";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            dataGridViewCellStyle32.NullValue = null;
            this.ValorSaldo.DefaultCellStyle = dataGridViewCellStyle32;
            this.ValorSaldo.HeaderText = "Saldo";
            this.ValorSaldo.MinimumWidth = 6;
            this.ValorSaldo.Name = "ValorSaldo";
            this.ValorSaldo.ReadOnly = true;
            this.ValorSaldo.Width = 125;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(DataTransfer.DTO.LivroCaixaDTO.Detalhe);
            // 
            // lbPeriodo
            // 
            this.lbPeriodo.AutoSize = true;
            this.lbPeriodo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPeriodo.ForeColor = System.Drawing.Color.Blue;
            this.lbPeriodo.Location = new System.Drawing.Point(57, 20);
            this.lbPeriodo.Name = "lbPeriodo";
            this.lbPeriodo.Size = new System.Drawing.Size(51, 13);
            this.lbPeriodo.TabIndex = 5;
            this.lbPeriodo.Text = "lbPeriodo";
            this.toolTip.SetToolTip(this.lbPeriodo, "Selecionar período");
            this.lbPeriodo.Click += new System.EventHandler(this.lbPeriodo_Click);
            this.lbPeriodo.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            this.lbPeriodo.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            // 
            // lbNomesDasEmpresas
            // 
            this.lbNomesDasEmpresas.AutoSize = true;
            this.lbNomesDasEmpresas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNomesDasEmpresas.ForeColor = System.Drawing.Color.Blue;
            this.lbNomesDasEmpresas.Location = new System.Drawing.Point(57, 0);
            this.lbNomesDasEmpresas.Name = "lbNomesDasEmpresas";
            this.lbNomesDasEmpresas.Size = new System.Drawing.Size(111, 13);
            this.lbNomesDasEmpresas.TabIndex = 1;
            this.lbNomesDasEmpresas.Text = "lbNomesDasEmpresas";
            this.toolTip.SetToolTip(this.lbNomesDasEmpresas, "Selecionar empresas");
            this.lbNomesDasEmpresas.Click += new System.EventHandler(this.lbNomesDasEmpresas_Click);
            this.lbNomesDasEmpresas.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            this.lbNomesDasEmpresas.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelTop.Controls.Add(this.lbPeriodo);
            this.panelTop.Controls.Add(this.label3);
            this.panelTop.Controls.Add(this.lbNomesDasEmpresas);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(10, 10);
            this.panelTop.Margin = new System.Windows.Forms.Padding(10, 10, 10, 5);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(972, 40);
            this.panelTop.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Período:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Empresas:";
            // 
            // layoutPanel
            // 
            this.layoutPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.layoutPanel.ColumnCount = 1;
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPanel.Controls.Add(this.panelTop, 0, 0);
            this.layoutPanel.Controls.Add(this.grid, 0, 1);
            this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPanel.Location = new System.Drawing.Point(0, 50);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.RowCount = 2;
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutPanel.Size = new System.Drawing.Size(992, 318);
            this.layoutPanel.TabIndex = 6;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "txt";
            this.saveFileDialog.FileName = "LOTD0001.txt";
            this.saveFileDialog.Filter = "Arquivos de texto  (*.txt) |*.txt";
            this.saveFileDialog.RestoreDirectory = true;
            this.saveFileDialog.Title = "Salvar lançamentos em...";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
            // 
            // miExportarParaEBS
            // 
            this.miExportarParaEBS.Name = "miExportarParaEBS";
            this.miExportarParaEBS.Size = new System.Drawing.Size(180, 22);
            this.miExportarParaEBS.Text = "Formato EBS";
            this.miExportarParaEBS.Click += new System.EventHandler(this.miExportarParaEBS_Click);
            // 
            // FLivroCaixa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 368);
            this.Controls.Add(this.layoutPanel);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FLivroCaixa";
            this.ShowInTaskbar = false;
            this.Text = "116 - Livro caixa";
            this.Load += new System.EventHandler(this.view_Load);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lbPeriodo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbNomesDasEmpresas;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel layoutPanel;
        private System.Windows.Forms.ToolStripButton btSelecionarColunas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataReferenciaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdLancamentoContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeFavorecido;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaContaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaContraPartida;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaUnidadeDeNegocio;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoCentroDeCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn historicoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorCredito;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorDebito;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorSaldo;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem miExportarParaEBS;
    }
}
