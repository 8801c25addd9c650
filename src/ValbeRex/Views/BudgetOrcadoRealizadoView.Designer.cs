namespace ValbeRex.Views
{
	partial class BudgetOrcadoRealizadoView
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BudgetOrcadoRealizadoView));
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
			this.label3 = new System.Windows.Forms.Label();
			this.panelPrincipal = new System.Windows.Forms.Panel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.lbNumeroVersaoETitulo = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lbNomesDasEmpresas = new System.Windows.Forms.Label();
			this.grid = new System.Windows.Forms.DataGridView();
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.lbNomesDasUnidadesDeNegocio = new System.Windows.Forms.Label();
			this.lbUnidadesDeNegocio = new System.Windows.Forms.Label();
			this.toolbar = new System.Windows.Forms.ToolStrip();
			this.btAtualizar = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btVisualizarImpressao = new System.Windows.Forms.ToolStripButton();
			this.btExcel = new System.Windows.Forms.ToolStripButton();
			this.btExibir = new System.Windows.Forms.ToolStripDropDownButton();
			this.miExibirOrcadoMensal = new System.Windows.Forms.ToolStripMenuItem();
			this.miExibirRealizadoMensal = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.miExibirOrcadoTotal = new System.Windows.Forms.ToolStripMenuItem();
			this.miExibirRealizadoTotal = new System.Windows.Forms.ToolStripMenuItem();
			this.DescricaoDaConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorSaldoInicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorRealizado01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorRealizado02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorRealizado03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorRealizado04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorRealizado05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorRealizado06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorRealizado07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorRealizado08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorRealizado09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorRealizado10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorRealizado11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorRealizado12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorRealizadoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorOrcado01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorOrcado02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorOrcado03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorOrcado04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorOrcado05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorOrcado06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorOrcado07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorOrcado08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorOrcado09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorOrcado10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorOrcado11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorOrcado12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorOrcadoAteAData = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorOrcadoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panelPrincipal.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			this.toolbar.SuspendLayout();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 5);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(45, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Budget:";
			// 
			// panelPrincipal
			// 
			this.panelPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panelPrincipal.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelPrincipal.Controls.Add(this.tableLayoutPanel2);
			this.panelPrincipal.Location = new System.Drawing.Point(0, 33);
			this.panelPrincipal.Margin = new System.Windows.Forms.Padding(0);
			this.panelPrincipal.MinimumSize = new System.Drawing.Size(700, 2);
			this.panelPrincipal.Name = "panelPrincipal";
			this.panelPrincipal.Padding = new System.Windows.Forms.Padding(10);
			this.panelPrincipal.Size = new System.Drawing.Size(984, 456);
			this.panelPrincipal.TabIndex = 0;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.Controls.Add(this.lbNumeroVersaoETitulo, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.label2, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.label3, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.lbNomesDasEmpresas, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.grid, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.lbNomesDasUnidadesDeNegocio, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.lbUnidadesDeNegocio, 0, 2);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(9, 13);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 5;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(967, 441);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// lbNumeroVersaoETitulo
			// 
			this.lbNumeroVersaoETitulo.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lbNumeroVersaoETitulo.AutoSize = true;
			this.lbNumeroVersaoETitulo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbNumeroVersaoETitulo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbNumeroVersaoETitulo.ForeColor = System.Drawing.Color.Blue;
			this.lbNumeroVersaoETitulo.Location = new System.Drawing.Point(127, 5);
			this.lbNumeroVersaoETitulo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.lbNumeroVersaoETitulo.Name = "lbNumeroVersaoETitulo";
			this.lbNumeroVersaoETitulo.Size = new System.Drawing.Size(117, 13);
			this.lbNumeroVersaoETitulo.TabIndex = 4;
			this.lbNumeroVersaoETitulo.Text = "lbNumeroVersaoETitulo";
			this.lbNumeroVersaoETitulo.Click += new System.EventHandler(this.lbNumeroVersaoETitulo_Click);
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 28);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Empresa(s):";
			// 
			// lbNomesDasEmpresas
			// 
			this.lbNomesDasEmpresas.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lbNomesDasEmpresas.AutoSize = true;
			this.lbNomesDasEmpresas.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbNomesDasEmpresas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbNomesDasEmpresas.ForeColor = System.Drawing.Color.Black;
			this.lbNomesDasEmpresas.Location = new System.Drawing.Point(127, 28);
			this.lbNomesDasEmpresas.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.lbNomesDasEmpresas.Name = "lbNomesDasEmpresas";
			this.lbNomesDasEmpresas.Size = new System.Drawing.Size(111, 13);
			this.lbNomesDasEmpresas.TabIndex = 5;
			this.lbNomesDasEmpresas.Text = "lbNomesDasEmpresas";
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
			this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
			this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
			this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grid.ColumnHeadersHeight = 32;
			this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.DescricaoDaConta,
			this.ValorSaldoInicial,
			this.ValorRealizado01,
			this.ValorRealizado02,
			this.ValorRealizado03,
			this.ValorRealizado04,
			this.ValorRealizado05,
			this.ValorRealizado06,
			this.ValorRealizado07,
			this.ValorRealizado08,
			this.ValorRealizado09,
			this.ValorRealizado10,
			this.ValorRealizado11,
			this.ValorRealizado12,
			this.ValorRealizadoTotal,
			this.ValorOrcado01,
			this.ValorOrcado02,
			this.ValorOrcado03,
			this.ValorOrcado04,
			this.ValorOrcado05,
			this.ValorOrcado06,
			this.ValorOrcado07,
			this.ValorOrcado08,
			this.ValorOrcado09,
			this.ValorOrcado10,
			this.ValorOrcado11,
			this.ValorOrcado12,
			this.ValorOrcadoAteAData,
			this.ValorOrcadoTotal});
			this.tableLayoutPanel2.SetColumnSpan(this.grid, 2);
			this.grid.DataSource = this.bindingSource;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grid.DefaultCellStyle = dataGridViewCellStyle2;
			this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
			this.grid.Location = new System.Drawing.Point(3, 72);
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
			this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grid.Size = new System.Drawing.Size(961, 366);
			this.grid.StandardTab = true;
			this.grid.TabIndex = 12;
			this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
			this.grid.Leave += new System.EventHandler(this.grid_Leave);
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(ValbeRex.ViewModels.BudgetOrcadoRealizadoViewModel.VerbaVM);
			// 
			// lbNomesDasUnidadesDeNegocio
			// 
			this.lbNomesDasUnidadesDeNegocio.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lbNomesDasUnidadesDeNegocio.AutoSize = true;
			this.lbNomesDasUnidadesDeNegocio.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbNomesDasUnidadesDeNegocio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbNomesDasUnidadesDeNegocio.ForeColor = System.Drawing.Color.Black;
			this.lbNomesDasUnidadesDeNegocio.Location = new System.Drawing.Point(127, 51);
			this.lbNomesDasUnidadesDeNegocio.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.lbNomesDasUnidadesDeNegocio.Name = "lbNomesDasUnidadesDeNegocio";
			this.lbNomesDasUnidadesDeNegocio.Size = new System.Drawing.Size(160, 13);
			this.lbNomesDasUnidadesDeNegocio.TabIndex = 9;
			this.lbNomesDasUnidadesDeNegocio.Text = "lbNomesDasUnidadesDeNegocio";
			// 
			// lbUnidadesDeNegocio
			// 
			this.lbUnidadesDeNegocio.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lbUnidadesDeNegocio.AutoSize = true;
			this.lbUnidadesDeNegocio.Location = new System.Drawing.Point(3, 51);
			this.lbUnidadesDeNegocio.Name = "lbUnidadesDeNegocio";
			this.lbUnidadesDeNegocio.Size = new System.Drawing.Size(118, 13);
			this.lbUnidadesDeNegocio.TabIndex = 8;
			this.lbUnidadesDeNegocio.Text = "Unidade(s) de negócio:";
			// 
			// toolbar
			// 
			this.toolbar.AutoSize = false;
			this.toolbar.BackColor = System.Drawing.Color.LightSteelBlue;
			this.toolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btAtualizar,
			this.toolStripSeparator1,
			this.btVisualizarImpressao,
			this.btExcel,
			this.btExibir});
			this.toolbar.Location = new System.Drawing.Point(0, 0);
			this.toolbar.MinimumSize = new System.Drawing.Size(0, 38);
			this.toolbar.Name = "toolbar";
			this.toolbar.Padding = new System.Windows.Forms.Padding(6);
			this.toolbar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolbar.Size = new System.Drawing.Size(984, 38);
			this.toolbar.TabIndex = 4;
			// 
			// btAtualizar
			// 
			this.btAtualizar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btAtualizar.Image")));
			this.btAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btAtualizar.Name = "btAtualizar";
			this.btAtualizar.Size = new System.Drawing.Size(23, 23);
			this.btAtualizar.ToolTipText = "Atualizar (F5)";
			this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.AutoSize = false;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
			// 
			// btVisualizarImpressao
			// 
			this.btVisualizarImpressao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btVisualizarImpressao.Image = ((System.Drawing.Image)(resources.GetObject("btVisualizarImpressao.Image")));
			this.btVisualizarImpressao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btVisualizarImpressao.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btVisualizarImpressao.Name = "btVisualizarImpressao";
			this.btVisualizarImpressao.Size = new System.Drawing.Size(23, 23);
			this.btVisualizarImpressao.Text = "Preparar para impressão (F7)";
			this.btVisualizarImpressao.Click += new System.EventHandler(this.btVisualizarImpressao_Click);
			// 
			// btExcel
			// 
			this.btExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btExcel.Image = ((System.Drawing.Image)(resources.GetObject("btExcel.Image")));
			this.btExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btExcel.Name = "btExcel";
			this.btExcel.Size = new System.Drawing.Size(23, 23);
			this.btExcel.Text = "Exportar para Excel (F6)";
			this.btExcel.Click += new System.EventHandler(this.btExcel_Click);
			// 
			// btExibir
			// 
			this.btExibir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btExibir.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miExibirOrcadoMensal,
			this.miExibirRealizadoMensal,
			this.toolStripMenuItem1,
			this.miExibirOrcadoTotal,
			this.miExibirRealizadoTotal});
			this.btExibir.Image = global::ValbeRex.Properties.Resources.ui_menu_blue;
			this.btExibir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btExibir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btExibir.Name = "btExibir";
			this.btExibir.Size = new System.Drawing.Size(29, 23);
			this.btExibir.Text = "Exibir";
			// 
			// miExibirOrcadoMensal
			// 
			this.miExibirOrcadoMensal.Checked = true;
			this.miExibirOrcadoMensal.CheckOnClick = true;
			this.miExibirOrcadoMensal.CheckState = System.Windows.Forms.CheckState.Checked;
			this.miExibirOrcadoMensal.Name = "miExibirOrcadoMensal";
			this.miExibirOrcadoMensal.Size = new System.Drawing.Size(180, 22);
			this.miExibirOrcadoMensal.Text = "Orçado mensal";
			this.miExibirOrcadoMensal.CheckedChanged += new System.EventHandler(this.miExibirOrcadoMensal_CheckedChanged);
			// 
			// miExibirRealizadoMensal
			// 
			this.miExibirRealizadoMensal.Checked = true;
			this.miExibirRealizadoMensal.CheckOnClick = true;
			this.miExibirRealizadoMensal.CheckState = System.Windows.Forms.CheckState.Checked;
			this.miExibirRealizadoMensal.Name = "miExibirRealizadoMensal";
			this.miExibirRealizadoMensal.Size = new System.Drawing.Size(180, 22);
			this.miExibirRealizadoMensal.Text = "Realizado mensal";
			this.miExibirRealizadoMensal.CheckedChanged += new System.EventHandler(this.miExibirRealizadoMensal_CheckedChanged);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
			// 
			// miExibirOrcadoTotal
			// 
			this.miExibirOrcadoTotal.Checked = true;
			this.miExibirOrcadoTotal.CheckOnClick = true;
			this.miExibirOrcadoTotal.CheckState = System.Windows.Forms.CheckState.Checked;
			this.miExibirOrcadoTotal.Name = "miExibirOrcadoTotal";
			this.miExibirOrcadoTotal.Size = new System.Drawing.Size(180, 22);
			this.miExibirOrcadoTotal.Text = "Orçado total";
			this.miExibirOrcadoTotal.CheckedChanged += new System.EventHandler(this.miExibirOrcadoTotal_CheckedChanged);
			// 
			// miExibirRealizadoTotal
			// 
			this.miExibirRealizadoTotal.Checked = true;
			this.miExibirRealizadoTotal.CheckOnClick = true;
			this.miExibirRealizadoTotal.CheckState = System.Windows.Forms.CheckState.Checked;
			this.miExibirRealizadoTotal.Name = "miExibirRealizadoTotal";
			this.miExibirRealizadoTotal.Size = new System.Drawing.Size(180, 22);
			this.miExibirRealizadoTotal.Text = "Realizado total";
			this.miExibirRealizadoTotal.CheckedChanged += new System.EventHandler(this.miExibirRealizadoTotal_CheckedChanged);
			// 
			// DescricaoDaConta
			// 
			this.DescricaoDaConta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.DescricaoDaConta.DataPropertyName = "DescricaoDaConta";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.DescricaoDaConta.DefaultCellStyle = dataGridViewCellStyle4;
			this.DescricaoDaConta.Frozen = true;
			this.DescricaoDaConta.HeaderText = "Conta";
			this.DescricaoDaConta.MinimumWidth = 250;
			this.DescricaoDaConta.Name = "DescricaoDaConta";
			this.DescricaoDaConta.ReadOnly = true;
			this.DescricaoDaConta.Width = 250;
			// 
			// ValorSaldoInicial
			// 
			this.ValorSaldoInicial.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorSaldoInicial.DataPropertyName = "ValorSaldoInicial";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			dataGridViewCellStyle5.Format = "N2";
			this.ValorSaldoInicial.DefaultCellStyle = dataGridViewCellStyle5;
			this.ValorSaldoInicial.HeaderText = "Saldo_Inicial";
			this.ValorSaldoInicial.MinimumWidth = 100;
			this.ValorSaldoInicial.Name = "ValorSaldoInicial";
			this.ValorSaldoInicial.ReadOnly = true;
			// 
			// ValorRealizado01
			// 
			this.ValorRealizado01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorRealizado01.DataPropertyName = "ValorRealizado01";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle6.Format = "N2";
			this.ValorRealizado01.DefaultCellStyle = dataGridViewCellStyle6;
			this.ValorRealizado01.HeaderText = "ValorRealizado01";
			this.ValorRealizado01.MinimumWidth = 100;
			this.ValorRealizado01.Name = "ValorRealizado01";
			this.ValorRealizado01.ReadOnly = true;
			this.ValorRealizado01.Width = 114;
			// 
			// ValorRealizado02
			// 
			this.ValorRealizado02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorRealizado02.DataPropertyName = "ValorRealizado02";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle7.Format = "N2";
			this.ValorRealizado02.DefaultCellStyle = dataGridViewCellStyle7;
			this.ValorRealizado02.HeaderText = "ValorRealizado02";
			this.ValorRealizado02.MinimumWidth = 100;
			this.ValorRealizado02.Name = "ValorRealizado02";
			this.ValorRealizado02.ReadOnly = true;
			this.ValorRealizado02.Width = 114;
			// 
			// ValorRealizado03
			// 
			this.ValorRealizado03.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorRealizado03.DataPropertyName = "ValorRealizado03";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle8.Format = "N2";
			this.ValorRealizado03.DefaultCellStyle = dataGridViewCellStyle8;
			this.ValorRealizado03.HeaderText = "ValorRealizado03";
			this.ValorRealizado03.MinimumWidth = 100;
			this.ValorRealizado03.Name = "ValorRealizado03";
			this.ValorRealizado03.ReadOnly = true;
			this.ValorRealizado03.Width = 114;
			// 
			// ValorRealizado04
			// 
			this.ValorRealizado04.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorRealizado04.DataPropertyName = "ValorRealizado04";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle9.Format = "N2";
			this.ValorRealizado04.DefaultCellStyle = dataGridViewCellStyle9;
			this.ValorRealizado04.HeaderText = "ValorRealizado04";
			this.ValorRealizado04.MinimumWidth = 100;
			this.ValorRealizado04.Name = "ValorRealizado04";
			this.ValorRealizado04.ReadOnly = true;
			this.ValorRealizado04.Width = 114;
			// 
			// ValorRealizado05
			// 
			this.ValorRealizado05.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorRealizado05.DataPropertyName = "ValorRealizado05";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle10.Format = "N2";
			this.ValorRealizado05.DefaultCellStyle = dataGridViewCellStyle10;
			this.ValorRealizado05.HeaderText = "ValorRealizado05";
			this.ValorRealizado05.MinimumWidth = 100;
			this.ValorRealizado05.Name = "ValorRealizado05";
			this.ValorRealizado05.ReadOnly = true;
			this.ValorRealizado05.Width = 114;
			// 
			// ValorRealizado06
			// 
			this.ValorRealizado06.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorRealizado06.DataPropertyName = "ValorRealizado06";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle11.Format = "N2";
			this.ValorRealizado06.DefaultCellStyle = dataGridViewCellStyle11;
			this.ValorRealizado06.HeaderText = "ValorRealizado06";
			this.ValorRealizado06.MinimumWidth = 100;
			this.ValorRealizado06.Name = "ValorRealizado06";
			this.ValorRealizado06.ReadOnly = true;
			this.ValorRealizado06.Width = 114;
			// 
			// ValorRealizado07
			// 
			this.ValorRealizado07.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorRealizado07.DataPropertyName = "ValorRealizado07";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle12.Format = "N2";
			this.ValorRealizado07.DefaultCellStyle = dataGridViewCellStyle12;
			this.ValorRealizado07.HeaderText = "ValorRealizado07";
			this.ValorRealizado07.MinimumWidth = 100;
			this.ValorRealizado07.Name = "ValorRealizado07";
			this.ValorRealizado07.ReadOnly = true;
			this.ValorRealizado07.Width = 114;
			// 
			// ValorRealizado08
			// 
			this.ValorRealizado08.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorRealizado08.DataPropertyName = "ValorRealizado08";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle13.Format = "N2";
			this.ValorRealizado08.DefaultCellStyle = dataGridViewCellStyle13;
			this.ValorRealizado08.HeaderText = "ValorRealizado08";
			this.ValorRealizado08.MinimumWidth = 100;
			this.ValorRealizado08.Name = "ValorRealizado08";
			this.ValorRealizado08.ReadOnly = true;
			this.ValorRealizado08.Width = 114;
			// 
			// ValorRealizado09
			// 
			this.ValorRealizado09.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorRealizado09.DataPropertyName = "ValorRealizado09";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle14.Format = "N2";
			this.ValorRealizado09.DefaultCellStyle = dataGridViewCellStyle14;
			this.ValorRealizado09.HeaderText = "ValorRealizado09";
			this.ValorRealizado09.MinimumWidth = 100;
			this.ValorRealizado09.Name = "ValorRealizado09";
			this.ValorRealizado09.ReadOnly = true;
			this.ValorRealizado09.Width = 114;
			// 
			// ValorRealizado10
			// 
			this.ValorRealizado10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorRealizado10.DataPropertyName = "ValorRealizado10";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle15.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle15.Format = "N2";
			this.ValorRealizado10.DefaultCellStyle = dataGridViewCellStyle15;
			this.ValorRealizado10.HeaderText = "ValorRealizado10";
			this.ValorRealizado10.MinimumWidth = 100;
			this.ValorRealizado10.Name = "ValorRealizado10";
			this.ValorRealizado10.ReadOnly = true;
			this.ValorRealizado10.Width = 114;
			// 
			// ValorRealizado11
			// 
			this.ValorRealizado11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorRealizado11.DataPropertyName = "ValorRealizado11";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle16.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle16.Format = "N2";
			this.ValorRealizado11.DefaultCellStyle = dataGridViewCellStyle16;
			this.ValorRealizado11.HeaderText = "ValorRealizado11";
			this.ValorRealizado11.MinimumWidth = 100;
			this.ValorRealizado11.Name = "ValorRealizado11";
			this.ValorRealizado11.ReadOnly = true;
			this.ValorRealizado11.Width = 114;
			// 
			// ValorRealizado12
			// 
			this.ValorRealizado12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorRealizado12.DataPropertyName = "ValorRealizado12";
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle17.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle17.Format = "N2";
			this.ValorRealizado12.DefaultCellStyle = dataGridViewCellStyle17;
			this.ValorRealizado12.HeaderText = "ValorRealizado12";
			this.ValorRealizado12.MinimumWidth = 100;
			this.ValorRealizado12.Name = "ValorRealizado12";
			this.ValorRealizado12.ReadOnly = true;
			this.ValorRealizado12.Width = 114;
			// 
			// ValorRealizadoTotal
			// 
			this.ValorRealizadoTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorRealizadoTotal.DataPropertyName = "ValorRealizadoTotal";
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle18.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle18.Format = "N2";
			this.ValorRealizadoTotal.DefaultCellStyle = dataGridViewCellStyle18;
			this.ValorRealizadoTotal.HeaderText = "Total_Realizado";
			this.ValorRealizadoTotal.MinimumWidth = 100;
			this.ValorRealizadoTotal.Name = "ValorRealizadoTotal";
			this.ValorRealizadoTotal.ReadOnly = true;
			this.ValorRealizadoTotal.Width = 108;
			// 
			// ValorOrcado01
			// 
			this.ValorOrcado01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorOrcado01.DataPropertyName = "ValorOrcado01";
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle19.BackColor = System.Drawing.Color.Cornsilk;
			dataGridViewCellStyle19.Format = "N2";
			dataGridViewCellStyle19.NullValue = null;
			this.ValorOrcado01.DefaultCellStyle = dataGridViewCellStyle19;
			this.ValorOrcado01.HeaderText = "ValorOrcado01";
			this.ValorOrcado01.MinimumWidth = 100;
			this.ValorOrcado01.Name = "ValorOrcado01";
			this.ValorOrcado01.ReadOnly = true;
			this.ValorOrcado01.Width = 103;
			// 
			// ValorOrcado02
			// 
			this.ValorOrcado02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorOrcado02.DataPropertyName = "ValorOrcado02";
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle20.BackColor = System.Drawing.Color.Cornsilk;
			dataGridViewCellStyle20.Format = "N2";
			this.ValorOrcado02.DefaultCellStyle = dataGridViewCellStyle20;
			this.ValorOrcado02.HeaderText = "ValorOrcado02";
			this.ValorOrcado02.MinimumWidth = 100;
			this.ValorOrcado02.Name = "ValorOrcado02";
			this.ValorOrcado02.ReadOnly = true;
			this.ValorOrcado02.Width = 103;
			// 
			// ValorOrcado03
			// 
			this.ValorOrcado03.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorOrcado03.DataPropertyName = "ValorOrcado03";
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle21.BackColor = System.Drawing.Color.Cornsilk;
			dataGridViewCellStyle21.Format = "N2";
			this.ValorOrcado03.DefaultCellStyle = dataGridViewCellStyle21;
			this.ValorOrcado03.HeaderText = "ValorOrcado03";
			this.ValorOrcado03.MinimumWidth = 100;
			this.ValorOrcado03.Name = "ValorOrcado03";
			this.ValorOrcado03.ReadOnly = true;
			this.ValorOrcado03.Width = 103;
			// 
			// ValorOrcado04
			// 
			this.ValorOrcado04.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorOrcado04.DataPropertyName = "ValorOrcado04";
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle22.BackColor = System.Drawing.Color.Cornsilk;
			dataGridViewCellStyle22.Format = "N2";
			this.ValorOrcado04.DefaultCellStyle = dataGridViewCellStyle22;
			this.ValorOrcado04.HeaderText = "ValorOrcado04";
			this.ValorOrcado04.MinimumWidth = 100;
			this.ValorOrcado04.Name = "ValorOrcado04";
			this.ValorOrcado04.ReadOnly = true;
			this.ValorOrcado04.Width = 103;
			// 
			// ValorOrcado05
			// 
			this.ValorOrcado05.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorOrcado05.DataPropertyName = "ValorOrcado05";
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle23.BackColor = System.Drawing.Color.Cornsilk;
			dataGridViewCellStyle23.Format = "N2";
			this.ValorOrcado05.DefaultCellStyle = dataGridViewCellStyle23;
			this.ValorOrcado05.HeaderText = "ValorOrcado05";
			this.ValorOrcado05.MinimumWidth = 100;
			this.ValorOrcado05.Name = "ValorOrcado05";
			this.ValorOrcado05.ReadOnly = true;
			this.ValorOrcado05.Width = 103;
			// 
			// ValorOrcado06
			// 
			this.ValorOrcado06.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorOrcado06.DataPropertyName = "ValorOrcado06";
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle24.BackColor = System.Drawing.Color.Cornsilk;
			dataGridViewCellStyle24.Format = "N2";
			this.ValorOrcado06.DefaultCellStyle = dataGridViewCellStyle24;
			this.ValorOrcado06.HeaderText = "ValorOrcado06";
			this.ValorOrcado06.MinimumWidth = 100;
			this.ValorOrcado06.Name = "ValorOrcado06";
			this.ValorOrcado06.ReadOnly = true;
			this.ValorOrcado06.Width = 103;
			// 
			// ValorOrcado07
			// 
			this.ValorOrcado07.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorOrcado07.DataPropertyName = "ValorOrcado07";
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle25.BackColor = System.Drawing.Color.Cornsilk;
			dataGridViewCellStyle25.Format = "N2";
			this.ValorOrcado07.DefaultCellStyle = dataGridViewCellStyle25;
			this.ValorOrcado07.HeaderText = "ValorOrcado07";
			this.ValorOrcado07.MinimumWidth = 100;
			this.ValorOrcado07.Name = "ValorOrcado07";
			this.ValorOrcado07.ReadOnly = true;
			this.ValorOrcado07.Width = 103;
			// 
			// ValorOrcado08
			// 
			this.ValorOrcado08.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorOrcado08.DataPropertyName = "ValorOrcado08";
			dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle26.BackColor = System.Drawing.Color.Cornsilk;
			dataGridViewCellStyle26.Format = "N2";
			this.ValorOrcado08.DefaultCellStyle = dataGridViewCellStyle26;
			this.ValorOrcado08.HeaderText = "ValorOrcado08";
			this.ValorOrcado08.MinimumWidth = 100;
			this.ValorOrcado08.Name = "ValorOrcado08";
			this.ValorOrcado08.ReadOnly = true;
			this.ValorOrcado08.Width = 103;
			// 
			// ValorOrcado09
			// 
			this.ValorOrcado09.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorOrcado09.DataPropertyName = "ValorOrcado09";
			dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle27.BackColor = System.Drawing.Color.Cornsilk;
			dataGridViewCellStyle27.Format = "N2";
			this.ValorOrcado09.DefaultCellStyle = dataGridViewCellStyle27;
			this.ValorOrcado09.HeaderText = "ValorOrcado09";
			this.ValorOrcado09.MinimumWidth = 100;
			this.ValorOrcado09.Name = "ValorOrcado09";
			this.ValorOrcado09.ReadOnly = true;
			this.ValorOrcado09.Width = 103;
			// 
			// ValorOrcado10
			// 
			this.ValorOrcado10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorOrcado10.DataPropertyName = "ValorOrcado10";
			dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle28.BackColor = System.Drawing.Color.Cornsilk;
			dataGridViewCellStyle28.Format = "N2";
			this.ValorOrcado10.DefaultCellStyle = dataGridViewCellStyle28;
			this.ValorOrcado10.HeaderText = "ValorOrcado10";
			this.ValorOrcado10.MinimumWidth = 100;
			this.ValorOrcado10.Name = "ValorOrcado10";
			this.ValorOrcado10.ReadOnly = true;
			this.ValorOrcado10.Width = 103;
			// 
			// ValorOrcado11
			// 
			this.ValorOrcado11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorOrcado11.DataPropertyName = "ValorOrcado11";
			dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle29.BackColor = System.Drawing.Color.Cornsilk;
			dataGridViewCellStyle29.Format = "N2";
			dataGridViewCellStyle29.NullValue = null;
			this.ValorOrcado11.DefaultCellStyle = dataGridViewCellStyle29;
			this.ValorOrcado11.HeaderText = "ValorOrcado11";
			this.ValorOrcado11.MinimumWidth = 100;
			this.ValorOrcado11.Name = "ValorOrcado11";
			this.ValorOrcado11.ReadOnly = true;
			this.ValorOrcado11.Width = 103;
			// 
			// ValorOrcado12
			// 
			this.ValorOrcado12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorOrcado12.DataPropertyName = "ValorOrcado12";
			dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle30.BackColor = System.Drawing.Color.Cornsilk;
			dataGridViewCellStyle30.Format = "N2";
			this.ValorOrcado12.DefaultCellStyle = dataGridViewCellStyle30;
			this.ValorOrcado12.HeaderText = "ValorOrcado12";
			this.ValorOrcado12.MinimumWidth = 100;
			this.ValorOrcado12.Name = "ValorOrcado12";
			this.ValorOrcado12.ReadOnly = true;
			this.ValorOrcado12.Width = 103;
			// 
			// ValorOrcadoAteAData
			// 
			this.ValorOrcadoAteAData.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorOrcadoAteAData.DataPropertyName = "ValorOrcadoAteAData";
			dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle31.BackColor = System.Drawing.Color.Cornsilk;
			dataGridViewCellStyle31.Format = "N2";
			this.ValorOrcadoAteAData.DefaultCellStyle = dataGridViewCellStyle31;
			this.ValorOrcadoAteAData.HeaderText = "Orçado_Até a Data";
			this.ValorOrcadoAteAData.MinimumWidth = 100;
			this.ValorOrcadoAteAData.Name = "ValorOrcadoAteAData";
			this.ValorOrcadoAteAData.ReadOnly = true;
			// 
			// ValorOrcadoTotal
			// 
			this.ValorOrcadoTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ValorOrcadoTotal.DataPropertyName = "ValorOrcadoTotal";
			dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle32.BackColor = System.Drawing.Color.Cornsilk;
			dataGridViewCellStyle32.Format = "N2";
			this.ValorOrcadoTotal.DefaultCellStyle = dataGridViewCellStyle32;
			this.ValorOrcadoTotal.HeaderText = "Total_Orçado";
			this.ValorOrcadoTotal.MinimumWidth = 100;
			this.ValorOrcadoTotal.Name = "ValorOrcadoTotal";
			this.ValorOrcadoTotal.ReadOnly = true;
			// 
			// BudgetOrcadoRealizadoView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 489);
			this.Controls.Add(this.toolbar);
			this.Controls.Add(this.panelPrincipal);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1000, 510);
			this.Name = "BudgetOrcadoRealizadoView";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "206 - Relatório Orçado x Realizado do Budget";
			this.Load += new System.EventHandler(this.budgetOrcadoRealizadoView_Load);
			this.panelPrincipal.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			this.toolbar.ResumeLayout(false);
			this.toolbar.PerformLayout();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panelPrincipal;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lbNomesDasEmpresas;
		private System.Windows.Forms.BindingSource bindingSource;
		private System.Windows.Forms.ToolStrip toolbar;
		private System.Windows.Forms.ToolStripButton btAtualizar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btVisualizarImpressao;
		private System.Windows.Forms.ToolStripButton btExcel;
		private System.Windows.Forms.Label lbNumeroVersaoETitulo;
		private System.Windows.Forms.DataGridView grid;
		private System.Windows.Forms.Label lbNomesDasUnidadesDeNegocio;
		private System.Windows.Forms.Label lbUnidadesDeNegocio;
		private System.Windows.Forms.ToolStripDropDownButton btExibir;
		private System.Windows.Forms.ToolStripMenuItem miExibirOrcadoMensal;
		private System.Windows.Forms.ToolStripMenuItem miExibirRealizadoMensal;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem miExibirOrcadoTotal;
		private System.Windows.Forms.ToolStripMenuItem miExibirRealizadoTotal;
		private System.Windows.Forms.DataGridViewTextBoxColumn DescricaoDaConta;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorSaldoInicial;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorRealizado01;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorRealizado02;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorRealizado03;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorRealizado04;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorRealizado05;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorRealizado06;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorRealizado07;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorRealizado08;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorRealizado09;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorRealizado10;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorRealizado11;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorRealizado12;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorRealizadoTotal;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorOrcado01;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorOrcado02;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorOrcado03;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorOrcado04;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorOrcado05;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorOrcado06;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorOrcado07;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorOrcado08;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorOrcado09;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorOrcado10;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorOrcado11;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorOrcado12;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorOrcadoAteAData;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorOrcadoTotal;
	}
}
