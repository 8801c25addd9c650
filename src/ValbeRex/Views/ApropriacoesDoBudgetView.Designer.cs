namespace ValbeRex.Views {
    partial class ApropriacoesDoBudgetView {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApropriacoesDoBudgetView));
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
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.grid = new System.Windows.Forms.DataGridView();
            this.IdMovimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.favorecidoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdContaDoBuget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaContaDoBudget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorEntradaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorSaidaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tsDireitaSuperior = new System.Windows.Forms.ToolStrip();
            this.btApropriar = new System.Windows.Forms.ToolStripButton();
            this.btAlterar = new System.Windows.Forms.ToolStripButton();
            this.btRemoverApropriacao = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btMaisAcoes = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnConsultarFechamento = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSelecionarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnAlterarMesInicial = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltros = new System.Windows.Forms.FlowLayoutPanel();
            this.ckConsiderarTransferencias = new System.Windows.Forms.CheckBox();
            this.filtroDeEmpresas = new GRBase.components.FilterButton();
            this.filtroDeContasCorrentes = new GRBase.components.FilterButton();
            this.filtroDeData = new GRBase.components.FilterButton();
            this.filtroDeContas = new GRBase.components.FilterButton();
            this.btAdicionarFiltro = new System.Windows.Forms.Button();
            this.panelBotoesDoFiltro = new System.Windows.Forms.FlowLayoutPanel();
            this.btAplicarFiltro = new System.Windows.Forms.Button();
            this.btCancelarFiltro = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.mnFiltros = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miEmpresas = new System.Windows.Forms.ToolStripMenuItem();
            this.miContasCorrentes = new System.Windows.Forms.ToolStripMenuItem();
            this.miPeriodoDeEntrada = new System.Windows.Forms.ToolStripMenuItem();
            this.miContas = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.tsDireitaSuperior.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.panelBotoesDoFiltro.SuspendLayout();
            this.mnFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "search_16.png");
            // 
            // tbLocalizar
            // 
            this.tbLocalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocalizar.Location = new System.Drawing.Point(1106, 15);
            this.tbLocalizar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new System.Drawing.Size(261, 21);
            this.tbLocalizar.TabIndex = 1;
            this.tbLocalizar.TabStop = false;
            this.tbLocalizar.TextChanged += new System.EventHandler(this.tbLocalizar_TextChanged);
            this.tbLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLocalizar_KeyDown);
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
            this.grid.BackgroundColor = System.Drawing.Color.White;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeight = 27;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdMovimentacao,
            this.dataDataGridViewTextBoxColumn,
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn,
            this.favorecidoDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.IdContaDoBuget,
            this.NomeDaContaDoBudget,
            this.valorEntradaDataGridViewTextBoxColumn,
            this.valorSaidaDataGridViewTextBoxColumn});
            this.grid.Cursor = System.Windows.Forms.Cursors.Default;
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(3, 40);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidth = 51;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellErrors = false;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.ShowRowErrors = false;
            this.grid.Size = new System.Drawing.Size(1364, 533);
            this.grid.TabIndex = 1;
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            this.grid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseDoubleClick);
            // 
            // IdMovimentacao
            // 
            this.IdMovimentacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdMovimentacao.DataPropertyName = "IdOrigem";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "#";
            this.IdMovimentacao.DefaultCellStyle = dataGridViewCellStyle3;
            this.IdMovimentacao.HeaderText = "Movimentação";
            this.IdMovimentacao.MinimumWidth = 6;
            this.IdMovimentacao.Name = "IdMovimentacao";
            this.IdMovimentacao.ReadOnly = true;
            this.IdMovimentacao.Width = 80;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "dd/MM/yyyy";
            this.dataDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataDataGridViewTextBoxColumn.Width = 80;
            // 
            // nomeDaContaCorrenteDataGridViewTextBoxColumn
            // 
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn.DataPropertyName = "NomeDaContaCorrente";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn.HeaderText = "Conta Corrente";
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn.Name = "nomeDaContaCorrenteDataGridViewTextBoxColumn";
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn.Width = 200;
            // 
            // favorecidoDataGridViewTextBoxColumn
            // 
            this.favorecidoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.favorecidoDataGridViewTextBoxColumn.DataPropertyName = "NomeDoFavorecido";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.favorecidoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.favorecidoDataGridViewTextBoxColumn.HeaderText = "Favorecido";
            this.favorecidoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.favorecidoDataGridViewTextBoxColumn.Name = "favorecidoDataGridViewTextBoxColumn";
            this.favorecidoDataGridViewTextBoxColumn.ReadOnly = true;
            this.favorecidoDataGridViewTextBoxColumn.Width = 300;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.descricaoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.Width = 400;
            // 
            // IdContaDoBuget
            // 
            this.IdContaDoBuget.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdContaDoBuget.DataPropertyName = "IdContaDoBudget";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "#";
            this.IdContaDoBuget.DefaultCellStyle = dataGridViewCellStyle8;
            this.IdContaDoBuget.HeaderText = "Conta";
            this.IdContaDoBuget.MinimumWidth = 6;
            this.IdContaDoBuget.Name = "IdContaDoBuget";
            this.IdContaDoBuget.ReadOnly = true;
            this.IdContaDoBuget.Width = 70;
            // 
            // NomeDaContaDoBudget
            // 
            this.NomeDaContaDoBudget.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeDaContaDoBudget.DataPropertyName = "NomeDaContaDoBudget";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaContaDoBudget.DefaultCellStyle = dataGridViewCellStyle9;
            this.NomeDaContaDoBudget.HeaderText = "Nome da Conta";
            this.NomeDaContaDoBudget.MinimumWidth = 6;
            this.NomeDaContaDoBudget.Name = "NomeDaContaDoBudget";
            this.NomeDaContaDoBudget.ReadOnly = true;
            this.NomeDaContaDoBudget.Width = 300;
            // 
            // valorEntradaDataGridViewTextBoxColumn
            // 
            this.valorEntradaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.valorEntradaDataGridViewTextBoxColumn.DataPropertyName = "ValorEntrada";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "#,##0.00";
            this.valorEntradaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.valorEntradaDataGridViewTextBoxColumn.HeaderText = "Valor Entrada";
            this.valorEntradaDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.valorEntradaDataGridViewTextBoxColumn.Name = "valorEntradaDataGridViewTextBoxColumn";
            this.valorEntradaDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorEntradaDataGridViewTextBoxColumn.Width = 125;
            // 
            // valorSaidaDataGridViewTextBoxColumn
            // 
            this.valorSaidaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.valorSaidaDataGridViewTextBoxColumn.DataPropertyName = "ValorSaida";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "#,##0.00";
            this.valorSaidaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.valorSaidaDataGridViewTextBoxColumn.HeaderText = "Valor Saída";
            this.valorSaidaDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.valorSaidaDataGridViewTextBoxColumn.Name = "valorSaidaDataGridViewTextBoxColumn";
            this.valorSaidaDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorSaidaDataGridViewTextBoxColumn.Width = 125;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ValbeRex.ViewModels.ApropriacoesDoBudgetViewModel.ItemVM);
            // 
            // tsDireitaSuperior
            // 
            this.tsDireitaSuperior.AutoSize = false;
            this.tsDireitaSuperior.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tsDireitaSuperior.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDireitaSuperior.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsDireitaSuperior.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btApropriar,
            this.btAlterar,
            this.btRemoverApropriacao,
            this.toolStripSeparator2,
            this.btAtualizar,
            this.toolStripSeparator1,
            this.btExportar,
            this.toolStripSeparator3,
            this.btMaisAcoes});
            this.tsDireitaSuperior.Location = new System.Drawing.Point(0, 0);
            this.tsDireitaSuperior.MinimumSize = new System.Drawing.Size(0, 50);
            this.tsDireitaSuperior.Name = "tsDireitaSuperior";
            this.tsDireitaSuperior.Padding = new System.Windows.Forms.Padding(4);
            this.tsDireitaSuperior.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsDireitaSuperior.Size = new System.Drawing.Size(1370, 50);
            this.tsDireitaSuperior.TabIndex = 0;
            // 
            // btApropriar
            // 
            this.btApropriar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btApropriar.Image = global::ValbeRex.Properties.Resources.coins_add;
            this.btApropriar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btApropriar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btApropriar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btApropriar.Name = "btApropriar";
            this.btApropriar.Size = new System.Drawing.Size(60, 41);
            this.btApropriar.Text = "Apropriar";
            this.btApropriar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btApropriar.ToolTipText = "Apropriar (F9)";
            this.btApropriar.Click += new System.EventHandler(this.btApropriar_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btAlterar.Image = global::ValbeRex.Properties.Resources.coins;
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
            // btRemoverApropriacao
            // 
            this.btRemoverApropriacao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btRemoverApropriacao.Image = global::ValbeRex.Properties.Resources.coins_delete;
            this.btRemoverApropriacao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRemoverApropriacao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRemoverApropriacao.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btRemoverApropriacao.Name = "btRemoverApropriacao";
            this.btRemoverApropriacao.Size = new System.Drawing.Size(121, 41);
            this.btRemoverApropriacao.Text = "Remover Apropriação";
            this.btRemoverApropriacao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btRemoverApropriacao.ToolTipText = "Remover apropriação (Del)";
            this.btRemoverApropriacao.Click += new System.EventHandler(this.btRemoverApropriacao_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 42);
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
            this.mnExportarParaPdf,
            this.mnExportarParaExcel});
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
            // mnExportarParaExcel
            // 
            this.mnExportarParaExcel.Image = global::ValbeRex.Properties.Resources.page_white_excel;
            this.mnExportarParaExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaExcel.Name = "mnExportarParaExcel";
            this.mnExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnExportarParaExcel.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 42);
            // 
            // btMaisAcoes
            // 
            this.btMaisAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnConsultarFechamento,
            this.mnSelecionarColunas,
            this.mnConsultarLog,
            this.toolStripMenuItem1,
            this.mnAlterarMesInicial});
            this.btMaisAcoes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btMaisAcoes.Image = ((System.Drawing.Image)(resources.GetObject("btMaisAcoes.Image")));
            this.btMaisAcoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btMaisAcoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMaisAcoes.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btMaisAcoes.Name = "btMaisAcoes";
            this.btMaisAcoes.Size = new System.Drawing.Size(77, 41);
            this.btMaisAcoes.Text = "Mais Ações";
            this.btMaisAcoes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnConsultarFechamento
            // 
            this.mnConsultarFechamento.Image = global::ValbeRex.Properties.Resources.application_view_list;
            this.mnConsultarFechamento.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarFechamento.Name = "mnConsultarFechamento";
            this.mnConsultarFechamento.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnConsultarFechamento.Size = new System.Drawing.Size(216, 22);
            this.mnConsultarFechamento.Text = "Consultar fechamento...";
            this.mnConsultarFechamento.Click += new System.EventHandler(this.mnConsultarFechamento_Click);
            // 
            // mnSelecionarColunas
            // 
            this.mnSelecionarColunas.Image = global::ValbeRex.Properties.Resources.text_columns;
            this.mnSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnSelecionarColunas.Name = "mnSelecionarColunas";
            this.mnSelecionarColunas.Size = new System.Drawing.Size(216, 22);
            this.mnSelecionarColunas.Text = "Selecionar colunas...";
            this.mnSelecionarColunas.Click += new System.EventHandler(this.mnSelecionarColunas_Click);
            // 
            // mnConsultarLog
            // 
            this.mnConsultarLog.Image = global::ValbeRex.Properties.Resources.script;
            this.mnConsultarLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarLog.Name = "mnConsultarLog";
            this.mnConsultarLog.Size = new System.Drawing.Size(216, 22);
            this.mnConsultarLog.Text = "Consultar log...";
            this.mnConsultarLog.Click += new System.EventHandler(this.mnConsultarLog_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(213, 6);
            // 
            // mnAlterarMesInicial
            // 
            this.mnAlterarMesInicial.Image = global::ValbeRex.Properties.Resources.preferencias;
            this.mnAlterarMesInicial.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnAlterarMesInicial.Name = "mnAlterarMesInicial";
            this.mnAlterarMesInicial.Size = new System.Drawing.Size(216, 22);
            this.mnAlterarMesInicial.Text = "Alterar mês inicial...";
            // 
            // layoutPanel
            // 
            this.layoutPanel.AutoSize = true;
            this.layoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutPanel.ColumnCount = 1;
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPanel.Controls.Add(this.panelFiltros, 0, 0);
            this.layoutPanel.Controls.Add(this.grid, 0, 1);
            this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPanel.Location = new System.Drawing.Point(0, 50);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.RowCount = 2;
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutPanel.Size = new System.Drawing.Size(1370, 564);
            this.layoutPanel.TabIndex = 9;
            // 
            // panelFiltros
            // 
            this.panelFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFiltros.AutoSize = true;
            this.panelFiltros.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFiltros.Controls.Add(this.ckConsiderarTransferencias);
            this.panelFiltros.Controls.Add(this.filtroDeEmpresas);
            this.panelFiltros.Controls.Add(this.filtroDeContasCorrentes);
            this.panelFiltros.Controls.Add(this.filtroDeData);
            this.panelFiltros.Controls.Add(this.filtroDeContas);
            this.panelFiltros.Controls.Add(this.btAdicionarFiltro);
            this.panelFiltros.Controls.Add(this.panelBotoesDoFiltro);
            this.panelFiltros.Location = new System.Drawing.Point(0, 0);
            this.panelFiltros.Margin = new System.Windows.Forms.Padding(0);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelFiltros.Size = new System.Drawing.Size(1370, 37);
            this.panelFiltros.TabIndex = 6;
            // 
            // ckConsiderarTransferencias
            // 
            this.ckConsiderarTransferencias.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ckConsiderarTransferencias.AutoSize = true;
            this.ckConsiderarTransferencias.Location = new System.Drawing.Point(7, 10);
            this.ckConsiderarTransferencias.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.ckConsiderarTransferencias.Name = "ckConsiderarTransferencias";
            this.ckConsiderarTransferencias.Size = new System.Drawing.Size(150, 17);
            this.ckConsiderarTransferencias.TabIndex = 12;
            this.ckConsiderarTransferencias.Text = "Considerar transferências";
            this.ckConsiderarTransferencias.UseVisualStyleBackColor = true;
            // 
            // filtroDeEmpresas
            // 
            this.filtroDeEmpresas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeEmpresas.AutoSize = true;
            this.filtroDeEmpresas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeEmpresas.Location = new System.Drawing.Point(167, 3);
            this.filtroDeEmpresas.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeEmpresas.Name = "filtroDeEmpresas";
            this.filtroDeEmpresas.Size = new System.Drawing.Size(73, 30);
            this.filtroDeEmpresas.TabIndex = 9;
            this.filtroDeEmpresas.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDeEmpresas_TextClick);
            this.filtroDeEmpresas.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDeEmpresas_CloseIconClick);
            // 
            // filtroDeContasCorrentes
            // 
            this.filtroDeContasCorrentes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeContasCorrentes.AutoSize = true;
            this.filtroDeContasCorrentes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeContasCorrentes.Location = new System.Drawing.Point(240, 3);
            this.filtroDeContasCorrentes.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeContasCorrentes.Name = "filtroDeContasCorrentes";
            this.filtroDeContasCorrentes.Size = new System.Drawing.Size(73, 30);
            this.filtroDeContasCorrentes.TabIndex = 10;
            this.filtroDeContasCorrentes.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDeContasCorrentes_TextClick);
            this.filtroDeContasCorrentes.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDeContasCorrentes_CloseIconClick);
            // 
            // filtroDeData
            // 
            this.filtroDeData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeData.AutoSize = true;
            this.filtroDeData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeData.Location = new System.Drawing.Point(313, 3);
            this.filtroDeData.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeData.Name = "filtroDeData";
            this.filtroDeData.Size = new System.Drawing.Size(73, 30);
            this.filtroDeData.TabIndex = 11;
            this.filtroDeData.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDeData_TextClick);
            this.filtroDeData.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDeData_CloseIconClick);
            // 
            // filtroDeContas
            // 
            this.filtroDeContas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeContas.AutoSize = true;
            this.filtroDeContas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeContas.Location = new System.Drawing.Point(386, 3);
            this.filtroDeContas.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeContas.Name = "filtroDeContas";
            this.filtroDeContas.Size = new System.Drawing.Size(73, 30);
            this.filtroDeContas.TabIndex = 13;
            this.filtroDeContas.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDeContas_TextClick);
            this.filtroDeContas.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDeContas_CloseIconClick);
            // 
            // btAdicionarFiltro
            // 
            this.btAdicionarFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btAdicionarFiltro.AutoSize = true;
            this.btAdicionarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btAdicionarFiltro.FlatAppearance.BorderSize = 0;
            this.btAdicionarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionarFiltro.Image = global::ValbeRex.Properties.Resources.filtro;
            this.btAdicionarFiltro.Location = new System.Drawing.Point(462, 7);
            this.btAdicionarFiltro.Name = "btAdicionarFiltro";
            this.btAdicionarFiltro.Size = new System.Drawing.Size(22, 22);
            this.btAdicionarFiltro.TabIndex = 1;
            this.toolTip.SetToolTip(this.btAdicionarFiltro, "Adicionar filtro");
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
            this.panelBotoesDoFiltro.Location = new System.Drawing.Point(487, 3);
            this.panelBotoesDoFiltro.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoesDoFiltro.Name = "panelBotoesDoFiltro";
            this.panelBotoesDoFiltro.Size = new System.Drawing.Size(101, 31);
            this.panelBotoesDoFiltro.TabIndex = 4;
            this.panelBotoesDoFiltro.WrapContents = false;
            // 
            // btAplicarFiltro
            // 
            this.btAplicarFiltro.AutoSize = true;
            this.btAplicarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btAplicarFiltro.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btAplicarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAplicarFiltro.ForeColor = System.Drawing.Color.White;
            this.btAplicarFiltro.Location = new System.Drawing.Point(3, 3);
            this.btAplicarFiltro.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.btAplicarFiltro.Name = "btAplicarFiltro";
            this.btAplicarFiltro.Size = new System.Drawing.Size(32, 25);
            this.btAplicarFiltro.TabIndex = 0;
            this.btAplicarFiltro.Text = "Ok";
            this.btAplicarFiltro.UseVisualStyleBackColor = false;
            this.btAplicarFiltro.Click += new System.EventHandler(this.btAplicarFiltro_Click);
            // 
            // btCancelarFiltro
            // 
            this.btCancelarFiltro.AutoSize = true;
            this.btCancelarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btCancelarFiltro.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btCancelarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancelarFiltro.ForeColor = System.Drawing.Color.White;
            this.btCancelarFiltro.Location = new System.Drawing.Point(37, 3);
            this.btCancelarFiltro.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btCancelarFiltro.Name = "btCancelarFiltro";
            this.btCancelarFiltro.Size = new System.Drawing.Size(61, 25);
            this.btCancelarFiltro.TabIndex = 1;
            this.btCancelarFiltro.Text = "Cancelar";
            this.btCancelarFiltro.UseVisualStyleBackColor = false;
            this.btCancelarFiltro.Click += new System.EventHandler(this.btCancelarFiltro_Click);
            // 
            // timer
            // 
            this.timer.Interval = 700;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // mnFiltros
            // 
            this.mnFiltros.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnFiltros.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miEmpresas,
            this.miContasCorrentes,
            this.miPeriodoDeEntrada,
            this.miContas});
            this.mnFiltros.Name = "mnAcoes";
            this.mnFiltros.Size = new System.Drawing.Size(164, 92);
            this.mnFiltros.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnFiltros_ItemClicked);
            // 
            // miEmpresas
            // 
            this.miEmpresas.Name = "miEmpresas";
            this.miEmpresas.Size = new System.Drawing.Size(163, 22);
            this.miEmpresas.Text = "Empresas";
            // 
            // miContasCorrentes
            // 
            this.miContasCorrentes.Name = "miContasCorrentes";
            this.miContasCorrentes.Size = new System.Drawing.Size(163, 22);
            this.miContasCorrentes.Text = "Contas correntes";
            // 
            // miPeriodoDeEntrada
            // 
            this.miPeriodoDeEntrada.Name = "miPeriodoDeEntrada";
            this.miPeriodoDeEntrada.Size = new System.Drawing.Size(163, 22);
            this.miPeriodoDeEntrada.Text = "Data de entrada";
            // 
            // miContas
            // 
            this.miContas.Name = "miContas";
            this.miContas.Size = new System.Drawing.Size(163, 22);
            this.miContas.Text = "Contas";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Location = new System.Drawing.Point(1052, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Localizar:";
            // 
            // ApropriacoesDoBudgetView
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 614);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbLocalizar);
            this.Controls.Add(this.layoutPanel);
            this.Controls.Add(this.tsDireitaSuperior);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "ApropriacoesDoBudgetView";
            this.ShowInTaskbar = false;
            this.Tag = "";
            this.Text = "211 - Apropriações do budget";
            this.Load += new System.EventHandler(this.apropriacoesDoBudgetView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.apropriacoesDoBudgetView_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.tsDireitaSuperior.ResumeLayout(false);
            this.tsDireitaSuperior.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.layoutPanel.PerformLayout();
            this.panelFiltros.ResumeLayout(false);
            this.panelFiltros.PerformLayout();
            this.panelBotoesDoFiltro.ResumeLayout(false);
            this.panelBotoesDoFiltro.PerformLayout();
            this.mnFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsDireitaSuperior;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.TextBox tbLocalizar;
        public System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.TableLayoutPanel layoutPanel;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.FlowLayoutPanel panelBotoesDoFiltro;
        private System.Windows.Forms.Button btAplicarFiltro;
        private System.Windows.Forms.Button btCancelarFiltro;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ContextMenuStrip mnFiltros;
        private System.Windows.Forms.ToolStripMenuItem miEmpresas;
        private System.Windows.Forms.ToolStripMenuItem miContasCorrentes;
        private System.Windows.Forms.ToolStripMenuItem miPeriodoDeEntrada;
        private System.Windows.Forms.FlowLayoutPanel panelFiltros;
        private System.Windows.Forms.Button btAdicionarFiltro;
        private GRBase.components.FilterButton filtroDeEmpresas;
        private GRBase.components.FilterButton filtroDeContasCorrentes;
        private GRBase.components.FilterButton filtroDeData;
        private System.Windows.Forms.ToolStripButton btApropriar;
        private System.Windows.Forms.ToolStripButton btRemoverApropriacao;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btAlterar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ckConsiderarTransferencias;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdMovimentacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaContaCorrenteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn favorecidoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdContaDoBuget;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaContaDoBudget;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorEntradaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorSaidaDataGridViewTextBoxColumn;
        private GRBase.components.FilterButton filtroDeContas;
        private System.Windows.Forms.ToolStripMenuItem miContas;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton btMaisAcoes;
        private System.Windows.Forms.ToolStripMenuItem mnConsultarFechamento;
        private System.Windows.Forms.ToolStripMenuItem mnConsultarLog;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnAlterarMesInicial;
        private System.Windows.Forms.ToolStripMenuItem mnSelecionarColunas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
