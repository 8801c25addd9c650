namespace ValbeRex.Views
{
    partial class CustosPorSafraView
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustosPorSafraView));
            this.panel2 = new System.Windows.Forms.Panel();
            this.grid = new System.Windows.Forms.DataGridView();
            this.nomeContaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoReduzidoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnFiltro = new System.Windows.Forms.Panel();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btDefinirCriterios = new System.Windows.Forms.ToolStripButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.btRazao = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.panelFiltros = new System.Windows.Forms.FlowLayoutPanel();
            this.panelCultura = new System.Windows.Forms.FlowLayoutPanel();
            this.lbCultura = new System.Windows.Forms.Label();
            this.btRemoverCultura = new System.Windows.Forms.PictureBox();
            this.panelAnosAgricolas = new System.Windows.Forms.FlowLayoutPanel();
            this.lbAnosAgricolas = new System.Windows.Forms.Label();
            this.btRemoverAnosAgricolas = new System.Windows.Forms.PictureBox();
            this.panelFazendas = new System.Windows.Forms.FlowLayoutPanel();
            this.lbFazendas = new System.Windows.Forms.Label();
            this.btRemoverFazendas = new System.Windows.Forms.PictureBox();
            this.btAdicionarFiltro = new System.Windows.Forms.Button();
            this.panelBotoesDoFiltro = new System.Windows.Forms.FlowLayoutPanel();
            this.btAplicarFiltro = new System.Windows.Forms.Button();
            this.btCancelarFiltro = new System.Windows.Forms.Button();
            this.mnFiltros = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miCultura = new System.Windows.Forms.ToolStripMenuItem();
            this.miAnosAgricolas = new System.Windows.Forms.ToolStripMenuItem();
            this.miFazendas = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.toolBar.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.panelCultura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverCultura)).BeginInit();
            this.panelAnosAgricolas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverAnosAgricolas)).BeginInit();
            this.panelFazendas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverFazendas)).BeginInit();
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
            this.nomeContaDataGridViewTextBoxColumn,
            this.codigoReduzidoDataGridViewTextBoxColumn});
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
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(992, 326);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 9;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            // 
            // nomeContaDataGridViewTextBoxColumn
            // 
            this.nomeContaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nomeContaDataGridViewTextBoxColumn.DataPropertyName = "NomeConta";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.nomeContaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.nomeContaDataGridViewTextBoxColumn.HeaderText = "Conta";
            this.nomeContaDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.nomeContaDataGridViewTextBoxColumn.Name = "nomeContaDataGridViewTextBoxColumn";
            this.nomeContaDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeContaDataGridViewTextBoxColumn.Width = 300;
            // 
            // codigoReduzidoDataGridViewTextBoxColumn
            // 
            this.codigoReduzidoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.codigoReduzidoDataGridViewTextBoxColumn.DataPropertyName = "CodigoReduzido";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "#";
            this.codigoReduzidoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.codigoReduzidoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoReduzidoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.codigoReduzidoDataGridViewTextBoxColumn.Name = "codigoReduzidoDataGridViewTextBoxColumn";
            this.codigoReduzidoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoReduzidoDataGridViewTextBoxColumn.Width = 70;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ValbeRex.ViewModels.CustosPorSafraViewModel.ItemVM);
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
            this.btRazao,
            this.btAtualizar,
            this.btDefinirCriterios,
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
            // btDefinirCriterios
            // 
            this.btDefinirCriterios.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btDefinirCriterios.Image = global::ValbeRex.Properties.Resources.preferencias;
            this.btDefinirCriterios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDefinirCriterios.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDefinirCriterios.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btDefinirCriterios.Name = "btDefinirCriterios";
            this.btDefinirCriterios.Size = new System.Drawing.Size(92, 41);
            this.btDefinirCriterios.Text = "Definir Critérios";
            this.btDefinirCriterios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btDefinirCriterios.Click += new System.EventHandler(this.btDefinirCriterios_Click);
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
            // btRazao
            // 
            this.btRazao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btRazao.Image = global::ValbeRex.Properties.Resources.application_view_list;
            this.btRazao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRazao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRazao.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btRazao.Name = "btRazao";
            this.btRazao.Size = new System.Drawing.Size(42, 41);
            this.btRazao.Text = "Razão";
            this.btRazao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btRazao.Click += new System.EventHandler(this.btRazao_Click);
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
            this.panelFiltros.Controls.Add(this.panelCultura);
            this.panelFiltros.Controls.Add(this.panelAnosAgricolas);
            this.panelFiltros.Controls.Add(this.panelFazendas);
            this.panelFiltros.Controls.Add(this.btAdicionarFiltro);
            this.panelFiltros.Controls.Add(this.panelBotoesDoFiltro);
            this.panelFiltros.Location = new System.Drawing.Point(3, 50);
            this.panelFiltros.Margin = new System.Windows.Forms.Padding(0);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Size = new System.Drawing.Size(302, 63);
            this.panelFiltros.TabIndex = 32;
            this.panelFiltros.WrapContents = false;
            // 
            // panelCultura
            // 
            this.panelCultura.AutoSize = true;
            this.panelCultura.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelCultura.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelCultura.Controls.Add(this.lbCultura);
            this.panelCultura.Controls.Add(this.btRemoverCultura);
            this.panelCultura.ForeColor = System.Drawing.Color.Black;
            this.panelCultura.Location = new System.Drawing.Point(3, 5);
            this.panelCultura.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelCultura.Name = "panelCultura";
            this.panelCultura.Padding = new System.Windows.Forms.Padding(2);
            this.panelCultura.Size = new System.Drawing.Size(70, 24);
            this.panelCultura.TabIndex = 7;
            // 
            // lbCultura
            // 
            this.lbCultura.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCultura.AutoSize = true;
            this.lbCultura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCultura.ForeColor = System.Drawing.Color.Black;
            this.lbCultura.Location = new System.Drawing.Point(5, 5);
            this.lbCultura.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lbCultura.Name = "lbCultura";
            this.lbCultura.Size = new System.Drawing.Size(42, 13);
            this.lbCultura.TabIndex = 0;
            this.lbCultura.Text = "Cultura";
            this.lbCultura.Click += new System.EventHandler(this.lbCultura_Click);
            // 
            // btRemoverCultura
            // 
            this.btRemoverCultura.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btRemoverCultura.BackColor = System.Drawing.Color.LemonChiffon;
            this.btRemoverCultura.BackgroundImage = global::ValbeRex.Properties.Resources.ic_clear_black_18dp_1x;
            this.btRemoverCultura.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btRemoverCultura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverCultura.Enabled = false;
            this.btRemoverCultura.Location = new System.Drawing.Point(51, 5);
            this.btRemoverCultura.Name = "btRemoverCultura";
            this.btRemoverCultura.Size = new System.Drawing.Size(14, 14);
            this.btRemoverCultura.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btRemoverCultura.TabIndex = 9;
            this.btRemoverCultura.TabStop = false;
            // 
            // panelAnosAgricolas
            // 
            this.panelAnosAgricolas.AutoSize = true;
            this.panelAnosAgricolas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelAnosAgricolas.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelAnosAgricolas.Controls.Add(this.lbAnosAgricolas);
            this.panelAnosAgricolas.Controls.Add(this.btRemoverAnosAgricolas);
            this.panelAnosAgricolas.ForeColor = System.Drawing.Color.White;
            this.panelAnosAgricolas.Location = new System.Drawing.Point(79, 5);
            this.panelAnosAgricolas.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelAnosAgricolas.MinimumSize = new System.Drawing.Size(0, 24);
            this.panelAnosAgricolas.Name = "panelAnosAgricolas";
            this.panelAnosAgricolas.Padding = new System.Windows.Forms.Padding(2);
            this.panelAnosAgricolas.Size = new System.Drawing.Size(105, 24);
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
            this.lbAnosAgricolas.Size = new System.Drawing.Size(77, 13);
            this.lbAnosAgricolas.TabIndex = 7;
            this.lbAnosAgricolas.Text = "Anos Agrícolas";
            this.lbAnosAgricolas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAnosAgricolas.Click += new System.EventHandler(this.lbAnosAgricolas_Click);
            // 
            // btRemoverAnosAgricolas
            // 
            this.btRemoverAnosAgricolas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btRemoverAnosAgricolas.BackColor = System.Drawing.Color.LemonChiffon;
            this.btRemoverAnosAgricolas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverAnosAgricolas.Image = global::ValbeRex.Properties.Resources.ic_clear_black_18dp_1x;
            this.btRemoverAnosAgricolas.Location = new System.Drawing.Point(86, 5);
            this.btRemoverAnosAgricolas.Name = "btRemoverAnosAgricolas";
            this.btRemoverAnosAgricolas.Size = new System.Drawing.Size(14, 14);
            this.btRemoverAnosAgricolas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btRemoverAnosAgricolas.TabIndex = 8;
            this.btRemoverAnosAgricolas.TabStop = false;
            this.btRemoverAnosAgricolas.Click += new System.EventHandler(this.btRemoverAnosAgricolas_Click);
            // 
            // panelFazendas
            // 
            this.panelFazendas.AutoSize = true;
            this.panelFazendas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFazendas.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelFazendas.Controls.Add(this.lbFazendas);
            this.panelFazendas.Controls.Add(this.btRemoverFazendas);
            this.panelFazendas.ForeColor = System.Drawing.Color.White;
            this.panelFazendas.Location = new System.Drawing.Point(190, 5);
            this.panelFazendas.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelFazendas.Name = "panelFazendas";
            this.panelFazendas.Padding = new System.Windows.Forms.Padding(2);
            this.panelFazendas.Size = new System.Drawing.Size(81, 24);
            this.panelFazendas.TabIndex = 5;
            // 
            // lbFazendas
            // 
            this.lbFazendas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbFazendas.AutoSize = true;
            this.lbFazendas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbFazendas.ForeColor = System.Drawing.Color.Black;
            this.lbFazendas.Location = new System.Drawing.Point(5, 5);
            this.lbFazendas.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lbFazendas.MinimumSize = new System.Drawing.Size(0, 13);
            this.lbFazendas.Name = "lbFazendas";
            this.lbFazendas.Size = new System.Drawing.Size(53, 13);
            this.lbFazendas.TabIndex = 0;
            this.lbFazendas.Text = "Fazendas";
            this.lbFazendas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbFazendas.Click += new System.EventHandler(this.lbFazendas_Click);
            // 
            // btRemoverFazendas
            // 
            this.btRemoverFazendas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btRemoverFazendas.BackColor = System.Drawing.Color.LemonChiffon;
            this.btRemoverFazendas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverFazendas.Image = global::ValbeRex.Properties.Resources.ic_clear_black_18dp_1x;
            this.btRemoverFazendas.Location = new System.Drawing.Point(62, 5);
            this.btRemoverFazendas.Name = "btRemoverFazendas";
            this.btRemoverFazendas.Size = new System.Drawing.Size(14, 14);
            this.btRemoverFazendas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btRemoverFazendas.TabIndex = 7;
            this.btRemoverFazendas.TabStop = false;
            this.btRemoverFazendas.Click += new System.EventHandler(this.btRemoverFazendas_Click);
            // 
            // btAdicionarFiltro
            // 
            this.btAdicionarFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btAdicionarFiltro.AutoSize = true;
            this.btAdicionarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btAdicionarFiltro.FlatAppearance.BorderSize = 0;
            this.btAdicionarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionarFiltro.Image = global::ValbeRex.Properties.Resources.filtro;
            this.btAdicionarFiltro.Location = new System.Drawing.Point(277, 6);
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
            this.panelBotoesDoFiltro.Location = new System.Drawing.Point(0, 34);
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
            this.miCultura,
            this.miAnosAgricolas,
            this.miFazendas});
            this.mnFiltros.Name = "mnAcoes";
            this.mnFiltros.Size = new System.Drawing.Size(154, 70);
            this.mnFiltros.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnFiltros_ItemClicked);
            // 
            // miCultura
            // 
            this.miCultura.Name = "miCultura";
            this.miCultura.Size = new System.Drawing.Size(153, 22);
            this.miCultura.Text = "Cultura";
            // 
            // miAnosAgricolas
            // 
            this.miAnosAgricolas.Name = "miAnosAgricolas";
            this.miAnosAgricolas.Size = new System.Drawing.Size(153, 22);
            this.miAnosAgricolas.Text = "Anos Agrícolas";
            // 
            // miFazendas
            // 
            this.miFazendas.Name = "miFazendas";
            this.miFazendas.Size = new System.Drawing.Size(153, 22);
            this.miFazendas.Text = "Fazendas";
            // 
            // CustosPorSafraView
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
            this.Name = "CustosAgricolasPorSafraView";
            this.ShowInTaskbar = false;
            this.Text = "199 - Comparativo de custos agrícolas por safra";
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
            this.panelCultura.ResumeLayout(false);
            this.panelCultura.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverCultura)).EndInit();
            this.panelAnosAgricolas.ResumeLayout(false);
            this.panelAnosAgricolas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverAnosAgricolas)).EndInit();
            this.panelFazendas.ResumeLayout(false);
            this.panelFazendas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverFazendas)).EndInit();
            this.panelBotoesDoFiltro.ResumeLayout(false);
            this.mnFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnFiltro;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btRazao;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeContaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoReduzidoDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripButton btDefinirCriterios;
        private System.Windows.Forms.FlowLayoutPanel panelFiltros;
        private System.Windows.Forms.FlowLayoutPanel panelAnosAgricolas;
        private System.Windows.Forms.Label lbAnosAgricolas;
        private System.Windows.Forms.PictureBox btRemoverAnosAgricolas;
        private System.Windows.Forms.FlowLayoutPanel panelCultura;
        private System.Windows.Forms.Label lbCultura;
        private System.Windows.Forms.PictureBox btRemoverCultura;
        private System.Windows.Forms.FlowLayoutPanel panelFazendas;
        private System.Windows.Forms.Label lbFazendas;
        private System.Windows.Forms.PictureBox btRemoverFazendas;
        private System.Windows.Forms.Button btAdicionarFiltro;
        private System.Windows.Forms.FlowLayoutPanel panelBotoesDoFiltro;
        private System.Windows.Forms.Button btAplicarFiltro;
        private System.Windows.Forms.Button btCancelarFiltro;
        private System.Windows.Forms.ContextMenuStrip mnFiltros;
        private System.Windows.Forms.ToolStripMenuItem miAnosAgricolas;
        private System.Windows.Forms.ToolStripMenuItem miCultura;
        private System.Windows.Forms.ToolStripMenuItem miFazendas;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
    }
}
