namespace ValbeRex.Views
{
    partial class DespesasPorAnoECentroDeCustosView
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DespesasPorAnoECentroDeCustosView));
            this.panel2 = new System.Windows.Forms.Panel();
            this.grid = new System.Windows.Forms.DataGridView();
            this.NomeConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoReduzido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnFiltro = new System.Windows.Forms.Panel();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.panelFiltros = new System.Windows.Forms.FlowLayoutPanel();
            this.panelAnosAgricolas = new System.Windows.Forms.FlowLayoutPanel();
            this.lbAnosAgricolas = new System.Windows.Forms.Label();
            this.btRemoverAnosAgricolas = new System.Windows.Forms.PictureBox();
            this.panelCentrosDeCustos = new System.Windows.Forms.FlowLayoutPanel();
            this.lbCentrosDeCustos = new System.Windows.Forms.Label();
            this.btRemoverCentrosDeCustos = new System.Windows.Forms.PictureBox();
            this.btAdicionarFiltro = new System.Windows.Forms.Button();
            this.panelBotoesDoFiltro = new System.Windows.Forms.FlowLayoutPanel();
            this.btAplicarFiltro = new System.Windows.Forms.Button();
            this.btCancelarFiltro = new System.Windows.Forms.Button();
            this.mnFiltros = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miAnosAgricolas = new System.Windows.Forms.ToolStripMenuItem();
            this.miCentrosDeCustos = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.toolBar.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.panelAnosAgricolas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverAnosAgricolas)).BeginInit();
            this.panelCentrosDeCustos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverCentrosDeCustos)).BeginInit();
            this.panelBotoesDoFiltro.SuspendLayout();
            this.mnFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.grid);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 50);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(995, 366);
            this.panel2.TabIndex = 10;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NomeConta,
            this.CodigoReduzido});
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(3, 38);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidth = 18;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.RowHeaderSelect;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(992, 326);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 9;
            this.grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellContentClick);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            // 
            // NomeConta
            // 
            this.NomeConta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeConta.DataPropertyName = "NomeConta";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeConta.DefaultCellStyle = dataGridViewCellStyle4;
            this.NomeConta.HeaderText = "Conta";
            this.NomeConta.MinimumWidth = 6;
            this.NomeConta.Name = "NomeConta";
            this.NomeConta.ReadOnly = true;
            this.NomeConta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeConta.Width = 42;
            // 
            // CodigoReduzido
            // 
            this.CodigoReduzido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CodigoReduzido.DataPropertyName = "CodigoReduzido";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "#";
            this.CodigoReduzido.DefaultCellStyle = dataGridViewCellStyle5;
            this.CodigoReduzido.HeaderText = "Código";
            this.CodigoReduzido.MinimumWidth = 6;
            this.CodigoReduzido.Name = "CodigoReduzido";
            this.CodigoReduzido.ReadOnly = true;
            this.CodigoReduzido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CodigoReduzido.Width = 70;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ValbeRex.ViewModels.DespesasPorCentroDeCustosViewModel.ItemVM);
            // 
            // pnFiltro
            // 
            this.pnFiltro.AutoSize = true;
            this.pnFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFiltro.Location = new System.Drawing.Point(0, 50);
            this.pnFiltro.Name = "pnFiltro";
            this.pnFiltro.Size = new System.Drawing.Size(995, 0);
            this.pnFiltro.TabIndex = 7;
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btAtualizar,
            this.toolStripSeparator1,
            this.btExportar});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Margin = new System.Windows.Forms.Padding(6);
            this.toolBar.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar.Size = new System.Drawing.Size(995, 50);
            this.toolBar.TabIndex = 31;
            this.toolBar.TabStop = true;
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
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
            // panelFiltros
            // 
            this.panelFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFiltros.AutoSize = true;
            this.panelFiltros.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFiltros.Controls.Add(this.panelAnosAgricolas);
            this.panelFiltros.Controls.Add(this.panelCentrosDeCustos);
            this.panelFiltros.Controls.Add(this.btAdicionarFiltro);
            this.panelFiltros.Controls.Add(this.panelBotoesDoFiltro);
            this.panelFiltros.Location = new System.Drawing.Point(3, 50);
            this.panelFiltros.Margin = new System.Windows.Forms.Padding(0);
            this.panelFiltros.MinimumSize = new System.Drawing.Size(450, 0);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Size = new System.Drawing.Size(450, 34);
            this.panelFiltros.TabIndex = 32;
            // 
            // panelAnosAgricolas
            // 
            this.panelAnosAgricolas.AutoSize = true;
            this.panelAnosAgricolas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelAnosAgricolas.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelAnosAgricolas.Controls.Add(this.lbAnosAgricolas);
            this.panelAnosAgricolas.Controls.Add(this.btRemoverAnosAgricolas);
            this.panelAnosAgricolas.ForeColor = System.Drawing.Color.White;
            this.panelAnosAgricolas.Location = new System.Drawing.Point(3, 5);
            this.panelAnosAgricolas.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelAnosAgricolas.MinimumSize = new System.Drawing.Size(0, 24);
            this.panelAnosAgricolas.Name = "panelAnosAgricolas";
            this.panelAnosAgricolas.Padding = new System.Windows.Forms.Padding(2);
            this.panelAnosAgricolas.Size = new System.Drawing.Size(59, 24);
            this.panelAnosAgricolas.TabIndex = 6;
            // 
            // lbAnosAgricolas
            // 
            this.lbAnosAgricolas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAnosAgricolas.AutoSize = true;
            this.lbAnosAgricolas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbAnosAgricolas.ForeColor = System.Drawing.Color.Black;
            this.lbAnosAgricolas.Location = new System.Drawing.Point(5, 5);
            this.lbAnosAgricolas.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lbAnosAgricolas.MinimumSize = new System.Drawing.Size(0, 13);
            this.lbAnosAgricolas.Name = "lbAnosAgricolas";
            this.lbAnosAgricolas.Size = new System.Drawing.Size(31, 13);
            this.lbAnosAgricolas.TabIndex = 7;
            this.lbAnosAgricolas.Text = "Anos";
            this.lbAnosAgricolas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAnosAgricolas.Click += new System.EventHandler(this.lbAnosAgricolas_Click);
            // 
            // btRemoverAnosAgricolas
            // 
            this.btRemoverAnosAgricolas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btRemoverAnosAgricolas.BackColor = System.Drawing.Color.LemonChiffon;
            this.btRemoverAnosAgricolas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverAnosAgricolas.Image = global::ValbeRex.Properties.Resources.ic_clear_black_18dp_1x;
            this.btRemoverAnosAgricolas.Location = new System.Drawing.Point(40, 5);
            this.btRemoverAnosAgricolas.Name = "btRemoverAnosAgricolas";
            this.btRemoverAnosAgricolas.Size = new System.Drawing.Size(14, 14);
            this.btRemoverAnosAgricolas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btRemoverAnosAgricolas.TabIndex = 8;
            this.btRemoverAnosAgricolas.TabStop = false;
            this.btRemoverAnosAgricolas.Click += new System.EventHandler(this.btRemoverAnosAgricolas_Click);
            // 
            // panelCentrosDeCustos
            // 
            this.panelCentrosDeCustos.AutoSize = true;
            this.panelCentrosDeCustos.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelCentrosDeCustos.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelCentrosDeCustos.Controls.Add(this.lbCentrosDeCustos);
            this.panelCentrosDeCustos.Controls.Add(this.btRemoverCentrosDeCustos);
            this.panelCentrosDeCustos.ForeColor = System.Drawing.Color.White;
            this.panelCentrosDeCustos.Location = new System.Drawing.Point(68, 5);
            this.panelCentrosDeCustos.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelCentrosDeCustos.Name = "panelCentrosDeCustos";
            this.panelCentrosDeCustos.Padding = new System.Windows.Forms.Padding(2);
            this.panelCentrosDeCustos.Size = new System.Drawing.Size(124, 24);
            this.panelCentrosDeCustos.TabIndex = 5;
            // 
            // lbCentrosDeCustos
            // 
            this.lbCentrosDeCustos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCentrosDeCustos.AutoSize = true;
            this.lbCentrosDeCustos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCentrosDeCustos.ForeColor = System.Drawing.Color.Black;
            this.lbCentrosDeCustos.Location = new System.Drawing.Point(5, 5);
            this.lbCentrosDeCustos.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lbCentrosDeCustos.MinimumSize = new System.Drawing.Size(0, 13);
            this.lbCentrosDeCustos.Name = "lbCentrosDeCustos";
            this.lbCentrosDeCustos.Size = new System.Drawing.Size(96, 13);
            this.lbCentrosDeCustos.TabIndex = 0;
            this.lbCentrosDeCustos.Text = "Centros de Custos";
            this.lbCentrosDeCustos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbCentrosDeCustos.Click += new System.EventHandler(this.lbCentrosDeCustos_Click);
            // 
            // btRemoverCentrosDeCustos
            // 
            this.btRemoverCentrosDeCustos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btRemoverCentrosDeCustos.BackColor = System.Drawing.Color.LemonChiffon;
            this.btRemoverCentrosDeCustos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverCentrosDeCustos.Image = global::ValbeRex.Properties.Resources.ic_clear_black_18dp_1x;
            this.btRemoverCentrosDeCustos.Location = new System.Drawing.Point(105, 5);
            this.btRemoverCentrosDeCustos.Name = "btRemoverCentrosDeCustos";
            this.btRemoverCentrosDeCustos.Size = new System.Drawing.Size(14, 14);
            this.btRemoverCentrosDeCustos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btRemoverCentrosDeCustos.TabIndex = 7;
            this.btRemoverCentrosDeCustos.TabStop = false;
            this.btRemoverCentrosDeCustos.Click += new System.EventHandler(this.btRemoverCentrosDeCustos_Click);
            // 
            // btAdicionarFiltro
            // 
            this.btAdicionarFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btAdicionarFiltro.AutoSize = true;
            this.btAdicionarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btAdicionarFiltro.FlatAppearance.BorderSize = 0;
            this.btAdicionarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionarFiltro.Image = global::ValbeRex.Properties.Resources.filtro;
            this.btAdicionarFiltro.Location = new System.Drawing.Point(198, 6);
            this.btAdicionarFiltro.Name = "btAdicionarFiltro";
            this.btAdicionarFiltro.Size = new System.Drawing.Size(22, 22);
            this.btAdicionarFiltro.TabIndex = 1;
            this.btAdicionarFiltro.UseVisualStyleBackColor = true;
            this.btAdicionarFiltro.Click += new System.EventHandler(this.btAdicionarFiltro_Click);
            // 
            // panelBotoesDoFiltro
            // 
            this.panelBotoesDoFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panelBotoesDoFiltro.AutoSize = true;
            this.panelBotoesDoFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBotoesDoFiltro.Controls.Add(this.btAplicarFiltro);
            this.panelBotoesDoFiltro.Controls.Add(this.btCancelarFiltro);
            this.panelBotoesDoFiltro.Location = new System.Drawing.Point(223, 2);
            this.panelBotoesDoFiltro.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoesDoFiltro.Name = "panelBotoesDoFiltro";
            this.panelBotoesDoFiltro.Size = new System.Drawing.Size(117, 29);
            this.panelBotoesDoFiltro.TabIndex = 4;
            this.panelBotoesDoFiltro.WrapContents = false;
            // 
            // btAplicarFiltro
            // 
            this.btAplicarFiltro.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btAplicarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAplicarFiltro.ForeColor = System.Drawing.Color.White;
            this.btAplicarFiltro.Location = new System.Drawing.Point(3, 3);
            this.btAplicarFiltro.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.btAplicarFiltro.Name = "btAplicarFiltro";
            this.btAplicarFiltro.Size = new System.Drawing.Size(49, 23);
            this.btAplicarFiltro.TabIndex = 0;
            this.btAplicarFiltro.Text = "Ok";
            this.btAplicarFiltro.UseVisualStyleBackColor = false;
            this.btAplicarFiltro.Click += new System.EventHandler(this.btAplicarFiltro_Click);
            // 
            // btCancelarFiltro
            // 
            this.btCancelarFiltro.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btCancelarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancelarFiltro.ForeColor = System.Drawing.Color.White;
            this.btCancelarFiltro.Location = new System.Drawing.Point(54, 3);
            this.btCancelarFiltro.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btCancelarFiltro.Name = "btCancelarFiltro";
            this.btCancelarFiltro.Size = new System.Drawing.Size(60, 23);
            this.btCancelarFiltro.TabIndex = 1;
            this.btCancelarFiltro.Text = "Cancelar";
            this.btCancelarFiltro.UseVisualStyleBackColor = false;
            this.btCancelarFiltro.Click += new System.EventHandler(this.btCancelarFiltro_Click);
            // 
            // mnFiltros
            // 
            this.mnFiltros.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnFiltros.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAnosAgricolas,
            this.miCentrosDeCustos});
            this.mnFiltros.Name = "mnAcoes";
            this.mnFiltros.Size = new System.Drawing.Size(171, 48);
            this.mnFiltros.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnFiltros_ItemClicked);
            // 
            // miAnosAgricolas
            // 
            this.miAnosAgricolas.Name = "miAnosAgricolas";
            this.miAnosAgricolas.Size = new System.Drawing.Size(170, 22);
            this.miAnosAgricolas.Text = "Anos Agrícolas";
            // 
            // miCentrosDeCustos
            // 
            this.miCentrosDeCustos.Name = "miCentrosDeCustos";
            this.miCentrosDeCustos.Size = new System.Drawing.Size(170, 22);
            this.miCentrosDeCustos.Text = "Centros de Custos";
            // 
            // DespesasPorAnoECentroDeCustosView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 416);
            this.Controls.Add(this.panelFiltros);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnFiltro);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "DespesasPorAnoECentroDeCustosView";
            this.ShowInTaskbar = false;
            this.Text = "272 - Despesas por ano e centro de custos";
            this.Load += new System.EventHandler(this.view_Load);
            this.Shown += new System.EventHandler(this.view_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.panelFiltros.ResumeLayout(false);
            this.panelFiltros.PerformLayout();
            this.panelAnosAgricolas.ResumeLayout(false);
            this.panelAnosAgricolas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverAnosAgricolas)).EndInit();
            this.panelCentrosDeCustos.ResumeLayout(false);
            this.panelCentrosDeCustos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverCentrosDeCustos)).EndInit();
            this.panelBotoesDoFiltro.ResumeLayout(false);
            this.mnFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnFiltro;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.FlowLayoutPanel panelFiltros;
        private System.Windows.Forms.FlowLayoutPanel panelAnosAgricolas;
        private System.Windows.Forms.Label lbAnosAgricolas;
        private System.Windows.Forms.PictureBox btRemoverAnosAgricolas;
        private System.Windows.Forms.FlowLayoutPanel panelCentrosDeCustos;
        private System.Windows.Forms.Label lbCentrosDeCustos;
        private System.Windows.Forms.PictureBox btRemoverCentrosDeCustos;
        private System.Windows.Forms.Button btAdicionarFiltro;
        private System.Windows.Forms.FlowLayoutPanel panelBotoesDoFiltro;
        private System.Windows.Forms.Button btAplicarFiltro;
        private System.Windows.Forms.Button btCancelarFiltro;
        private System.Windows.Forms.ContextMenuStrip mnFiltros;
        private System.Windows.Forms.ToolStripMenuItem miAnosAgricolas;
        private System.Windows.Forms.ToolStripMenuItem miCentrosDeCustos;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoReduzido;
    }
}
