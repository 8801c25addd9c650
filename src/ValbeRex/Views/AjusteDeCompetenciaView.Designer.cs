namespace ValbeRex.Views
{
    partial class AjusteDeCompetenciaView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btSalvar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btSelecionarEmpresa = new System.Windows.Forms.PictureBox();
            this.btSelecionarContaContabil = new System.Windows.Forms.PictureBox();
            this.btSelecionarUnidadeDeNegocio = new System.Windows.Forms.PictureBox();
            this.selectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.captionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagAsIntDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.panelLayout = new System.Windows.Forms.TableLayoutPanel();
            this.tbObservacoes = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbNumeroDocumento = new System.Windows.Forms.TextBox();
            this.panelUnidadeDeNegocio = new System.Windows.Forms.Panel();
            this.gridUnidadesDeNegocio = new GRBase.components.SugestionsGrid();
            this.tbUnidadeDeNegocio = new System.Windows.Forms.TextBox();
            this.tbValor = new GRBase.components.NumericTextBox();
            this.panelContaContabil = new System.Windows.Forms.Panel();
            this.gridContasContabeis = new GRBase.components.SugestionsGrid();
            this.tbContaContabil = new System.Windows.Forms.TextBox();
            this.lbDataDeReferenciaOriginal = new System.Windows.Forms.Label();
            this.lbDataDeReferenciaAjustada = new System.Windows.Forms.Label();
            this.tbDataDeReferenciaOriginal = new System.Windows.Forms.DateTimePicker();
            this.tbDataDeReferenciaAjustada = new System.Windows.Forms.DateTimePicker();
            this.lbEmpresa = new System.Windows.Forms.Label();
            this.panelEmpresa = new System.Windows.Forms.Panel();
            this.gridEmpresas = new GRBase.components.SugestionsGrid();
            this.tbNomeDaEmpresa = new System.Windows.Forms.TextBox();
            this.lbContaContabil = new System.Windows.Forms.Label();
            this.lbUnidadeDeNegocio = new System.Windows.Forms.Label();
            this.lbValor = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panelBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btSelecionarEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btSelecionarContaContabil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btSelecionarUnidadeDeNegocio)).BeginInit();
            this.panelExterno.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.panelLayout.SuspendLayout();
            this.panelUnidadeDeNegocio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUnidadesDeNegocio)).BeginInit();
            this.panelContaContabil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContasContabeis)).BeginInit();
            this.panelEmpresa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpresas)).BeginInit();
            this.SuspendLayout();
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSalvar.Location = new System.Drawing.Point(412, 10);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(493, 10);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.BackColor = System.Drawing.SystemColors.Control;
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Location = new System.Drawing.Point(0, 303);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(568, 33);
            this.panelBotoes.TabIndex = 1;
            // 
            // btSelecionarEmpresa
            // 
            this.btSelecionarEmpresa.BackColor = System.Drawing.SystemColors.Window;
            this.btSelecionarEmpresa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSelecionarEmpresa.Image = global::ValbeRex.Properties.Resources.bullet_arrow_down;
            this.btSelecionarEmpresa.Location = new System.Drawing.Point(387, 2);
            this.btSelecionarEmpresa.Name = "btSelecionarEmpresa";
            this.btSelecionarEmpresa.Size = new System.Drawing.Size(17, 17);
            this.btSelecionarEmpresa.TabIndex = 84;
            this.btSelecionarEmpresa.TabStop = false;
            this.toolTip.SetToolTip(this.btSelecionarEmpresa, "Selecionar");
            this.btSelecionarEmpresa.Click += new System.EventHandler(this.btSelecionarEmpresa_Click);
            // 
            // btSelecionarContaContabil
            // 
            this.btSelecionarContaContabil.BackColor = System.Drawing.SystemColors.Window;
            this.btSelecionarContaContabil.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSelecionarContaContabil.Image = global::ValbeRex.Properties.Resources.bullet_arrow_down;
            this.btSelecionarContaContabil.Location = new System.Drawing.Point(387, 2);
            this.btSelecionarContaContabil.Name = "btSelecionarContaContabil";
            this.btSelecionarContaContabil.Size = new System.Drawing.Size(17, 17);
            this.btSelecionarContaContabil.TabIndex = 84;
            this.btSelecionarContaContabil.TabStop = false;
            this.toolTip.SetToolTip(this.btSelecionarContaContabil, "Selecionar");
            this.btSelecionarContaContabil.Click += new System.EventHandler(this.btSelecionarContaContabil_Click);
            // 
            // btSelecionarUnidadeDeNegocio
            // 
            this.btSelecionarUnidadeDeNegocio.BackColor = System.Drawing.SystemColors.Window;
            this.btSelecionarUnidadeDeNegocio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSelecionarUnidadeDeNegocio.Image = global::ValbeRex.Properties.Resources.bullet_arrow_down;
            this.btSelecionarUnidadeDeNegocio.Location = new System.Drawing.Point(387, 2);
            this.btSelecionarUnidadeDeNegocio.Name = "btSelecionarUnidadeDeNegocio";
            this.btSelecionarUnidadeDeNegocio.Size = new System.Drawing.Size(17, 17);
            this.btSelecionarUnidadeDeNegocio.TabIndex = 84;
            this.btSelecionarUnidadeDeNegocio.TabStop = false;
            this.toolTip.SetToolTip(this.btSelecionarUnidadeDeNegocio, "Selecionar");
            this.btSelecionarUnidadeDeNegocio.Click += new System.EventHandler(this.btSelecionarUnidadeDeNegocio_Click);
            // 
            // selectedDataGridViewCheckBoxColumn
            // 
            this.selectedDataGridViewCheckBoxColumn.DataPropertyName = "Selected";
            this.selectedDataGridViewCheckBoxColumn.HeaderText = "Selected";
            this.selectedDataGridViewCheckBoxColumn.Name = "selectedDataGridViewCheckBoxColumn";
            this.selectedDataGridViewCheckBoxColumn.Width = 105;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.Width = 105;
            // 
            // captionDataGridViewTextBoxColumn
            // 
            this.captionDataGridViewTextBoxColumn.DataPropertyName = "Caption";
            this.captionDataGridViewTextBoxColumn.HeaderText = "Caption";
            this.captionDataGridViewTextBoxColumn.Name = "captionDataGridViewTextBoxColumn";
            this.captionDataGridViewTextBoxColumn.Width = 105;
            // 
            // tagDataGridViewTextBoxColumn
            // 
            this.tagDataGridViewTextBoxColumn.DataPropertyName = "Tag";
            this.tagDataGridViewTextBoxColumn.HeaderText = "Tag";
            this.tagDataGridViewTextBoxColumn.Name = "tagDataGridViewTextBoxColumn";
            this.tagDataGridViewTextBoxColumn.Width = 105;
            // 
            // tagAsIntDataGridViewTextBoxColumn
            // 
            this.tagAsIntDataGridViewTextBoxColumn.DataPropertyName = "TagAsInt";
            this.tagAsIntDataGridViewTextBoxColumn.HeaderText = "TagAsInt";
            this.tagAsIntDataGridViewTextBoxColumn.Name = "tagAsIntDataGridViewTextBoxColumn";
            this.tagAsIntDataGridViewTextBoxColumn.Width = 105;
            // 
            // panelExterno
            // 
            this.panelExterno.AutoSize = true;
            this.panelExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelExterno.BackColor = System.Drawing.SystemColors.Control;
            this.panelExterno.ColumnCount = 1;
            this.panelExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelExterno.Controls.Add(this.panelDados, 0, 0);
            this.panelExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelExterno.Location = new System.Drawing.Point(10, 10);
            this.panelExterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelExterno.Name = "panelExterno";
            this.panelExterno.RowCount = 2;
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelExterno.Size = new System.Drawing.Size(568, 336);
            this.panelExterno.TabIndex = 2;
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.SystemColors.Window;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.panelLayout);
            this.panelDados.Location = new System.Drawing.Point(0, 0);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.MinimumSize = new System.Drawing.Size(300, 100);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(568, 303);
            this.panelDados.TabIndex = 0;
            // 
            // panelLayout
            // 
            this.panelLayout.AutoSize = true;
            this.panelLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayout.ColumnCount = 2;
            this.panelLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayout.Controls.Add(this.tbObservacoes, 1, 7);
            this.panelLayout.Controls.Add(this.label2, 0, 7);
            this.panelLayout.Controls.Add(this.label1, 0, 5);
            this.panelLayout.Controls.Add(this.tbNumeroDocumento, 1, 5);
            this.panelLayout.Controls.Add(this.panelUnidadeDeNegocio, 1, 4);
            this.panelLayout.Controls.Add(this.panelContaContabil, 1, 3);
            this.panelLayout.Controls.Add(this.lbDataDeReferenciaOriginal, 0, 0);
            this.panelLayout.Controls.Add(this.lbDataDeReferenciaAjustada, 0, 1);
            this.panelLayout.Controls.Add(this.tbDataDeReferenciaOriginal, 1, 0);
            this.panelLayout.Controls.Add(this.tbDataDeReferenciaAjustada, 1, 1);
            this.panelLayout.Controls.Add(this.lbEmpresa, 0, 2);
            this.panelLayout.Controls.Add(this.panelEmpresa, 1, 2);
            this.panelLayout.Controls.Add(this.lbContaContabil, 0, 3);
            this.panelLayout.Controls.Add(this.lbUnidadeDeNegocio, 0, 4);
            this.panelLayout.Controls.Add(this.lbValor, 0, 6);
            this.panelLayout.Controls.Add(this.tbValor, 1, 6);
            this.panelLayout.Location = new System.Drawing.Point(10, 10);
            this.panelLayout.MinimumSize = new System.Drawing.Size(272, 75);
            this.panelLayout.Name = "panelLayout";
            this.panelLayout.RowCount = 8;
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.Size = new System.Drawing.Size(543, 278);
            this.panelLayout.TabIndex = 0;
            // 
            // tbObservacoes
            // 
            this.tbObservacoes.AcceptsReturn = true;
            this.tbObservacoes.Location = new System.Drawing.Point(136, 195);
            this.tbObservacoes.Multiline = true;
            this.tbObservacoes.Name = "tbObservacoes";
            this.tbObservacoes.Size = new System.Drawing.Size(404, 80);
            this.tbObservacoes.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(3, 228);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Observações:";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 145);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Documento:";
            // 
            // tbNumeroDocumento
            // 
            this.tbNumeroDocumento.Location = new System.Drawing.Point(136, 141);
            this.tbNumeroDocumento.MaxLength = 50;
            this.tbNumeroDocumento.Name = "tbNumeroDocumento";
            this.tbNumeroDocumento.Size = new System.Drawing.Size(215, 21);
            this.tbNumeroDocumento.TabIndex = 8;
            // 
            // panelUnidadeDeNegocio
            // 
            this.panelUnidadeDeNegocio.AutoSize = true;
            this.panelUnidadeDeNegocio.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelUnidadeDeNegocio.Controls.Add(this.gridUnidadesDeNegocio);
            this.panelUnidadeDeNegocio.Controls.Add(this.btSelecionarUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Controls.Add(this.tbUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Location = new System.Drawing.Point(135, 112);
            this.panelUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.panelUnidadeDeNegocio.Name = "panelUnidadeDeNegocio";
            this.panelUnidadeDeNegocio.Size = new System.Drawing.Size(408, 24);
            this.panelUnidadeDeNegocio.TabIndex = 5;
            // 
            // gridUnidadesDeNegocio
            // 
            this.gridUnidadesDeNegocio.AllowUserToAddRows = false;
            this.gridUnidadesDeNegocio.AllowUserToDeleteRows = false;
            this.gridUnidadesDeNegocio.BackgroundColor = System.Drawing.Color.White;
            this.gridUnidadesDeNegocio.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridUnidadesDeNegocio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridUnidadesDeNegocio.ColumnHeadersVisible = false;
            this.gridUnidadesDeNegocio.GridColor = System.Drawing.SystemColors.Control;
            this.gridUnidadesDeNegocio.LinkedTextBox = this.tbUnidadeDeNegocio;
            this.gridUnidadesDeNegocio.Location = new System.Drawing.Point(0, 22);
            this.gridUnidadesDeNegocio.Margin = new System.Windows.Forms.Padding(0);
            this.gridUnidadesDeNegocio.MultiSelect = false;
            this.gridUnidadesDeNegocio.Name = "gridUnidadesDeNegocio";
            this.gridUnidadesDeNegocio.NextControl = this.tbNumeroDocumento;
            this.gridUnidadesDeNegocio.ReadOnly = true;
            this.gridUnidadesDeNegocio.RowHeadersVisible = false;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridUnidadesDeNegocio.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridUnidadesDeNegocio.RowTemplate.Height = 18;
            this.gridUnidadesDeNegocio.RowTemplate.ReadOnly = true;
            this.gridUnidadesDeNegocio.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridUnidadesDeNegocio.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridUnidadesDeNegocio.Size = new System.Drawing.Size(405, 2);
            this.gridUnidadesDeNegocio.StandardTab = true;
            this.gridUnidadesDeNegocio.SugestionsHeight = 129;
            this.gridUnidadesDeNegocio.TabIndex = 1;
            this.gridUnidadesDeNegocio.Visible = false;
            // 
            // tbUnidadeDeNegocio
            // 
            this.tbUnidadeDeNegocio.BackColor = System.Drawing.SystemColors.Window;
            this.tbUnidadeDeNegocio.Location = new System.Drawing.Point(0, 0);
            this.tbUnidadeDeNegocio.Name = "tbUnidadeDeNegocio";
            this.tbUnidadeDeNegocio.Size = new System.Drawing.Size(405, 21);
            this.tbUnidadeDeNegocio.TabIndex = 0;
            // 
            // tbValor
            // 
            this.tbValor.AllowedDecimalPlaces = 4;
            this.tbValor.AllowGroupSeparator = false;
            this.tbValor.AllowNegative = false;
            this.tbValor.AllowSpace = false;
            this.tbValor.CustomFormat = null;
            this.tbValor.Location = new System.Drawing.Point(136, 168);
            this.tbValor.Name = "tbValor";
            this.tbValor.Size = new System.Drawing.Size(121, 21);
            this.tbValor.TabIndex = 10;
            // 
            // panelContaContabil
            // 
            this.panelContaContabil.AutoSize = true;
            this.panelContaContabil.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelContaContabil.Controls.Add(this.gridContasContabeis);
            this.panelContaContabil.Controls.Add(this.btSelecionarContaContabil);
            this.panelContaContabil.Controls.Add(this.tbContaContabil);
            this.panelContaContabil.Location = new System.Drawing.Point(135, 84);
            this.panelContaContabil.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.panelContaContabil.MinimumSize = new System.Drawing.Size(200, 21);
            this.panelContaContabil.Name = "panelContaContabil";
            this.panelContaContabil.Size = new System.Drawing.Size(408, 24);
            this.panelContaContabil.TabIndex = 3;
            // 
            // gridContasContabeis
            // 
            this.gridContasContabeis.AllowUserToAddRows = false;
            this.gridContasContabeis.AllowUserToDeleteRows = false;
            this.gridContasContabeis.BackgroundColor = System.Drawing.Color.White;
            this.gridContasContabeis.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridContasContabeis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridContasContabeis.ColumnHeadersVisible = false;
            this.gridContasContabeis.GridColor = System.Drawing.SystemColors.Control;
            this.gridContasContabeis.LinkedTextBox = this.tbContaContabil;
            this.gridContasContabeis.Location = new System.Drawing.Point(0, 22);
            this.gridContasContabeis.Margin = new System.Windows.Forms.Padding(0);
            this.gridContasContabeis.MultiSelect = false;
            this.gridContasContabeis.Name = "gridContasContabeis";
            this.gridContasContabeis.NextControl = null;
            this.gridContasContabeis.ReadOnly = true;
            this.gridContasContabeis.RowHeadersVisible = false;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridContasContabeis.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridContasContabeis.RowTemplate.Height = 18;
            this.gridContasContabeis.RowTemplate.ReadOnly = true;
            this.gridContasContabeis.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridContasContabeis.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridContasContabeis.Size = new System.Drawing.Size(405, 2);
            this.gridContasContabeis.StandardTab = true;
            this.gridContasContabeis.SugestionsHeight = 129;
            this.gridContasContabeis.TabIndex = 1;
            this.gridContasContabeis.Visible = false;
            // 
            // tbContaContabil
            // 
            this.tbContaContabil.BackColor = System.Drawing.SystemColors.Window;
            this.tbContaContabil.Location = new System.Drawing.Point(0, 0);
            this.tbContaContabil.Name = "tbContaContabil";
            this.tbContaContabil.Size = new System.Drawing.Size(405, 21);
            this.tbContaContabil.TabIndex = 0;
            // 
            // lbDataDeReferenciaOriginal
            // 
            this.lbDataDeReferenciaOriginal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDataDeReferenciaOriginal.AutoSize = true;
            this.lbDataDeReferenciaOriginal.ForeColor = System.Drawing.Color.Black;
            this.lbDataDeReferenciaOriginal.Location = new System.Drawing.Point(3, 7);
            this.lbDataDeReferenciaOriginal.Name = "lbDataDeReferenciaOriginal";
            this.lbDataDeReferenciaOriginal.Size = new System.Drawing.Size(119, 13);
            this.lbDataDeReferenciaOriginal.TabIndex = 0;
            this.lbDataDeReferenciaOriginal.Text = "Competência original: *";
            // 
            // lbDataDeReferenciaAjustada
            // 
            this.lbDataDeReferenciaAjustada.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDataDeReferenciaAjustada.AutoSize = true;
            this.lbDataDeReferenciaAjustada.ForeColor = System.Drawing.Color.Black;
            this.lbDataDeReferenciaAjustada.Location = new System.Drawing.Point(3, 34);
            this.lbDataDeReferenciaAjustada.Name = "lbDataDeReferenciaAjustada";
            this.lbDataDeReferenciaAjustada.Size = new System.Drawing.Size(127, 13);
            this.lbDataDeReferenciaAjustada.TabIndex = 2;
            this.lbDataDeReferenciaAjustada.Text = "Competência ajustada: *";
            // 
            // tbDataDeReferenciaOriginal
            // 
            this.tbDataDeReferenciaOriginal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDataDeReferenciaOriginal.CustomFormat = "MM/yyyy";
            this.tbDataDeReferenciaOriginal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tbDataDeReferenciaOriginal.Location = new System.Drawing.Point(136, 3);
            this.tbDataDeReferenciaOriginal.Name = "tbDataDeReferenciaOriginal";
            this.tbDataDeReferenciaOriginal.ShowUpDown = true;
            this.tbDataDeReferenciaOriginal.Size = new System.Drawing.Size(75, 21);
            this.tbDataDeReferenciaOriginal.TabIndex = 1;
            // 
            // tbDataDeReferenciaAjustada
            // 
            this.tbDataDeReferenciaAjustada.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDataDeReferenciaAjustada.CustomFormat = "MM/yyyy";
            this.tbDataDeReferenciaAjustada.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tbDataDeReferenciaAjustada.Location = new System.Drawing.Point(136, 30);
            this.tbDataDeReferenciaAjustada.Name = "tbDataDeReferenciaAjustada";
            this.tbDataDeReferenciaAjustada.ShowUpDown = true;
            this.tbDataDeReferenciaAjustada.Size = new System.Drawing.Size(75, 21);
            this.tbDataDeReferenciaAjustada.TabIndex = 3;
            // 
            // lbEmpresa
            // 
            this.lbEmpresa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbEmpresa.AutoSize = true;
            this.lbEmpresa.ForeColor = System.Drawing.Color.Black;
            this.lbEmpresa.Location = new System.Drawing.Point(3, 61);
            this.lbEmpresa.Name = "lbEmpresa";
            this.lbEmpresa.Size = new System.Drawing.Size(61, 13);
            this.lbEmpresa.TabIndex = 4;
            this.lbEmpresa.Text = "Empresa: *";
            // 
            // panelEmpresa
            // 
            this.panelEmpresa.AutoSize = true;
            this.panelEmpresa.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelEmpresa.Controls.Add(this.gridEmpresas);
            this.panelEmpresa.Controls.Add(this.btSelecionarEmpresa);
            this.panelEmpresa.Controls.Add(this.tbNomeDaEmpresa);
            this.panelEmpresa.Location = new System.Drawing.Point(135, 56);
            this.panelEmpresa.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.panelEmpresa.MinimumSize = new System.Drawing.Size(200, 21);
            this.panelEmpresa.Name = "panelEmpresa";
            this.panelEmpresa.Size = new System.Drawing.Size(408, 24);
            this.panelEmpresa.TabIndex = 2;
            // 
            // gridEmpresas
            // 
            this.gridEmpresas.AllowUserToAddRows = false;
            this.gridEmpresas.AllowUserToDeleteRows = false;
            this.gridEmpresas.BackgroundColor = System.Drawing.Color.White;
            this.gridEmpresas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridEmpresas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEmpresas.ColumnHeadersVisible = false;
            this.gridEmpresas.GridColor = System.Drawing.SystemColors.Control;
            this.gridEmpresas.LinkedTextBox = this.tbNomeDaEmpresa;
            this.gridEmpresas.Location = new System.Drawing.Point(0, 22);
            this.gridEmpresas.Margin = new System.Windows.Forms.Padding(0);
            this.gridEmpresas.MultiSelect = false;
            this.gridEmpresas.Name = "gridEmpresas";
            this.gridEmpresas.NextControl = this.tbContaContabil;
            this.gridEmpresas.ReadOnly = true;
            this.gridEmpresas.RowHeadersVisible = false;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridEmpresas.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridEmpresas.RowTemplate.Height = 18;
            this.gridEmpresas.RowTemplate.ReadOnly = true;
            this.gridEmpresas.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridEmpresas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridEmpresas.Size = new System.Drawing.Size(405, 2);
            this.gridEmpresas.StandardTab = true;
            this.gridEmpresas.SugestionsHeight = 129;
            this.gridEmpresas.TabIndex = 1;
            this.gridEmpresas.Visible = false;
            // 
            // tbNomeDaEmpresa
            // 
            this.tbNomeDaEmpresa.BackColor = System.Drawing.SystemColors.Window;
            this.tbNomeDaEmpresa.Location = new System.Drawing.Point(0, 0);
            this.tbNomeDaEmpresa.Name = "tbNomeDaEmpresa";
            this.tbNomeDaEmpresa.Size = new System.Drawing.Size(405, 21);
            this.tbNomeDaEmpresa.TabIndex = 0;
            // 
            // lbContaContabil
            // 
            this.lbContaContabil.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbContaContabil.AutoSize = true;
            this.lbContaContabil.ForeColor = System.Drawing.Color.Black;
            this.lbContaContabil.Location = new System.Drawing.Point(3, 89);
            this.lbContaContabil.Name = "lbContaContabil";
            this.lbContaContabil.Size = new System.Drawing.Size(89, 13);
            this.lbContaContabil.TabIndex = 5;
            this.lbContaContabil.Text = "Conta contábil: *";
            // 
            // lbUnidadeDeNegocio
            // 
            this.lbUnidadeDeNegocio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbUnidadeDeNegocio.AutoSize = true;
            this.lbUnidadeDeNegocio.ForeColor = System.Drawing.Color.Black;
            this.lbUnidadeDeNegocio.Location = new System.Drawing.Point(3, 117);
            this.lbUnidadeDeNegocio.Name = "lbUnidadeDeNegocio";
            this.lbUnidadeDeNegocio.Size = new System.Drawing.Size(119, 13);
            this.lbUnidadeDeNegocio.TabIndex = 6;
            this.lbUnidadeDeNegocio.Text = "Unidade de negócios: *";
            // 
            // lbValor
            // 
            this.lbValor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbValor.AutoSize = true;
            this.lbValor.ForeColor = System.Drawing.Color.Black;
            this.lbValor.Location = new System.Drawing.Point(3, 172);
            this.lbValor.Name = "lbValor";
            this.lbValor.Size = new System.Drawing.Size(44, 13);
            this.lbValor.TabIndex = 9;
            this.lbValor.Text = "Valor: *";
            // 
            // AjusteDeCompetenciaView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(589, 353);
            this.Controls.Add(this.panelExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(16, 34);
            this.Name = "AjusteDeCompetenciaView";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "138 - Ajuste de competência de receitas e despesas";
            this.Load += new System.EventHandler(this.AjusteDeCompetenciaView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btSelecionarEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btSelecionarContaContabil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btSelecionarUnidadeDeNegocio)).EndInit();
            this.panelExterno.ResumeLayout(false);
            this.panelExterno.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelLayout.ResumeLayout(false);
            this.panelLayout.PerformLayout();
            this.panelUnidadeDeNegocio.ResumeLayout(false);
            this.panelUnidadeDeNegocio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUnidadesDeNegocio)).EndInit();
            this.panelContaContabil.ResumeLayout(false);
            this.panelContaContabil.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContasContabeis)).EndInit();
            this.panelEmpresa.ResumeLayout(false);
            this.panelEmpresa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpresas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn captionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagAsIntDataGridViewTextBoxColumn;
        private System.Windows.Forms.TableLayoutPanel panelExterno;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.TableLayoutPanel panelLayout;
        private System.Windows.Forms.Label lbDataDeReferenciaOriginal;
        private System.Windows.Forms.DateTimePicker tbDataDeReferenciaOriginal;
        private System.Windows.Forms.Label lbDataDeReferenciaAjustada;
        private System.Windows.Forms.DateTimePicker tbDataDeReferenciaAjustada;
        private System.Windows.Forms.Label lbEmpresa;
        private System.Windows.Forms.Panel panelEmpresa;
        private System.Windows.Forms.PictureBox btSelecionarEmpresa;
        private System.Windows.Forms.TextBox tbNomeDaEmpresa;
        private GRBase.components.SugestionsGrid gridEmpresas;
        private System.Windows.Forms.Panel panelContaContabil;
        private GRBase.components.SugestionsGrid gridContasContabeis;
        private System.Windows.Forms.TextBox tbContaContabil;
        private System.Windows.Forms.PictureBox btSelecionarContaContabil;
        private System.Windows.Forms.Label lbContaContabil;
        private System.Windows.Forms.Panel panelUnidadeDeNegocio;
        private GRBase.components.SugestionsGrid gridUnidadesDeNegocio;
        private System.Windows.Forms.TextBox tbUnidadeDeNegocio;
        private System.Windows.Forms.PictureBox btSelecionarUnidadeDeNegocio;
        private System.Windows.Forms.Label lbUnidadeDeNegocio;
        private GRBase.components.NumericTextBox tbValor;
        private System.Windows.Forms.Label lbValor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbNumeroDocumento;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbObservacoes;
    }
}
