namespace ValbeRex.Views
{
    partial class DemonstrativoDeResultadoMensalView
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DemonstrativoDeResultadoMensalView));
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
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.grid = new System.Windows.Forms.DataGridView();
            this.pnFiltro = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbEmpresas = new System.Windows.Forms.Label();
            this.lbUnidades = new System.Windows.Forms.Label();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btIncluirAjuste = new System.Windows.Forms.ToolStripButton();
            this.btConsultarAjustes = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btFiltrar = new System.Windows.Forms.ToolStripButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.ckIncluirProjecaoDeResultadosAgricolas = new System.Windows.Forms.CheckBox();
            this.panelProjecaoDeResultadosAgricolas = new System.Windows.Forms.Panel();
            this.btReverPrecos = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.NomeConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompetenciaValor01 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CaixaValor01 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CompetenciaValor02 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CaixaValor02 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CompetenciaValor03 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CaixaValor03 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CompetenciaValor04 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CaixaValor04 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CompetenciaValor05 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CaixaValor05 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CompetenciaValor06 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CaixaValor06 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CompetenciaValor07 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CaixaValor07 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CompetenciaValor08 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CaixaValor08 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CompetenciaValor09 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CaixaValor09 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CompetenciaValor10 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CaixaValor10 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CompetenciaValor11 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CaixaValor11 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CompetenciaValor12 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CaixaValor12 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CompetenciaValorTotal = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CaixaValorTotal = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.panelProjecaoDeResultadosAgricolas.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ValbeRex.ViewModels.DemonstrativoDeResultadoMensalViewModel.DetalheVM);
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.grid);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 99);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(995, 275);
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
            this.CompetenciaValor01,
            this.CaixaValor01,
            this.CompetenciaValor02,
            this.CaixaValor02,
            this.CompetenciaValor03,
            this.CaixaValor03,
            this.CompetenciaValor04,
            this.CaixaValor04,
            this.CompetenciaValor05,
            this.CaixaValor05,
            this.CompetenciaValor06,
            this.CaixaValor06,
            this.CompetenciaValor07,
            this.CaixaValor07,
            this.CompetenciaValor08,
            this.CaixaValor08,
            this.CompetenciaValor09,
            this.CaixaValor09,
            this.CompetenciaValor10,
            this.CaixaValor10,
            this.CompetenciaValor11,
            this.CaixaValor11,
            this.CompetenciaValor12,
            this.CaixaValor12,
            this.CompetenciaValorTotal,
            this.CaixaValorTotal});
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
            this.grid.Location = new System.Drawing.Point(3, 3);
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
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(989, 269);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 9;
            this.grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellContentClick);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            // 
            // pnFiltro
            // 
            this.pnFiltro.AutoSize = true;
            this.pnFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFiltro.Location = new System.Drawing.Point(0, 99);
            this.pnFiltro.Name = "pnFiltro";
            this.pnFiltro.Size = new System.Drawing.Size(995, 0);
            this.pnFiltro.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lbEmpresas);
            this.panel1.Controls.Add(this.lbUnidades);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(995, 49);
            this.panel1.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(8, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "Empresas:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(8, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "Unidades de negócio:";
            // 
            // lbEmpresas
            // 
            this.lbEmpresas.AutoSize = true;
            this.lbEmpresas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEmpresas.Location = new System.Drawing.Point(125, 7);
            this.lbEmpresas.Name = "lbEmpresas";
            this.lbEmpresas.Size = new System.Drawing.Size(61, 13);
            this.lbEmpresas.TabIndex = 32;
            this.lbEmpresas.Text = "lbEmpresas";
            // 
            // lbUnidades
            // 
            this.lbUnidades.AutoSize = true;
            this.lbUnidades.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnidades.Location = new System.Drawing.Point(125, 27);
            this.lbUnidades.Name = "lbUnidades";
            this.lbUnidades.Size = new System.Drawing.Size(59, 13);
            this.lbUnidades.TabIndex = 30;
            this.lbUnidades.Text = "lbUnidades";
            // 
            // toolBar
            // 
            this.toolBar.AutoSize = false;
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIncluirAjuste,
            this.btConsultarAjustes,
            this.toolStripSeparator2,
            this.btFiltrar,
            this.btAtualizar,
            this.toolStripSeparator1,
            this.btExportar});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Margin = new System.Windows.Forms.Padding(6);
            this.toolBar.MinimumSize = new System.Drawing.Size(0, 38);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar.Size = new System.Drawing.Size(995, 50);
            this.toolBar.TabIndex = 31;
            this.toolBar.TabStop = true;
            // 
            // btIncluirAjuste
            // 
            this.btIncluirAjuste.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btIncluirAjuste.Image = global::ValbeRex.Properties.Resources.page_white_add;
            this.btIncluirAjuste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIncluirAjuste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIncluirAjuste.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btIncluirAjuste.Name = "btIncluirAjuste";
            this.btIncluirAjuste.Size = new System.Drawing.Size(78, 41);
            this.btIncluirAjuste.Text = "Incluir Ajuste";
            this.btIncluirAjuste.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIncluirAjuste.ToolTipText = "Incluir ajuste de competência";
            this.btIncluirAjuste.Click += new System.EventHandler(this.btIncluirAjuste_Click);
            // 
            // btConsultarAjustes
            // 
            this.btConsultarAjustes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btConsultarAjustes.Image = global::ValbeRex.Properties.Resources.table_edit;
            this.btConsultarAjustes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btConsultarAjustes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btConsultarAjustes.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btConsultarAjustes.Name = "btConsultarAjustes";
            this.btConsultarAjustes.Size = new System.Drawing.Size(101, 41);
            this.btConsultarAjustes.Text = "Consultar Ajustes";
            this.btConsultarAjustes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btConsultarAjustes.ToolTipText = "Consultar ajustes de competência";
            this.btConsultarAjustes.Click += new System.EventHandler(this.btConsultarAjustes_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // btFiltrar
            // 
            this.btFiltrar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btFiltrar.Image")));
            this.btFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFiltrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFiltrar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btFiltrar.Name = "btFiltrar";
            this.btFiltrar.Size = new System.Drawing.Size(41, 41);
            this.btFiltrar.Text = "Filtrar";
            this.btFiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFiltrar.Click += new System.EventHandler(this.btFiltrar_Click);
            // 
            // btAtualizar
            // 
            this.btAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // btExportar
            // 
            this.btExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExportarParaExcel,
            this.mnExportarParaPdf});
            this.btExportar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExportar.Image = ((System.Drawing.Image)(resources.GetObject("btExportar.Image")));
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
            this.mnExportarParaExcel.Image = ((System.Drawing.Image)(resources.GetObject("mnExportarParaExcel.Image")));
            this.mnExportarParaExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaExcel.Name = "mnExportarParaExcel";
            this.mnExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnExportarParaExcel.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Image = ((System.Drawing.Image)(resources.GetObject("mnExportarParaPdf.Image")));
            this.mnExportarParaPdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnExportarParaPdf.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
            // 
            // ckIncluirProjecaoDeResultadosAgricolas
            // 
            this.ckIncluirProjecaoDeResultadosAgricolas.AutoSize = true;
            this.ckIncluirProjecaoDeResultadosAgricolas.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ckIncluirProjecaoDeResultadosAgricolas.Location = new System.Drawing.Point(13, 7);
            this.ckIncluirProjecaoDeResultadosAgricolas.Name = "ckIncluirProjecaoDeResultadosAgricolas";
            this.ckIncluirProjecaoDeResultadosAgricolas.Size = new System.Drawing.Size(213, 17);
            this.ckIncluirProjecaoDeResultadosAgricolas.TabIndex = 32;
            this.ckIncluirProjecaoDeResultadosAgricolas.Text = "Incluir projeção de resultados agrícolas";
            this.ckIncluirProjecaoDeResultadosAgricolas.UseVisualStyleBackColor = false;
            // 
            // panelProjecaoDeResultadosAgricolas
            // 
            this.panelProjecaoDeResultadosAgricolas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelProjecaoDeResultadosAgricolas.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelProjecaoDeResultadosAgricolas.Controls.Add(this.btReverPrecos);
            this.panelProjecaoDeResultadosAgricolas.Controls.Add(this.ckIncluirProjecaoDeResultadosAgricolas);
            this.panelProjecaoDeResultadosAgricolas.Location = new System.Drawing.Point(737, 11);
            this.panelProjecaoDeResultadosAgricolas.Name = "panelProjecaoDeResultadosAgricolas";
            this.panelProjecaoDeResultadosAgricolas.Size = new System.Drawing.Size(254, 29);
            this.panelProjecaoDeResultadosAgricolas.TabIndex = 33;
            // 
            // btReverPrecos
            // 
            this.btReverPrecos.FlatAppearance.BorderSize = 0;
            this.btReverPrecos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btReverPrecos.Image = ((System.Drawing.Image)(resources.GetObject("btReverPrecos.Image")));
            this.btReverPrecos.Location = new System.Drawing.Point(232, 3);
            this.btReverPrecos.Name = "btReverPrecos";
            this.btReverPrecos.Size = new System.Drawing.Size(18, 21);
            this.btReverPrecos.TabIndex = 33;
            this.toolTip.SetToolTip(this.btReverPrecos, "Rever preços");
            this.btReverPrecos.UseVisualStyleBackColor = true;
            this.btReverPrecos.Click += new System.EventHandler(this.btReverPrecos_Click);
            // 
            // NomeConta
            // 
            this.NomeConta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeConta.DataPropertyName = "NomeConta";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeConta.DefaultCellStyle = dataGridViewCellStyle4;
            this.NomeConta.FillWeight = 53.02616F;
            this.NomeConta.HeaderText = "Conta";
            this.NomeConta.MinimumWidth = 200;
            this.NomeConta.Name = "NomeConta";
            this.NomeConta.ReadOnly = true;
            this.NomeConta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeConta.Width = 200;
            // 
            // CompetenciaValor01
            // 
            this.CompetenciaValor01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CompetenciaValor01.DataPropertyName = "CompetenciaValor01";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "#,##0.00";
            this.CompetenciaValor01.DefaultCellStyle = dataGridViewCellStyle5;
            this.CompetenciaValor01.FillWeight = 710.6599F;
            this.CompetenciaValor01.HeaderText = "Competência_Valor01";
            this.CompetenciaValor01.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CompetenciaValor01.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CompetenciaValor01.MinimumWidth = 100;
            this.CompetenciaValor01.Name = "CompetenciaValor01";
            this.CompetenciaValor01.ReadOnly = true;
            this.CompetenciaValor01.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CaixaValor01
            // 
            this.CaixaValor01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CaixaValor01.DataPropertyName = "CaixaValor01";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "#,##0.00";
            this.CaixaValor01.DefaultCellStyle = dataGridViewCellStyle6;
            this.CaixaValor01.HeaderText = "Caixa_Valor01";
            this.CaixaValor01.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CaixaValor01.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CaixaValor01.MinimumWidth = 100;
            this.CaixaValor01.Name = "CaixaValor01";
            this.CaixaValor01.ReadOnly = true;
            this.CaixaValor01.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CompetenciaValor02
            // 
            this.CompetenciaValor02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CompetenciaValor02.DataPropertyName = "CompetenciaValor02";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "#,##0.00";
            this.CompetenciaValor02.DefaultCellStyle = dataGridViewCellStyle7;
            this.CompetenciaValor02.FillWeight = 53.02616F;
            this.CompetenciaValor02.HeaderText = "Competência_Valor02";
            this.CompetenciaValor02.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CompetenciaValor02.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CompetenciaValor02.MinimumWidth = 100;
            this.CompetenciaValor02.Name = "CompetenciaValor02";
            this.CompetenciaValor02.ReadOnly = true;
            this.CompetenciaValor02.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CaixaValor02
            // 
            this.CaixaValor02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CaixaValor02.DataPropertyName = "CaixaValor02";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "#,##0.00";
            this.CaixaValor02.DefaultCellStyle = dataGridViewCellStyle8;
            this.CaixaValor02.HeaderText = "Caixa_Valor02";
            this.CaixaValor02.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CaixaValor02.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CaixaValor02.MinimumWidth = 100;
            this.CaixaValor02.Name = "CaixaValor02";
            this.CaixaValor02.ReadOnly = true;
            this.CaixaValor02.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CompetenciaValor03
            // 
            this.CompetenciaValor03.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CompetenciaValor03.DataPropertyName = "CompetenciaValor03";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "#,##0.00";
            this.CompetenciaValor03.DefaultCellStyle = dataGridViewCellStyle9;
            this.CompetenciaValor03.FillWeight = 53.02616F;
            this.CompetenciaValor03.HeaderText = "Competência_Valor03";
            this.CompetenciaValor03.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CompetenciaValor03.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CompetenciaValor03.MinimumWidth = 100;
            this.CompetenciaValor03.Name = "CompetenciaValor03";
            this.CompetenciaValor03.ReadOnly = true;
            this.CompetenciaValor03.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CaixaValor03
            // 
            this.CaixaValor03.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CaixaValor03.DataPropertyName = "CaixaValor03";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "#,##0.00";
            this.CaixaValor03.DefaultCellStyle = dataGridViewCellStyle10;
            this.CaixaValor03.HeaderText = "Caixa_Valor03";
            this.CaixaValor03.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CaixaValor03.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CaixaValor03.MinimumWidth = 100;
            this.CaixaValor03.Name = "CaixaValor03";
            this.CaixaValor03.ReadOnly = true;
            this.CaixaValor03.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CompetenciaValor04
            // 
            this.CompetenciaValor04.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CompetenciaValor04.DataPropertyName = "CompetenciaValor04";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "#,##0.00";
            this.CompetenciaValor04.DefaultCellStyle = dataGridViewCellStyle11;
            this.CompetenciaValor04.FillWeight = 53.02616F;
            this.CompetenciaValor04.HeaderText = "Competência_Valor04";
            this.CompetenciaValor04.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CompetenciaValor04.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CompetenciaValor04.MinimumWidth = 100;
            this.CompetenciaValor04.Name = "CompetenciaValor04";
            this.CompetenciaValor04.ReadOnly = true;
            this.CompetenciaValor04.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CaixaValor04
            // 
            this.CaixaValor04.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CaixaValor04.DataPropertyName = "CaixaValor04";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "#,##0.00";
            this.CaixaValor04.DefaultCellStyle = dataGridViewCellStyle12;
            this.CaixaValor04.HeaderText = "Caixa_Valor04";
            this.CaixaValor04.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CaixaValor04.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CaixaValor04.MinimumWidth = 100;
            this.CaixaValor04.Name = "CaixaValor04";
            this.CaixaValor04.ReadOnly = true;
            this.CaixaValor04.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CompetenciaValor05
            // 
            this.CompetenciaValor05.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CompetenciaValor05.DataPropertyName = "CompetenciaValor05";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "#,##0.00";
            this.CompetenciaValor05.DefaultCellStyle = dataGridViewCellStyle13;
            this.CompetenciaValor05.FillWeight = 53.02616F;
            this.CompetenciaValor05.HeaderText = "Competência_Valor05";
            this.CompetenciaValor05.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CompetenciaValor05.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CompetenciaValor05.MinimumWidth = 100;
            this.CompetenciaValor05.Name = "CompetenciaValor05";
            this.CompetenciaValor05.ReadOnly = true;
            this.CompetenciaValor05.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CaixaValor05
            // 
            this.CaixaValor05.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CaixaValor05.DataPropertyName = "CaixaValor05";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "#,##0.00";
            this.CaixaValor05.DefaultCellStyle = dataGridViewCellStyle14;
            this.CaixaValor05.HeaderText = "Caixa_Valor05";
            this.CaixaValor05.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CaixaValor05.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CaixaValor05.MinimumWidth = 100;
            this.CaixaValor05.Name = "CaixaValor05";
            this.CaixaValor05.ReadOnly = true;
            this.CaixaValor05.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CompetenciaValor06
            // 
            this.CompetenciaValor06.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CompetenciaValor06.DataPropertyName = "CompetenciaValor06";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "#,##0.00";
            this.CompetenciaValor06.DefaultCellStyle = dataGridViewCellStyle15;
            this.CompetenciaValor06.FillWeight = 53.02616F;
            this.CompetenciaValor06.HeaderText = "Competência_Valor06";
            this.CompetenciaValor06.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CompetenciaValor06.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CompetenciaValor06.MinimumWidth = 100;
            this.CompetenciaValor06.Name = "CompetenciaValor06";
            this.CompetenciaValor06.ReadOnly = true;
            this.CompetenciaValor06.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CaixaValor06
            // 
            this.CaixaValor06.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CaixaValor06.DataPropertyName = "CaixaValor06";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "#,##0.00";
            this.CaixaValor06.DefaultCellStyle = dataGridViewCellStyle16;
            this.CaixaValor06.HeaderText = "Caixa_Valor06";
            this.CaixaValor06.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CaixaValor06.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CaixaValor06.MinimumWidth = 100;
            this.CaixaValor06.Name = "CaixaValor06";
            this.CaixaValor06.ReadOnly = true;
            this.CaixaValor06.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CompetenciaValor07
            // 
            this.CompetenciaValor07.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CompetenciaValor07.DataPropertyName = "CompetenciaValor07";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "#,##0.00";
            this.CompetenciaValor07.DefaultCellStyle = dataGridViewCellStyle17;
            this.CompetenciaValor07.FillWeight = 53.02616F;
            this.CompetenciaValor07.HeaderText = "Competência_Valor07";
            this.CompetenciaValor07.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CompetenciaValor07.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CompetenciaValor07.MinimumWidth = 100;
            this.CompetenciaValor07.Name = "CompetenciaValor07";
            this.CompetenciaValor07.ReadOnly = true;
            this.CompetenciaValor07.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CaixaValor07
            // 
            this.CaixaValor07.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CaixaValor07.DataPropertyName = "CaixaValor07";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "#,##0.00";
            this.CaixaValor07.DefaultCellStyle = dataGridViewCellStyle18;
            this.CaixaValor07.HeaderText = "Caixa_Valor07";
            this.CaixaValor07.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CaixaValor07.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CaixaValor07.MinimumWidth = 100;
            this.CaixaValor07.Name = "CaixaValor07";
            this.CaixaValor07.ReadOnly = true;
            this.CaixaValor07.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CompetenciaValor08
            // 
            this.CompetenciaValor08.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CompetenciaValor08.DataPropertyName = "CompetenciaValor08";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "#,##0.00";
            this.CompetenciaValor08.DefaultCellStyle = dataGridViewCellStyle19;
            this.CompetenciaValor08.FillWeight = 53.02616F;
            this.CompetenciaValor08.HeaderText = "Competência_Valor08";
            this.CompetenciaValor08.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CompetenciaValor08.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CompetenciaValor08.MinimumWidth = 100;
            this.CompetenciaValor08.Name = "CompetenciaValor08";
            this.CompetenciaValor08.ReadOnly = true;
            this.CompetenciaValor08.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CaixaValor08
            // 
            this.CaixaValor08.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CaixaValor08.DataPropertyName = "CaixaValor08";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "#,##0.00";
            this.CaixaValor08.DefaultCellStyle = dataGridViewCellStyle20;
            this.CaixaValor08.HeaderText = "Caixa_Valor08";
            this.CaixaValor08.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CaixaValor08.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CaixaValor08.MinimumWidth = 100;
            this.CaixaValor08.Name = "CaixaValor08";
            this.CaixaValor08.ReadOnly = true;
            this.CaixaValor08.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CompetenciaValor09
            // 
            this.CompetenciaValor09.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CompetenciaValor09.DataPropertyName = "CompetenciaValor09";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "#,##0.00";
            this.CompetenciaValor09.DefaultCellStyle = dataGridViewCellStyle21;
            this.CompetenciaValor09.FillWeight = 53.02616F;
            this.CompetenciaValor09.HeaderText = "Competência_Valor09";
            this.CompetenciaValor09.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CompetenciaValor09.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CompetenciaValor09.MinimumWidth = 100;
            this.CompetenciaValor09.Name = "CompetenciaValor09";
            this.CompetenciaValor09.ReadOnly = true;
            this.CompetenciaValor09.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CaixaValor09
            // 
            this.CaixaValor09.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CaixaValor09.DataPropertyName = "CaixaValor09";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "#,##0.00";
            this.CaixaValor09.DefaultCellStyle = dataGridViewCellStyle22;
            this.CaixaValor09.HeaderText = "Caixa_Valor09";
            this.CaixaValor09.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CaixaValor09.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CaixaValor09.MinimumWidth = 100;
            this.CaixaValor09.Name = "CaixaValor09";
            this.CaixaValor09.ReadOnly = true;
            this.CaixaValor09.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CompetenciaValor10
            // 
            this.CompetenciaValor10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CompetenciaValor10.DataPropertyName = "CompetenciaValor10";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "#,##0.00";
            this.CompetenciaValor10.DefaultCellStyle = dataGridViewCellStyle23;
            this.CompetenciaValor10.FillWeight = 53.02616F;
            this.CompetenciaValor10.HeaderText = "Competência_Valor10";
            this.CompetenciaValor10.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CompetenciaValor10.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CompetenciaValor10.MinimumWidth = 100;
            this.CompetenciaValor10.Name = "CompetenciaValor10";
            this.CompetenciaValor10.ReadOnly = true;
            this.CompetenciaValor10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CaixaValor10
            // 
            this.CaixaValor10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CaixaValor10.DataPropertyName = "CaixaValor10";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "#,##0.00";
            this.CaixaValor10.DefaultCellStyle = dataGridViewCellStyle24;
            this.CaixaValor10.HeaderText = "Caixa_Valor10";
            this.CaixaValor10.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CaixaValor10.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CaixaValor10.MinimumWidth = 100;
            this.CaixaValor10.Name = "CaixaValor10";
            this.CaixaValor10.ReadOnly = true;
            this.CaixaValor10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CompetenciaValor11
            // 
            this.CompetenciaValor11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CompetenciaValor11.DataPropertyName = "CompetenciaValor11";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "#,##0.00";
            this.CompetenciaValor11.DefaultCellStyle = dataGridViewCellStyle25;
            this.CompetenciaValor11.FillWeight = 53.02616F;
            this.CompetenciaValor11.HeaderText = "Competência_Valor11";
            this.CompetenciaValor11.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CompetenciaValor11.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CompetenciaValor11.MinimumWidth = 100;
            this.CompetenciaValor11.Name = "CompetenciaValor11";
            this.CompetenciaValor11.ReadOnly = true;
            this.CompetenciaValor11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CaixaValor11
            // 
            this.CaixaValor11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CaixaValor11.DataPropertyName = "CaixaValor11";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "#,##0.00";
            this.CaixaValor11.DefaultCellStyle = dataGridViewCellStyle26;
            this.CaixaValor11.HeaderText = "Caixa_Valor11";
            this.CaixaValor11.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CaixaValor11.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CaixaValor11.MinimumWidth = 100;
            this.CaixaValor11.Name = "CaixaValor11";
            this.CaixaValor11.ReadOnly = true;
            this.CaixaValor11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CompetenciaValor12
            // 
            this.CompetenciaValor12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CompetenciaValor12.DataPropertyName = "CompetenciaValor12";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "#,##0.00";
            this.CompetenciaValor12.DefaultCellStyle = dataGridViewCellStyle27;
            this.CompetenciaValor12.FillWeight = 53.02616F;
            this.CompetenciaValor12.HeaderText = "Competência_Valor12";
            this.CompetenciaValor12.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CompetenciaValor12.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CompetenciaValor12.MinimumWidth = 100;
            this.CompetenciaValor12.Name = "CompetenciaValor12";
            this.CompetenciaValor12.ReadOnly = true;
            this.CompetenciaValor12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CaixaValor12
            // 
            this.CaixaValor12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CaixaValor12.DataPropertyName = "CaixaValor12";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "#,##0.00";
            this.CaixaValor12.DefaultCellStyle = dataGridViewCellStyle28;
            this.CaixaValor12.HeaderText = "Caixa_Valor12";
            this.CaixaValor12.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CaixaValor12.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CaixaValor12.MinimumWidth = 100;
            this.CaixaValor12.Name = "CaixaValor12";
            this.CaixaValor12.ReadOnly = true;
            this.CaixaValor12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CompetenciaValorTotal
            // 
            this.CompetenciaValorTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CompetenciaValorTotal.DataPropertyName = "CompetenciaValorTotal";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "#,##0.00";
            this.CompetenciaValorTotal.DefaultCellStyle = dataGridViewCellStyle29;
            this.CompetenciaValorTotal.FillWeight = 53.02616F;
            this.CompetenciaValorTotal.HeaderText = "Competência_ValorTotal";
            this.CompetenciaValorTotal.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CompetenciaValorTotal.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CompetenciaValorTotal.MinimumWidth = 100;
            this.CompetenciaValorTotal.Name = "CompetenciaValorTotal";
            this.CompetenciaValorTotal.ReadOnly = true;
            this.CompetenciaValorTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CaixaValorTotal
            // 
            this.CaixaValorTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CaixaValorTotal.DataPropertyName = "CaixaValorTotal";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "#,##0.00";
            this.CaixaValorTotal.DefaultCellStyle = dataGridViewCellStyle30;
            this.CaixaValorTotal.HeaderText = "Caixa_ValorTotal";
            this.CaixaValorTotal.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CaixaValorTotal.LinkColor = System.Drawing.SystemColors.InfoText;
            this.CaixaValorTotal.MinimumWidth = 100;
            this.CaixaValorTotal.Name = "CaixaValorTotal";
            this.CaixaValorTotal.ReadOnly = true;
            this.CaixaValorTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // DemonstrativoDeResultadoMensalView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 374);
            this.Controls.Add(this.panelProjecaoDeResultadosAgricolas);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnFiltro);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "DemonstrativoDeResultadoMensalView";
            this.ShowInTaskbar = false;
            this.Text = "046 - Demonstrativo de resultado mensal";
            this.Load += new System.EventHandler(this.view_Load);
            this.Shown += new System.EventHandler(this.DemonstrativoDeResultadoMensalView_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.panelProjecaoDeResultadosAgricolas.ResumeLayout(false);
            this.panelProjecaoDeResultadosAgricolas.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Panel pnFiltro;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbEmpresas;
        private System.Windows.Forms.Label lbUnidades;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton btFiltrar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.CheckBox ckIncluirProjecaoDeResultadosAgricolas;
        private System.Windows.Forms.Panel panelProjecaoDeResultadosAgricolas;
        private System.Windows.Forms.Button btReverPrecos;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.ToolStripButton btConsultarAjustes;
        private System.Windows.Forms.ToolStripButton btIncluirAjuste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeConta;
        private System.Windows.Forms.DataGridViewLinkColumn CompetenciaValor01;
        private System.Windows.Forms.DataGridViewLinkColumn CaixaValor01;
        private System.Windows.Forms.DataGridViewLinkColumn CompetenciaValor02;
        private System.Windows.Forms.DataGridViewLinkColumn CaixaValor02;
        private System.Windows.Forms.DataGridViewLinkColumn CompetenciaValor03;
        private System.Windows.Forms.DataGridViewLinkColumn CaixaValor03;
        private System.Windows.Forms.DataGridViewLinkColumn CompetenciaValor04;
        private System.Windows.Forms.DataGridViewLinkColumn CaixaValor04;
        private System.Windows.Forms.DataGridViewLinkColumn CompetenciaValor05;
        private System.Windows.Forms.DataGridViewLinkColumn CaixaValor05;
        private System.Windows.Forms.DataGridViewLinkColumn CompetenciaValor06;
        private System.Windows.Forms.DataGridViewLinkColumn CaixaValor06;
        private System.Windows.Forms.DataGridViewLinkColumn CompetenciaValor07;
        private System.Windows.Forms.DataGridViewLinkColumn CaixaValor07;
        private System.Windows.Forms.DataGridViewLinkColumn CompetenciaValor08;
        private System.Windows.Forms.DataGridViewLinkColumn CaixaValor08;
        private System.Windows.Forms.DataGridViewLinkColumn CompetenciaValor09;
        private System.Windows.Forms.DataGridViewLinkColumn CaixaValor09;
        private System.Windows.Forms.DataGridViewLinkColumn CompetenciaValor10;
        private System.Windows.Forms.DataGridViewLinkColumn CaixaValor10;
        private System.Windows.Forms.DataGridViewLinkColumn CompetenciaValor11;
        private System.Windows.Forms.DataGridViewLinkColumn CaixaValor11;
        private System.Windows.Forms.DataGridViewLinkColumn CompetenciaValor12;
        private System.Windows.Forms.DataGridViewLinkColumn CaixaValor12;
        private System.Windows.Forms.DataGridViewLinkColumn CompetenciaValorTotal;
        private System.Windows.Forms.DataGridViewLinkColumn CaixaValorTotal;
    }
}
