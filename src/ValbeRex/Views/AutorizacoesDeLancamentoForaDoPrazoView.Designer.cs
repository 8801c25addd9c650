namespace ValbeRex.Views
{
    partial class AutorizacoesDeLancamentoForaDoPrazoView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutorizacoesDeLancamentoForaDoPrazoView));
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
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataEHoraDaCriacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PeriodoDeReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PeriodoDeVigencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Motivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoUsuarioCriador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataEHoraDoCancelamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDoUsuarioCanceladorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tsDireitaSuperior = new System.Windows.Forms.ToolStrip();
            this.btIncluir = new System.Windows.Forms.ToolStripButton();
            this.btCancelar = new System.Windows.Forms.ToolStripButton();
            this.btConsultar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.btSelecionarColunas = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.ofArquivo = new System.Windows.Forms.OpenFileDialog();
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltros = new System.Windows.Forms.FlowLayoutPanel();
            this.panelPeriodoDeCriacao = new System.Windows.Forms.FlowLayoutPanel();
            this.lbPeriodoDeCriacao = new System.Windows.Forms.Label();
            this.btRemoverPeriodoDeCriacao = new System.Windows.Forms.PictureBox();
            this.panelUsuarios = new System.Windows.Forms.FlowLayoutPanel();
            this.lbUsuarios = new System.Windows.Forms.Label();
            this.btRemoverUsuarios = new System.Windows.Forms.PictureBox();
            this.panelPeriodoDeReferencia = new System.Windows.Forms.FlowLayoutPanel();
            this.lbPeriodoDeReferencia = new System.Windows.Forms.Label();
            this.btRemoverPeriodoDeReferencia = new System.Windows.Forms.PictureBox();
            this.panelPeriodoDeVigencia = new System.Windows.Forms.FlowLayoutPanel();
            this.lbPeriodoDeVigencia = new System.Windows.Forms.Label();
            this.btRemoverPeriodoDeVigencia = new System.Windows.Forms.PictureBox();
            this.panelUsuariosCriadores = new System.Windows.Forms.FlowLayoutPanel();
            this.lbUsuariosCriadores = new System.Windows.Forms.Label();
            this.btRemoverUsuariosCriadores = new System.Windows.Forms.PictureBox();
            this.panelPeriodoDeCancelamento = new System.Windows.Forms.FlowLayoutPanel();
            this.lbPeriodoDeCancelamento = new System.Windows.Forms.Label();
            this.btRemoverPeriodoDeCancelamento = new System.Windows.Forms.PictureBox();
            this.btAdicionarFiltro = new System.Windows.Forms.Button();
            this.panelBotoesDoFiltro = new System.Windows.Forms.FlowLayoutPanel();
            this.btAplicarFiltro = new System.Windows.Forms.Button();
            this.btCancelarFiltro = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.mnFiltros = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miPeriodoDeCriacao = new System.Windows.Forms.ToolStripMenuItem();
            this.miUsuarios = new System.Windows.Forms.ToolStripMenuItem();
            this.miPeriodoDeReferencia = new System.Windows.Forms.ToolStripMenuItem();
            this.miPeriodoDeVigencia = new System.Windows.Forms.ToolStripMenuItem();
            this.miUsuariosCriadores = new System.Windows.Forms.ToolStripMenuItem();
            this.miPeriodoDeCancelamento = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.tsDireitaSuperior.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.panelPeriodoDeCriacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverPeriodoDeCriacao)).BeginInit();
            this.panelUsuarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverUsuarios)).BeginInit();
            this.panelPeriodoDeReferencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverPeriodoDeReferencia)).BeginInit();
            this.panelPeriodoDeVigencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverPeriodoDeVigencia)).BeginInit();
            this.panelUsuariosCriadores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverUsuariosCriadores)).BeginInit();
            this.panelPeriodoDeCancelamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverPeriodoDeCancelamento)).BeginInit();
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
            this.tbLocalizar.Location = new System.Drawing.Point(675, 15);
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
            this.grid.ColumnHeadersHeight = 29;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.DataEHoraDaCriacao,
            this.NomeDoUsuario,
            this.PeriodoDeReferencia,
            this.PeriodoDeVigencia,
            this.Motivo,
            this.NomeDoUsuarioCriador,
            this.DataEHoraDoCancelamento,
            this.nomeDoUsuarioCanceladorDataGridViewTextBoxColumn});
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
            this.grid.EnableHeadersVisualStyles = false;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(0, 34);
            this.grid.Margin = new System.Windows.Forms.Padding(0);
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
            this.grid.Size = new System.Drawing.Size(938, 323);
            this.grid.TabIndex = 1;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Id.DataPropertyName = "Id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "#";
            this.Id.DefaultCellStyle = dataGridViewCellStyle3;
            this.Id.HeaderText = "Número";
            this.Id.MinimumWidth = 6;
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Id.Width = 60;
            // 
            // DataEHoraDaCriacao
            // 
            this.DataEHoraDaCriacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataEHoraDaCriacao.DataPropertyName = "DataEHoraDaCriacao";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "dd/MM/yyyy HH:mm";
            this.DataEHoraDaCriacao.DefaultCellStyle = dataGridViewCellStyle4;
            this.DataEHoraDaCriacao.HeaderText = "Data Criação";
            this.DataEHoraDaCriacao.MinimumWidth = 6;
            this.DataEHoraDaCriacao.Name = "DataEHoraDaCriacao";
            this.DataEHoraDaCriacao.ReadOnly = true;
            this.DataEHoraDaCriacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataEHoraDaCriacao.Width = 125;
            // 
            // NomeDoUsuario
            // 
            this.NomeDoUsuario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeDoUsuario.DataPropertyName = "NomeDoUsuario";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NomeDoUsuario.DefaultCellStyle = dataGridViewCellStyle5;
            this.NomeDoUsuario.FillWeight = 34F;
            this.NomeDoUsuario.HeaderText = "Usuário Autorizado";
            this.NomeDoUsuario.MinimumWidth = 100;
            this.NomeDoUsuario.Name = "NomeDoUsuario";
            this.NomeDoUsuario.ReadOnly = true;
            this.NomeDoUsuario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PeriodoDeReferencia
            // 
            this.PeriodoDeReferencia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PeriodoDeReferencia.DataPropertyName = "PeriodoDeReferencia";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PeriodoDeReferencia.DefaultCellStyle = dataGridViewCellStyle6;
            this.PeriodoDeReferencia.HeaderText = "Período de Referência";
            this.PeriodoDeReferencia.MinimumWidth = 6;
            this.PeriodoDeReferencia.Name = "PeriodoDeReferencia";
            this.PeriodoDeReferencia.ReadOnly = true;
            this.PeriodoDeReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PeriodoDeReferencia.Width = 160;
            // 
            // PeriodoDeVigencia
            // 
            this.PeriodoDeVigencia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PeriodoDeVigencia.DataPropertyName = "PeriodoDeVigencia";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PeriodoDeVigencia.DefaultCellStyle = dataGridViewCellStyle7;
            this.PeriodoDeVigencia.HeaderText = "Período de Vigência";
            this.PeriodoDeVigencia.MinimumWidth = 6;
            this.PeriodoDeVigencia.Name = "PeriodoDeVigencia";
            this.PeriodoDeVigencia.ReadOnly = true;
            this.PeriodoDeVigencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PeriodoDeVigencia.Width = 160;
            // 
            // Motivo
            // 
            this.Motivo.DataPropertyName = "Motivo";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Motivo.DefaultCellStyle = dataGridViewCellStyle8;
            this.Motivo.HeaderText = "Motivo";
            this.Motivo.MinimumWidth = 6;
            this.Motivo.Name = "Motivo";
            this.Motivo.ReadOnly = true;
            this.Motivo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Motivo.Width = 300;
            // 
            // NomeDoUsuarioCriador
            // 
            this.NomeDoUsuarioCriador.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeDoUsuarioCriador.DataPropertyName = "NomeDoUsuarioCriador";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NomeDoUsuarioCriador.DefaultCellStyle = dataGridViewCellStyle9;
            this.NomeDoUsuarioCriador.FillWeight = 33F;
            this.NomeDoUsuarioCriador.HeaderText = "Autorizado Por";
            this.NomeDoUsuarioCriador.MinimumWidth = 100;
            this.NomeDoUsuarioCriador.Name = "NomeDoUsuarioCriador";
            this.NomeDoUsuarioCriador.ReadOnly = true;
            this.NomeDoUsuarioCriador.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataEHoraDoCancelamento
            // 
            this.DataEHoraDoCancelamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataEHoraDoCancelamento.DataPropertyName = "DataEHoraDoCancelamento";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "dd/MM/yyyy HH:mm";
            this.DataEHoraDoCancelamento.DefaultCellStyle = dataGridViewCellStyle10;
            this.DataEHoraDoCancelamento.HeaderText = "Data Cancelamento";
            this.DataEHoraDoCancelamento.MinimumWidth = 6;
            this.DataEHoraDoCancelamento.Name = "DataEHoraDoCancelamento";
            this.DataEHoraDoCancelamento.ReadOnly = true;
            this.DataEHoraDoCancelamento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataEHoraDoCancelamento.Width = 130;
            // 
            // nomeDoUsuarioCanceladorDataGridViewTextBoxColumn
            // 
            this.nomeDoUsuarioCanceladorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDoUsuarioCanceladorDataGridViewTextBoxColumn.DataPropertyName = "NomeDoUsuarioCancelador";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.nomeDoUsuarioCanceladorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.nomeDoUsuarioCanceladorDataGridViewTextBoxColumn.FillWeight = 33F;
            this.nomeDoUsuarioCanceladorDataGridViewTextBoxColumn.HeaderText = "Cancelado Por";
            this.nomeDoUsuarioCanceladorDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.nomeDoUsuarioCanceladorDataGridViewTextBoxColumn.Name = "nomeDoUsuarioCanceladorDataGridViewTextBoxColumn";
            this.nomeDoUsuarioCanceladorDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDoUsuarioCanceladorDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ValbeRex.ViewModels.AutorizacoesDeLancamentoForaDoPrazoViewModel.AutorizacaoVM);
            // 
            // tsDireitaSuperior
            // 
            this.tsDireitaSuperior.AutoSize = false;
            this.tsDireitaSuperior.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tsDireitaSuperior.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDireitaSuperior.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsDireitaSuperior.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIncluir,
            this.btCancelar,
            this.btConsultar,
            this.toolStripSeparator2,
            this.btAtualizar,
            this.btSelecionarColunas,
            this.toolStripSeparator5,
            this.btExportar});
            this.tsDireitaSuperior.Location = new System.Drawing.Point(0, 0);
            this.tsDireitaSuperior.MinimumSize = new System.Drawing.Size(0, 50);
            this.tsDireitaSuperior.Name = "tsDireitaSuperior";
            this.tsDireitaSuperior.Padding = new System.Windows.Forms.Padding(4);
            this.tsDireitaSuperior.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsDireitaSuperior.Size = new System.Drawing.Size(938, 50);
            this.tsDireitaSuperior.TabIndex = 0;
            // 
            // btIncluir
            // 
            this.btIncluir.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btIncluir.Image = global::ValbeRex.Properties.Resources.page_white_add;
            this.btIncluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIncluir.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btIncluir.Name = "btIncluir";
            this.btIncluir.Size = new System.Drawing.Size(46, 41);
            this.btIncluir.Text = "Incluir ";
            this.btIncluir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIncluir.ToolTipText = "Incluir (Ins)";
            this.btIncluir.Click += new System.EventHandler(this.btIncluir_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btCancelar.Image = global::ValbeRex.Properties.Resources.cancelar;
            this.btCancelar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCancelar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(55, 41);
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // btConsultar
            // 
            this.btConsultar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btConsultar.Image = global::ValbeRex.Properties.Resources.page_white_find;
            this.btConsultar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btConsultar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btConsultar.Name = "btConsultar";
            this.btConsultar.Size = new System.Drawing.Size(61, 41);
            this.btConsultar.Text = "Consultar";
            this.btConsultar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btConsultar.Click += new System.EventHandler(this.btConsultar_Click);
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
            this.btAtualizar.ToolTipText = "Atualizar (F5)";
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // btSelecionarColunas
            // 
            this.btSelecionarColunas.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btSelecionarColunas.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarColunas.Image")));
            this.btSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSelecionarColunas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSelecionarColunas.Name = "btSelecionarColunas";
            this.btSelecionarColunas.Size = new System.Drawing.Size(109, 39);
            this.btSelecionarColunas.Text = "Selecionar Colunas";
            this.btSelecionarColunas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btSelecionarColunas.Click += new System.EventHandler(this.btSelecionarColunas_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 42);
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
            // ofArquivo
            // 
            this.ofArquivo.Filter = "Arquivos XML (.xml)|*.XML";
            // 
            // layoutPanel
            // 
            this.layoutPanel.AutoSize = true;
            this.layoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutPanel.ColumnCount = 1;
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPanel.Controls.Add(this.grid, 0, 1);
            this.layoutPanel.Controls.Add(this.panelFiltros, 0, 0);
            this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPanel.Location = new System.Drawing.Point(0, 50);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.RowCount = 2;
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutPanel.Size = new System.Drawing.Size(938, 336);
            this.layoutPanel.TabIndex = 9;
            // 
            // panelFiltros
            // 
            this.panelFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFiltros.AutoSize = true;
            this.panelFiltros.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFiltros.Controls.Add(this.panelPeriodoDeCriacao);
            this.panelFiltros.Controls.Add(this.panelUsuarios);
            this.panelFiltros.Controls.Add(this.panelPeriodoDeReferencia);
            this.panelFiltros.Controls.Add(this.panelPeriodoDeVigencia);
            this.panelFiltros.Controls.Add(this.panelUsuariosCriadores);
            this.panelFiltros.Controls.Add(this.panelPeriodoDeCancelamento);
            this.panelFiltros.Controls.Add(this.btAdicionarFiltro);
            this.panelFiltros.Controls.Add(this.panelBotoesDoFiltro);
            this.panelFiltros.Location = new System.Drawing.Point(0, 0);
            this.panelFiltros.Margin = new System.Windows.Forms.Padding(0);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Size = new System.Drawing.Size(938, 34);
            this.panelFiltros.TabIndex = 6;
            // 
            // panelPeriodoDeCriacao
            // 
            this.panelPeriodoDeCriacao.AutoSize = true;
            this.panelPeriodoDeCriacao.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelPeriodoDeCriacao.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelPeriodoDeCriacao.Controls.Add(this.lbPeriodoDeCriacao);
            this.panelPeriodoDeCriacao.Controls.Add(this.btRemoverPeriodoDeCriacao);
            this.panelPeriodoDeCriacao.ForeColor = System.Drawing.Color.White;
            this.panelPeriodoDeCriacao.Location = new System.Drawing.Point(3, 5);
            this.panelPeriodoDeCriacao.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelPeriodoDeCriacao.Name = "panelPeriodoDeCriacao";
            this.panelPeriodoDeCriacao.Padding = new System.Windows.Forms.Padding(2);
            this.panelPeriodoDeCriacao.Size = new System.Drawing.Size(101, 24);
            this.panelPeriodoDeCriacao.TabIndex = 6;
            // 
            // lbPeriodoDeCriacao
            // 
            this.lbPeriodoDeCriacao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPeriodoDeCriacao.AutoSize = true;
            this.lbPeriodoDeCriacao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbPeriodoDeCriacao.ForeColor = System.Drawing.Color.Black;
            this.lbPeriodoDeCriacao.Location = new System.Drawing.Point(5, 5);
            this.lbPeriodoDeCriacao.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lbPeriodoDeCriacao.MinimumSize = new System.Drawing.Size(0, 13);
            this.lbPeriodoDeCriacao.Name = "lbPeriodoDeCriacao";
            this.lbPeriodoDeCriacao.Size = new System.Drawing.Size(73, 13);
            this.lbPeriodoDeCriacao.TabIndex = 7;
            this.lbPeriodoDeCriacao.Text = "Data Criação:";
            this.lbPeriodoDeCriacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbPeriodoDeCriacao.Click += new System.EventHandler(this.lbPeriodoDeCriacao_Click);
            // 
            // btRemoverPeriodoDeCriacao
            // 
            this.btRemoverPeriodoDeCriacao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btRemoverPeriodoDeCriacao.BackColor = System.Drawing.Color.LemonChiffon;
            this.btRemoverPeriodoDeCriacao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverPeriodoDeCriacao.Image = global::ValbeRex.Properties.Resources.ic_clear_black_18dp_1x;
            this.btRemoverPeriodoDeCriacao.Location = new System.Drawing.Point(82, 5);
            this.btRemoverPeriodoDeCriacao.Name = "btRemoverPeriodoDeCriacao";
            this.btRemoverPeriodoDeCriacao.Size = new System.Drawing.Size(14, 14);
            this.btRemoverPeriodoDeCriacao.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btRemoverPeriodoDeCriacao.TabIndex = 8;
            this.btRemoverPeriodoDeCriacao.TabStop = false;
            this.btRemoverPeriodoDeCriacao.Click += new System.EventHandler(this.btRemoverPeriodoDeCriacao_Click);
            // 
            // panelUsuarios
            // 
            this.panelUsuarios.AutoSize = true;
            this.panelUsuarios.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelUsuarios.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelUsuarios.Controls.Add(this.lbUsuarios);
            this.panelUsuarios.Controls.Add(this.btRemoverUsuarios);
            this.panelUsuarios.ForeColor = System.Drawing.Color.Black;
            this.panelUsuarios.Location = new System.Drawing.Point(110, 5);
            this.panelUsuarios.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelUsuarios.Name = "panelUsuarios";
            this.panelUsuarios.Padding = new System.Windows.Forms.Padding(2);
            this.panelUsuarios.Size = new System.Drawing.Size(130, 24);
            this.panelUsuarios.TabIndex = 7;
            // 
            // lbUsuarios
            // 
            this.lbUsuarios.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbUsuarios.AutoSize = true;
            this.lbUsuarios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbUsuarios.ForeColor = System.Drawing.Color.Black;
            this.lbUsuarios.Location = new System.Drawing.Point(5, 5);
            this.lbUsuarios.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lbUsuarios.Name = "lbUsuarios";
            this.lbUsuarios.Size = new System.Drawing.Size(102, 13);
            this.lbUsuarios.TabIndex = 0;
            this.lbUsuarios.Text = "Usuário Autorizado:";
            this.lbUsuarios.Click += new System.EventHandler(this.lbUsuarios_Click);
            // 
            // btRemoverUsuarios
            // 
            this.btRemoverUsuarios.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btRemoverUsuarios.BackColor = System.Drawing.Color.LemonChiffon;
            this.btRemoverUsuarios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverUsuarios.Image = ((System.Drawing.Image)(resources.GetObject("btRemoverUsuarios.Image")));
            this.btRemoverUsuarios.Location = new System.Drawing.Point(111, 5);
            this.btRemoverUsuarios.Name = "btRemoverUsuarios";
            this.btRemoverUsuarios.Size = new System.Drawing.Size(14, 14);
            this.btRemoverUsuarios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btRemoverUsuarios.TabIndex = 9;
            this.btRemoverUsuarios.TabStop = false;
            this.btRemoverUsuarios.Click += new System.EventHandler(this.btRemoverUsuarios_Click);
            // 
            // panelPeriodoDeReferencia
            // 
            this.panelPeriodoDeReferencia.AutoSize = true;
            this.panelPeriodoDeReferencia.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelPeriodoDeReferencia.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelPeriodoDeReferencia.Controls.Add(this.lbPeriodoDeReferencia);
            this.panelPeriodoDeReferencia.Controls.Add(this.btRemoverPeriodoDeReferencia);
            this.panelPeriodoDeReferencia.ForeColor = System.Drawing.Color.White;
            this.panelPeriodoDeReferencia.Location = new System.Drawing.Point(246, 5);
            this.panelPeriodoDeReferencia.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelPeriodoDeReferencia.Name = "panelPeriodoDeReferencia";
            this.panelPeriodoDeReferencia.Padding = new System.Windows.Forms.Padding(2);
            this.panelPeriodoDeReferencia.Size = new System.Drawing.Size(145, 24);
            this.panelPeriodoDeReferencia.TabIndex = 5;
            // 
            // lbPeriodoDeReferencia
            // 
            this.lbPeriodoDeReferencia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPeriodoDeReferencia.AutoSize = true;
            this.lbPeriodoDeReferencia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbPeriodoDeReferencia.ForeColor = System.Drawing.Color.Black;
            this.lbPeriodoDeReferencia.Location = new System.Drawing.Point(5, 5);
            this.lbPeriodoDeReferencia.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lbPeriodoDeReferencia.MinimumSize = new System.Drawing.Size(0, 13);
            this.lbPeriodoDeReferencia.Name = "lbPeriodoDeReferencia";
            this.lbPeriodoDeReferencia.Size = new System.Drawing.Size(117, 13);
            this.lbPeriodoDeReferencia.TabIndex = 0;
            this.lbPeriodoDeReferencia.Text = "Período de Referência:";
            this.lbPeriodoDeReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbPeriodoDeReferencia.Click += new System.EventHandler(this.lbPeriodoDeReferencia_Click);
            // 
            // btRemoverPeriodoDeReferencia
            // 
            this.btRemoverPeriodoDeReferencia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btRemoverPeriodoDeReferencia.BackColor = System.Drawing.Color.LemonChiffon;
            this.btRemoverPeriodoDeReferencia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverPeriodoDeReferencia.Image = global::ValbeRex.Properties.Resources.ic_clear_black_18dp_1x;
            this.btRemoverPeriodoDeReferencia.Location = new System.Drawing.Point(126, 5);
            this.btRemoverPeriodoDeReferencia.Name = "btRemoverPeriodoDeReferencia";
            this.btRemoverPeriodoDeReferencia.Size = new System.Drawing.Size(14, 14);
            this.btRemoverPeriodoDeReferencia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btRemoverPeriodoDeReferencia.TabIndex = 7;
            this.btRemoverPeriodoDeReferencia.TabStop = false;
            this.btRemoverPeriodoDeReferencia.Click += new System.EventHandler(this.btRemoverPeriodoDeReferencia_Click);
            // 
            // panelPeriodoDeVigencia
            // 
            this.panelPeriodoDeVigencia.AutoSize = true;
            this.panelPeriodoDeVigencia.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelPeriodoDeVigencia.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelPeriodoDeVigencia.Controls.Add(this.lbPeriodoDeVigencia);
            this.panelPeriodoDeVigencia.Controls.Add(this.btRemoverPeriodoDeVigencia);
            this.panelPeriodoDeVigencia.ForeColor = System.Drawing.Color.White;
            this.panelPeriodoDeVigencia.Location = new System.Drawing.Point(397, 5);
            this.panelPeriodoDeVigencia.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelPeriodoDeVigencia.Name = "panelPeriodoDeVigencia";
            this.panelPeriodoDeVigencia.Padding = new System.Windows.Forms.Padding(2);
            this.panelPeriodoDeVigencia.Size = new System.Drawing.Size(132, 24);
            this.panelPeriodoDeVigencia.TabIndex = 8;
            // 
            // lbPeriodoDeVigencia
            // 
            this.lbPeriodoDeVigencia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPeriodoDeVigencia.AutoSize = true;
            this.lbPeriodoDeVigencia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbPeriodoDeVigencia.ForeColor = System.Drawing.Color.Black;
            this.lbPeriodoDeVigencia.Location = new System.Drawing.Point(5, 5);
            this.lbPeriodoDeVigencia.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lbPeriodoDeVigencia.Name = "lbPeriodoDeVigencia";
            this.lbPeriodoDeVigencia.Size = new System.Drawing.Size(104, 13);
            this.lbPeriodoDeVigencia.TabIndex = 0;
            this.lbPeriodoDeVigencia.Text = "Período de Vigência:";
            this.lbPeriodoDeVigencia.Click += new System.EventHandler(this.lbPeriodoDeVigencia_Click);
            // 
            // btRemoverPeriodoDeVigencia
            // 
            this.btRemoverPeriodoDeVigencia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btRemoverPeriodoDeVigencia.BackColor = System.Drawing.Color.LemonChiffon;
            this.btRemoverPeriodoDeVigencia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverPeriodoDeVigencia.Image = ((System.Drawing.Image)(resources.GetObject("btRemoverPeriodoDeVigencia.Image")));
            this.btRemoverPeriodoDeVigencia.Location = new System.Drawing.Point(113, 5);
            this.btRemoverPeriodoDeVigencia.Name = "btRemoverPeriodoDeVigencia";
            this.btRemoverPeriodoDeVigencia.Size = new System.Drawing.Size(14, 14);
            this.btRemoverPeriodoDeVigencia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btRemoverPeriodoDeVigencia.TabIndex = 9;
            this.btRemoverPeriodoDeVigencia.TabStop = false;
            this.btRemoverPeriodoDeVigencia.Click += new System.EventHandler(this.btRemoverPeriodoDeVigencia_Click);
            // 
            // panelUsuariosCriadores
            // 
            this.panelUsuariosCriadores.AutoSize = true;
            this.panelUsuariosCriadores.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelUsuariosCriadores.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelUsuariosCriadores.Controls.Add(this.lbUsuariosCriadores);
            this.panelUsuariosCriadores.Controls.Add(this.btRemoverUsuariosCriadores);
            this.panelUsuariosCriadores.ForeColor = System.Drawing.Color.White;
            this.panelUsuariosCriadores.Location = new System.Drawing.Point(535, 5);
            this.panelUsuariosCriadores.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelUsuariosCriadores.Name = "panelUsuariosCriadores";
            this.panelUsuariosCriadores.Padding = new System.Windows.Forms.Padding(2);
            this.panelUsuariosCriadores.Size = new System.Drawing.Size(110, 24);
            this.panelUsuariosCriadores.TabIndex = 9;
            // 
            // lbUsuariosCriadores
            // 
            this.lbUsuariosCriadores.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbUsuariosCriadores.AutoSize = true;
            this.lbUsuariosCriadores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbUsuariosCriadores.ForeColor = System.Drawing.Color.Black;
            this.lbUsuariosCriadores.Location = new System.Drawing.Point(5, 5);
            this.lbUsuariosCriadores.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lbUsuariosCriadores.Name = "lbUsuariosCriadores";
            this.lbUsuariosCriadores.Size = new System.Drawing.Size(82, 13);
            this.lbUsuariosCriadores.TabIndex = 0;
            this.lbUsuariosCriadores.Text = "Autorizado Por:";
            this.lbUsuariosCriadores.Click += new System.EventHandler(this.lbUsuariosCriadores_Click);
            // 
            // btRemoverUsuariosCriadores
            // 
            this.btRemoverUsuariosCriadores.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btRemoverUsuariosCriadores.BackColor = System.Drawing.Color.LemonChiffon;
            this.btRemoverUsuariosCriadores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverUsuariosCriadores.Image = ((System.Drawing.Image)(resources.GetObject("btRemoverUsuariosCriadores.Image")));
            this.btRemoverUsuariosCriadores.Location = new System.Drawing.Point(91, 5);
            this.btRemoverUsuariosCriadores.Name = "btRemoverUsuariosCriadores";
            this.btRemoverUsuariosCriadores.Size = new System.Drawing.Size(14, 14);
            this.btRemoverUsuariosCriadores.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btRemoverUsuariosCriadores.TabIndex = 9;
            this.btRemoverUsuariosCriadores.TabStop = false;
            this.btRemoverUsuariosCriadores.Click += new System.EventHandler(this.btRemoverUsuariosCriadores_Click);
            // 
            // panelPeriodoDeCancelamento
            // 
            this.panelPeriodoDeCancelamento.AutoSize = true;
            this.panelPeriodoDeCancelamento.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelPeriodoDeCancelamento.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelPeriodoDeCancelamento.Controls.Add(this.lbPeriodoDeCancelamento);
            this.panelPeriodoDeCancelamento.Controls.Add(this.btRemoverPeriodoDeCancelamento);
            this.panelPeriodoDeCancelamento.ForeColor = System.Drawing.Color.White;
            this.panelPeriodoDeCancelamento.Location = new System.Drawing.Point(651, 5);
            this.panelPeriodoDeCancelamento.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelPeriodoDeCancelamento.Name = "panelPeriodoDeCancelamento";
            this.panelPeriodoDeCancelamento.Padding = new System.Windows.Forms.Padding(2);
            this.panelPeriodoDeCancelamento.Size = new System.Drawing.Size(133, 24);
            this.panelPeriodoDeCancelamento.TabIndex = 10;
            // 
            // lbPeriodoDeCancelamento
            // 
            this.lbPeriodoDeCancelamento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPeriodoDeCancelamento.AutoSize = true;
            this.lbPeriodoDeCancelamento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbPeriodoDeCancelamento.ForeColor = System.Drawing.Color.Black;
            this.lbPeriodoDeCancelamento.Location = new System.Drawing.Point(5, 5);
            this.lbPeriodoDeCancelamento.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lbPeriodoDeCancelamento.Name = "lbPeriodoDeCancelamento";
            this.lbPeriodoDeCancelamento.Size = new System.Drawing.Size(105, 13);
            this.lbPeriodoDeCancelamento.TabIndex = 0;
            this.lbPeriodoDeCancelamento.Text = "Data Cancelamento:";
            this.lbPeriodoDeCancelamento.Click += new System.EventHandler(this.lbPeriodoDeCancelamento_Click);
            // 
            // btRemoverPeriodoDeCancelamento
            // 
            this.btRemoverPeriodoDeCancelamento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btRemoverPeriodoDeCancelamento.BackColor = System.Drawing.Color.LemonChiffon;
            this.btRemoverPeriodoDeCancelamento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverPeriodoDeCancelamento.Image = ((System.Drawing.Image)(resources.GetObject("btRemoverPeriodoDeCancelamento.Image")));
            this.btRemoverPeriodoDeCancelamento.Location = new System.Drawing.Point(114, 5);
            this.btRemoverPeriodoDeCancelamento.Name = "btRemoverPeriodoDeCancelamento";
            this.btRemoverPeriodoDeCancelamento.Size = new System.Drawing.Size(14, 14);
            this.btRemoverPeriodoDeCancelamento.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btRemoverPeriodoDeCancelamento.TabIndex = 9;
            this.btRemoverPeriodoDeCancelamento.TabStop = false;
            this.btRemoverPeriodoDeCancelamento.Click += new System.EventHandler(this.btRemoverPeriodoDeCancelamento_Click);
            // 
            // btAdicionarFiltro
            // 
            this.btAdicionarFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btAdicionarFiltro.AutoSize = true;
            this.btAdicionarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btAdicionarFiltro.FlatAppearance.BorderSize = 0;
            this.btAdicionarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionarFiltro.Image = global::ValbeRex.Properties.Resources.filtro;
            this.btAdicionarFiltro.Location = new System.Drawing.Point(790, 6);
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
            this.panelBotoesDoFiltro.Location = new System.Drawing.Point(815, 2);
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
            // timer
            // 
            this.timer.Interval = 700;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // mnFiltros
            // 
            this.mnFiltros.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnFiltros.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miPeriodoDeCriacao,
            this.miUsuarios,
            this.miPeriodoDeReferencia,
            this.miPeriodoDeVigencia,
            this.miUsuariosCriadores,
            this.miPeriodoDeCancelamento});
            this.mnFiltros.Name = "mnAcoes";
            this.mnFiltros.Size = new System.Drawing.Size(190, 136);
            this.mnFiltros.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnFiltros_ItemClicked);
            // 
            // miPeriodoDeCriacao
            // 
            this.miPeriodoDeCriacao.Name = "miPeriodoDeCriacao";
            this.miPeriodoDeCriacao.Size = new System.Drawing.Size(189, 22);
            this.miPeriodoDeCriacao.Text = "Data Criação";
            // 
            // miUsuarios
            // 
            this.miUsuarios.Name = "miUsuarios";
            this.miUsuarios.Size = new System.Drawing.Size(189, 22);
            this.miUsuarios.Text = "Usuário Autorizado";
            // 
            // miPeriodoDeReferencia
            // 
            this.miPeriodoDeReferencia.Name = "miPeriodoDeReferencia";
            this.miPeriodoDeReferencia.Size = new System.Drawing.Size(189, 22);
            this.miPeriodoDeReferencia.Text = "Período de Referência";
            // 
            // miPeriodoDeVigencia
            // 
            this.miPeriodoDeVigencia.Name = "miPeriodoDeVigencia";
            this.miPeriodoDeVigencia.Size = new System.Drawing.Size(189, 22);
            this.miPeriodoDeVigencia.Text = "Período de Vigência";
            // 
            // miUsuariosCriadores
            // 
            this.miUsuariosCriadores.Name = "miUsuariosCriadores";
            this.miUsuariosCriadores.Size = new System.Drawing.Size(189, 22);
            this.miUsuariosCriadores.Text = "Autorizado Por";
            // 
            // miPeriodoDeCancelamento
            // 
            this.miPeriodoDeCancelamento.Name = "miPeriodoDeCancelamento";
            this.miPeriodoDeCancelamento.Size = new System.Drawing.Size(189, 22);
            this.miPeriodoDeCancelamento.Text = "Data Cancelamento";
            // 
            // AutorizacoesDeLancamentoForaDoPrazoView
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 386);
            this.Controls.Add(this.tbLocalizar);
            this.Controls.Add(this.layoutPanel);
            this.Controls.Add(this.tsDireitaSuperior);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "AutorizacoesDeLancamentoForaDoPrazoView";
            this.ShowInTaskbar = false;
            this.Tag = "";
            this.Text = "208 - Autorizações de lançamento fora do prazo";
            this.Load += new System.EventHandler(this.autorizacoesDeLancamentoForaDoPrazoView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.autorizacoesDeLancamentoForaDoPrazoView_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.tsDireitaSuperior.ResumeLayout(false);
            this.tsDireitaSuperior.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.layoutPanel.PerformLayout();
            this.panelFiltros.ResumeLayout(false);
            this.panelFiltros.PerformLayout();
            this.panelPeriodoDeCriacao.ResumeLayout(false);
            this.panelPeriodoDeCriacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverPeriodoDeCriacao)).EndInit();
            this.panelUsuarios.ResumeLayout(false);
            this.panelUsuarios.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverUsuarios)).EndInit();
            this.panelPeriodoDeReferencia.ResumeLayout(false);
            this.panelPeriodoDeReferencia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverPeriodoDeReferencia)).EndInit();
            this.panelPeriodoDeVigencia.ResumeLayout(false);
            this.panelPeriodoDeVigencia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverPeriodoDeVigencia)).EndInit();
            this.panelUsuariosCriadores.ResumeLayout(false);
            this.panelUsuariosCriadores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverUsuariosCriadores)).EndInit();
            this.panelPeriodoDeCancelamento.ResumeLayout(false);
            this.panelPeriodoDeCancelamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverPeriodoDeCancelamento)).EndInit();
            this.panelBotoesDoFiltro.ResumeLayout(false);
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
        private System.Windows.Forms.ToolStripButton btIncluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.OpenFileDialog ofArquivo;
        private System.Windows.Forms.ToolStripButton btSelecionarColunas;
        private System.Windows.Forms.TableLayoutPanel layoutPanel;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.FlowLayoutPanel panelBotoesDoFiltro;
        private System.Windows.Forms.Button btAplicarFiltro;
        private System.Windows.Forms.Button btCancelarFiltro;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ContextMenuStrip mnFiltros;
        private System.Windows.Forms.ToolStripMenuItem miPeriodoDeCriacao;
        private System.Windows.Forms.ToolStripMenuItem miUsuarios;
        private System.Windows.Forms.ToolStripMenuItem miPeriodoDeReferencia;
        private System.Windows.Forms.FlowLayoutPanel panelFiltros;
        private System.Windows.Forms.FlowLayoutPanel panelPeriodoDeReferencia;
        private System.Windows.Forms.Label lbPeriodoDeReferencia;
        private System.Windows.Forms.FlowLayoutPanel panelPeriodoDeCriacao;
        private System.Windows.Forms.FlowLayoutPanel panelUsuarios;
        private System.Windows.Forms.Label lbUsuarios;
        private System.Windows.Forms.PictureBox btRemoverPeriodoDeReferencia;
        private System.Windows.Forms.Label lbPeriodoDeCriacao;
        private System.Windows.Forms.PictureBox btRemoverPeriodoDeCriacao;
        private System.Windows.Forms.PictureBox btRemoverUsuarios;
        private System.Windows.Forms.FlowLayoutPanel panelPeriodoDeVigencia;
        private System.Windows.Forms.Label lbPeriodoDeVigencia;
        private System.Windows.Forms.PictureBox btRemoverPeriodoDeVigencia;
        private System.Windows.Forms.ToolStripMenuItem miPeriodoDeVigencia;
        private System.Windows.Forms.FlowLayoutPanel panelUsuariosCriadores;
        private System.Windows.Forms.Label lbUsuariosCriadores;
        private System.Windows.Forms.PictureBox btRemoverUsuariosCriadores;
        private System.Windows.Forms.ToolStripMenuItem miUsuariosCriadores;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem miPeriodoDeCancelamento;
        private System.Windows.Forms.FlowLayoutPanel panelPeriodoDeCancelamento;
        private System.Windows.Forms.Label lbPeriodoDeCancelamento;
        private System.Windows.Forms.PictureBox btRemoverPeriodoDeCancelamento;
        private System.Windows.Forms.ToolStripButton btCancelar;
        private System.Windows.Forms.Button btAdicionarFiltro;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataEHoraDaCriacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn PeriodoDeReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn PeriodoDeVigencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn Motivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoUsuarioCriador;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataEHoraDoCancelamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDoUsuarioCanceladorDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripButton btConsultar;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
    }
}
