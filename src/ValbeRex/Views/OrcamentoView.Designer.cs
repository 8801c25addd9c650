namespace ValbeRex.Views
{
    partial class OrcamentoView
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btSalvar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbTitulo = new System.Windows.Forms.TextBox();
            this.lbTitulo = new System.Windows.Forms.Label();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.panelLayoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbDescricaoDoPeriodo = new System.Windows.Forms.Label();
            this.lbCentrosDeCustos = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbNomesDasEmpresas = new System.Windows.Forms.Label();
            this.lbUnidadesDeNegocio = new System.Windows.Forms.Label();
            this.lbNomesDasUnidadesDeNegocio = new System.Windows.Forms.Label();
            this.lbNomesDosCentrosDeCustos = new System.Windows.Forms.Label();
            this.lbAbrangencia = new System.Windows.Forms.Label();
            this.cbAbrangencia = new System.Windows.Forms.ComboBox();
            this.lbNumeroEVersao = new System.Windows.Forms.Label();
            this.ckIsVerbasZeradasVisiveis = new System.Windows.Forms.CheckBox();
            this.grid = new System.Windows.Forms.DataGridView();
            this.descricaoDaContaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor01DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor02DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor03DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor04DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor05DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor06DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor07DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor08DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor09DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor10DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor11DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor12DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorTotalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mnContexto = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miCopiar = new System.Windows.Forms.ToolStripMenuItem();
            this.miColar = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lbNumero = new System.Windows.Forms.Label();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.btAcoes = new System.Windows.Forms.Button();
            this.mnAcoes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miImportarValoresDoDRE = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.panelLayoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panelPrincipal.SuspendLayout();
            this.panelLayoutInterno.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.mnContexto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.mnAcoes.SuspendLayout();
            this.panelLayoutExterno.SuspendLayout();
            this.SuspendLayout();
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSalvar.Location = new System.Drawing.Point(1443, 5);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 5, 0, 5);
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
            this.btCancelar.Location = new System.Drawing.Point(1524, 5);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 5, 0, 5);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Período de referência: *";
            // 
            // tbTitulo
            // 
            this.tbTitulo.Location = new System.Drawing.Point(136, 22);
            this.tbTitulo.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.tbTitulo.MaxLength = 100;
            this.tbTitulo.Name = "tbTitulo";
            this.tbTitulo.Size = new System.Drawing.Size(813, 21);
            this.tbTitulo.TabIndex = 1;
            this.tbTitulo.Text = " ";
            // 
            // lbTitulo
            // 
            this.lbTitulo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTitulo.AutoSize = true;
            this.lbTitulo.Location = new System.Drawing.Point(3, 26);
            this.lbTitulo.Name = "lbTitulo";
            this.lbTitulo.Size = new System.Drawing.Size(46, 13);
            this.lbTitulo.TabIndex = 0;
            this.lbTitulo.Text = "Título: *";
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.AutoSize = true;
            this.panelPrincipal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelPrincipal.BackColor = System.Drawing.Color.White;
            this.panelPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPrincipal.Controls.Add(this.panelLayoutInterno);
            this.panelPrincipal.Location = new System.Drawing.Point(4, 4);
            this.panelPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.panelPrincipal.MinimumSize = new System.Drawing.Size(700, 2);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Padding = new System.Windows.Forms.Padding(10);
            this.panelPrincipal.Size = new System.Drawing.Size(1598, 645);
            this.panelPrincipal.TabIndex = 0;
            // 
            // panelLayoutInterno
            // 
            this.panelLayoutInterno.AutoSize = true;
            this.panelLayoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutInterno.ColumnCount = 2;
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.Controls.Add(this.flowLayoutPanel1, 1, 8);
            this.panelLayoutInterno.Controls.Add(this.lbDescricaoDoPeriodo, 1, 2);
            this.panelLayoutInterno.Controls.Add(this.lbCentrosDeCustos, 0, 6);
            this.panelLayoutInterno.Controls.Add(this.label2, 0, 3);
            this.panelLayoutInterno.Controls.Add(this.lbTitulo, 0, 1);
            this.panelLayoutInterno.Controls.Add(this.label1, 0, 2);
            this.panelLayoutInterno.Controls.Add(this.tbTitulo, 1, 1);
            this.panelLayoutInterno.Controls.Add(this.lbNomesDasEmpresas, 1, 3);
            this.panelLayoutInterno.Controls.Add(this.lbUnidadesDeNegocio, 0, 5);
            this.panelLayoutInterno.Controls.Add(this.lbNomesDasUnidadesDeNegocio, 1, 5);
            this.panelLayoutInterno.Controls.Add(this.lbNomesDosCentrosDeCustos, 1, 6);
            this.panelLayoutInterno.Controls.Add(this.lbAbrangencia, 0, 4);
            this.panelLayoutInterno.Controls.Add(this.cbAbrangencia, 1, 4);
            this.panelLayoutInterno.Controls.Add(this.lbNumeroEVersao, 1, 0);
            this.panelLayoutInterno.Controls.Add(this.ckIsVerbasZeradasVisiveis, 0, 10);
            this.panelLayoutInterno.Controls.Add(this.grid, 1, 9);
            this.panelLayoutInterno.Controls.Add(this.lbNumero, 0, 0);
            this.panelLayoutInterno.Location = new System.Drawing.Point(10, 10);
            this.panelLayoutInterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelLayoutInterno.Name = "panelLayoutInterno";
            this.panelLayoutInterno.RowCount = 12;
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelLayoutInterno.Size = new System.Drawing.Size(1576, 623);
            this.panelLayoutInterno.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.tbLocalizar);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(136, 159);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1439, 27);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // tbLocalizar
            // 
            this.tbLocalizar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tbLocalizar.Location = new System.Drawing.Point(1114, 3);
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new System.Drawing.Size(322, 21);
            this.tbLocalizar.TabIndex = 6;
            this.tbLocalizar.TextChanged += new System.EventHandler(this.tbLocalizar_TextChanged);
            this.tbLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLocalizar_KeyDown);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(1053, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Localizar :";
            // 
            // lbDescricaoDoPeriodo
            // 
            this.lbDescricaoDoPeriodo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDescricaoDoPeriodo.AutoSize = true;
            this.lbDescricaoDoPeriodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDescricaoDoPeriodo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescricaoDoPeriodo.ForeColor = System.Drawing.Color.Blue;
            this.lbDescricaoDoPeriodo.Location = new System.Drawing.Point(136, 49);
            this.lbDescricaoDoPeriodo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lbDescricaoDoPeriodo.Name = "lbDescricaoDoPeriodo";
            this.lbDescricaoDoPeriodo.Size = new System.Drawing.Size(110, 13);
            this.lbDescricaoDoPeriodo.TabIndex = 3;
            this.lbDescricaoDoPeriodo.Text = "lbDescricaoDoPeriodo";
            this.lbDescricaoDoPeriodo.Click += new System.EventHandler(this.lbDescricaoDoPeriodo_Click);
            // 
            // lbCentrosDeCustos
            // 
            this.lbCentrosDeCustos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCentrosDeCustos.AutoSize = true;
            this.lbCentrosDeCustos.Location = new System.Drawing.Point(3, 141);
            this.lbCentrosDeCustos.Name = "lbCentrosDeCustos";
            this.lbCentrosDeCustos.Size = new System.Drawing.Size(115, 13);
            this.lbCentrosDeCustos.TabIndex = 10;
            this.lbCentrosDeCustos.Text = "Centro(s) de custos: *";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Empresa(s): *";
            // 
            // lbNomesDasEmpresas
            // 
            this.lbNomesDasEmpresas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNomesDasEmpresas.AutoSize = true;
            this.lbNomesDasEmpresas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbNomesDasEmpresas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNomesDasEmpresas.ForeColor = System.Drawing.Color.Blue;
            this.lbNomesDasEmpresas.Location = new System.Drawing.Point(136, 72);
            this.lbNomesDasEmpresas.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lbNomesDasEmpresas.Name = "lbNomesDasEmpresas";
            this.lbNomesDasEmpresas.Size = new System.Drawing.Size(111, 13);
            this.lbNomesDasEmpresas.TabIndex = 5;
            this.lbNomesDasEmpresas.Text = "lbNomesDasEmpresas";
            this.lbNomesDasEmpresas.Click += new System.EventHandler(this.lbNomesDasEmpresas_Click);
            // 
            // lbUnidadesDeNegocio
            // 
            this.lbUnidadesDeNegocio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbUnidadesDeNegocio.AutoSize = true;
            this.lbUnidadesDeNegocio.Location = new System.Drawing.Point(3, 118);
            this.lbUnidadesDeNegocio.Name = "lbUnidadesDeNegocio";
            this.lbUnidadesDeNegocio.Size = new System.Drawing.Size(127, 13);
            this.lbUnidadesDeNegocio.TabIndex = 8;
            this.lbUnidadesDeNegocio.Text = "Unidade(s) de negócio: *";
            // 
            // lbNomesDasUnidadesDeNegocio
            // 
            this.lbNomesDasUnidadesDeNegocio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNomesDasUnidadesDeNegocio.AutoSize = true;
            this.lbNomesDasUnidadesDeNegocio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbNomesDasUnidadesDeNegocio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNomesDasUnidadesDeNegocio.ForeColor = System.Drawing.Color.Blue;
            this.lbNomesDasUnidadesDeNegocio.Location = new System.Drawing.Point(136, 118);
            this.lbNomesDasUnidadesDeNegocio.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lbNomesDasUnidadesDeNegocio.MaximumSize = new System.Drawing.Size(650, 0);
            this.lbNomesDasUnidadesDeNegocio.Name = "lbNomesDasUnidadesDeNegocio";
            this.lbNomesDasUnidadesDeNegocio.Size = new System.Drawing.Size(160, 13);
            this.lbNomesDasUnidadesDeNegocio.TabIndex = 9;
            this.lbNomesDasUnidadesDeNegocio.Text = "lbNomesDasUnidadesDeNegocio";
            this.lbNomesDasUnidadesDeNegocio.Click += new System.EventHandler(this.lbNomesDasUnidadesDeNegocio_Click);
            // 
            // lbNomesDosCentrosDeCustos
            // 
            this.lbNomesDosCentrosDeCustos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNomesDosCentrosDeCustos.AutoSize = true;
            this.lbNomesDosCentrosDeCustos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbNomesDosCentrosDeCustos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNomesDosCentrosDeCustos.ForeColor = System.Drawing.Color.Blue;
            this.lbNomesDosCentrosDeCustos.Location = new System.Drawing.Point(136, 141);
            this.lbNomesDosCentrosDeCustos.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lbNomesDosCentrosDeCustos.Name = "lbNomesDosCentrosDeCustos";
            this.lbNomesDosCentrosDeCustos.Size = new System.Drawing.Size(149, 13);
            this.lbNomesDosCentrosDeCustos.TabIndex = 11;
            this.lbNomesDosCentrosDeCustos.Text = "lbNomesDosCentrosDeCustos";
            this.lbNomesDosCentrosDeCustos.Click += new System.EventHandler(this.lbNomesDosCentrosDeCustos_Click);
            // 
            // lbAbrangencia
            // 
            this.lbAbrangencia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAbrangencia.AutoSize = true;
            this.lbAbrangencia.Location = new System.Drawing.Point(3, 95);
            this.lbAbrangencia.Name = "lbAbrangencia";
            this.lbAbrangencia.Size = new System.Drawing.Size(80, 13);
            this.lbAbrangencia.TabIndex = 6;
            this.lbAbrangencia.Text = "Abrangência: *";
            // 
            // cbAbrangencia
            // 
            this.cbAbrangencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAbrangencia.FormattingEnabled = true;
            this.cbAbrangencia.Location = new System.Drawing.Point(136, 91);
            this.cbAbrangencia.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbAbrangencia.Name = "cbAbrangencia";
            this.cbAbrangencia.Size = new System.Drawing.Size(231, 21);
            this.cbAbrangencia.TabIndex = 7;
            // 
            // lbNumeroEVersao
            // 
            this.lbNumeroEVersao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNumeroEVersao.AutoSize = true;
            this.lbNumeroEVersao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumeroEVersao.Location = new System.Drawing.Point(136, 4);
            this.lbNumeroEVersao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbNumeroEVersao.Name = "lbNumeroEVersao";
            this.lbNumeroEVersao.Size = new System.Drawing.Size(35, 13);
            this.lbNumeroEVersao.TabIndex = 1;
            this.lbNumeroEVersao.Text = "001/1";
            this.lbNumeroEVersao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckIsVerbasZeradasVisiveis
            // 
            this.ckIsVerbasZeradasVisiveis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckIsVerbasZeradasVisiveis.AutoSize = true;
            this.panelLayoutInterno.SetColumnSpan(this.ckIsVerbasZeradasVisiveis, 2);
            this.ckIsVerbasZeradasVisiveis.Location = new System.Drawing.Point(3, 603);
            this.ckIsVerbasZeradasVisiveis.Name = "ckIsVerbasZeradasVisiveis";
            this.ckIsVerbasZeradasVisiveis.Size = new System.Drawing.Size(140, 17);
            this.ckIsVerbasZeradasVisiveis.TabIndex = 13;
            this.ckIsVerbasZeradasVisiveis.Text = "Mostrar verbas zeradas";
            this.ckIsVerbasZeradasVisiveis.UseVisualStyleBackColor = true;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeight = 18;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoDaContaDataGridViewTextBoxColumn,
            this.valor01DataGridViewTextBoxColumn,
            this.valor02DataGridViewTextBoxColumn,
            this.valor03DataGridViewTextBoxColumn,
            this.valor04DataGridViewTextBoxColumn,
            this.valor05DataGridViewTextBoxColumn,
            this.valor06DataGridViewTextBoxColumn,
            this.valor07DataGridViewTextBoxColumn,
            this.valor08DataGridViewTextBoxColumn,
            this.valor09DataGridViewTextBoxColumn,
            this.valor10DataGridViewTextBoxColumn,
            this.valor11DataGridViewTextBoxColumn,
            this.valor12DataGridViewTextBoxColumn,
            this.valorTotalDataGridViewTextBoxColumn});
            this.panelLayoutInterno.SetColumnSpan(this.grid, 2);
            this.grid.ContextMenuStrip = this.mnContexto;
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
            this.grid.Location = new System.Drawing.Point(3, 189);
            this.grid.Name = "grid";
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
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grid.Size = new System.Drawing.Size(1570, 408);
            this.grid.TabIndex = 12;
            this.grid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grid_CellBeginEdit);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
            this.grid.Leave += new System.EventHandler(this.grid_Leave);
            // 
            // descricaoDaContaDataGridViewTextBoxColumn
            // 
            this.descricaoDaContaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.descricaoDaContaDataGridViewTextBoxColumn.DataPropertyName = "DescricaoDaConta";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.descricaoDaContaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.descricaoDaContaDataGridViewTextBoxColumn.Frozen = true;
            this.descricaoDaContaDataGridViewTextBoxColumn.HeaderText = "Conta";
            this.descricaoDaContaDataGridViewTextBoxColumn.MinimumWidth = 250;
            this.descricaoDaContaDataGridViewTextBoxColumn.Name = "descricaoDaContaDataGridViewTextBoxColumn";
            this.descricaoDaContaDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDaContaDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.descricaoDaContaDataGridViewTextBoxColumn.Width = 250;
            // 
            // valor01DataGridViewTextBoxColumn
            // 
            this.valor01DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.valor01DataGridViewTextBoxColumn.DataPropertyName = "Valor01";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.valor01DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.valor01DataGridViewTextBoxColumn.HeaderText = "Valor01";
            this.valor01DataGridViewTextBoxColumn.MinimumWidth = 75;
            this.valor01DataGridViewTextBoxColumn.Name = "valor01DataGridViewTextBoxColumn";
            this.valor01DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // valor02DataGridViewTextBoxColumn
            // 
            this.valor02DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.valor02DataGridViewTextBoxColumn.DataPropertyName = "Valor02";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.valor02DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.valor02DataGridViewTextBoxColumn.HeaderText = "Valor02";
            this.valor02DataGridViewTextBoxColumn.MinimumWidth = 75;
            this.valor02DataGridViewTextBoxColumn.Name = "valor02DataGridViewTextBoxColumn";
            this.valor02DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // valor03DataGridViewTextBoxColumn
            // 
            this.valor03DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.valor03DataGridViewTextBoxColumn.DataPropertyName = "Valor03";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.valor03DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.valor03DataGridViewTextBoxColumn.HeaderText = "Valor03";
            this.valor03DataGridViewTextBoxColumn.MinimumWidth = 75;
            this.valor03DataGridViewTextBoxColumn.Name = "valor03DataGridViewTextBoxColumn";
            this.valor03DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // valor04DataGridViewTextBoxColumn
            // 
            this.valor04DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.valor04DataGridViewTextBoxColumn.DataPropertyName = "Valor04";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.valor04DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.valor04DataGridViewTextBoxColumn.HeaderText = "Valor04";
            this.valor04DataGridViewTextBoxColumn.MinimumWidth = 75;
            this.valor04DataGridViewTextBoxColumn.Name = "valor04DataGridViewTextBoxColumn";
            this.valor04DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // valor05DataGridViewTextBoxColumn
            // 
            this.valor05DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.valor05DataGridViewTextBoxColumn.DataPropertyName = "Valor05";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.valor05DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.valor05DataGridViewTextBoxColumn.HeaderText = "Valor05";
            this.valor05DataGridViewTextBoxColumn.MinimumWidth = 75;
            this.valor05DataGridViewTextBoxColumn.Name = "valor05DataGridViewTextBoxColumn";
            this.valor05DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // valor06DataGridViewTextBoxColumn
            // 
            this.valor06DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.valor06DataGridViewTextBoxColumn.DataPropertyName = "Valor06";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.valor06DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.valor06DataGridViewTextBoxColumn.HeaderText = "Valor06";
            this.valor06DataGridViewTextBoxColumn.MinimumWidth = 75;
            this.valor06DataGridViewTextBoxColumn.Name = "valor06DataGridViewTextBoxColumn";
            this.valor06DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // valor07DataGridViewTextBoxColumn
            // 
            this.valor07DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.valor07DataGridViewTextBoxColumn.DataPropertyName = "Valor07";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.valor07DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.valor07DataGridViewTextBoxColumn.HeaderText = "Valor07";
            this.valor07DataGridViewTextBoxColumn.MinimumWidth = 75;
            this.valor07DataGridViewTextBoxColumn.Name = "valor07DataGridViewTextBoxColumn";
            this.valor07DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // valor08DataGridViewTextBoxColumn
            // 
            this.valor08DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.valor08DataGridViewTextBoxColumn.DataPropertyName = "Valor08";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.valor08DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.valor08DataGridViewTextBoxColumn.HeaderText = "Valor08";
            this.valor08DataGridViewTextBoxColumn.MinimumWidth = 75;
            this.valor08DataGridViewTextBoxColumn.Name = "valor08DataGridViewTextBoxColumn";
            this.valor08DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // valor09DataGridViewTextBoxColumn
            // 
            this.valor09DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.valor09DataGridViewTextBoxColumn.DataPropertyName = "Valor09";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.valor09DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.valor09DataGridViewTextBoxColumn.HeaderText = "Valor09";
            this.valor09DataGridViewTextBoxColumn.MinimumWidth = 75;
            this.valor09DataGridViewTextBoxColumn.Name = "valor09DataGridViewTextBoxColumn";
            this.valor09DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // valor10DataGridViewTextBoxColumn
            // 
            this.valor10DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.valor10DataGridViewTextBoxColumn.DataPropertyName = "Valor10";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.valor10DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.valor10DataGridViewTextBoxColumn.HeaderText = "Valor10";
            this.valor10DataGridViewTextBoxColumn.MinimumWidth = 75;
            this.valor10DataGridViewTextBoxColumn.Name = "valor10DataGridViewTextBoxColumn";
            this.valor10DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // valor11DataGridViewTextBoxColumn
            // 
            this.valor11DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.valor11DataGridViewTextBoxColumn.DataPropertyName = "Valor11";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.valor11DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.valor11DataGridViewTextBoxColumn.HeaderText = "Valor11";
            this.valor11DataGridViewTextBoxColumn.MinimumWidth = 80;
            this.valor11DataGridViewTextBoxColumn.Name = "valor11DataGridViewTextBoxColumn";
            this.valor11DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // valor12DataGridViewTextBoxColumn
            // 
            this.valor12DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.valor12DataGridViewTextBoxColumn.DataPropertyName = "Valor12";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.valor12DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle16;
            this.valor12DataGridViewTextBoxColumn.HeaderText = "Valor12";
            this.valor12DataGridViewTextBoxColumn.MinimumWidth = 75;
            this.valor12DataGridViewTextBoxColumn.Name = "valor12DataGridViewTextBoxColumn";
            this.valor12DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // valorTotalDataGridViewTextBoxColumn
            // 
            this.valorTotalDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.valorTotalDataGridViewTextBoxColumn.DataPropertyName = "ValorTotal";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.valorTotalDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle17;
            this.valorTotalDataGridViewTextBoxColumn.HeaderText = "ValorTotal";
            this.valorTotalDataGridViewTextBoxColumn.MinimumWidth = 75;
            this.valorTotalDataGridViewTextBoxColumn.Name = "valorTotalDataGridViewTextBoxColumn";
            this.valorTotalDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorTotalDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // mnContexto
            // 
            this.mnContexto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miCopiar,
            this.miColar});
            this.mnContexto.Name = "mnContexto";
            this.mnContexto.Size = new System.Drawing.Size(152, 48);
            // 
            // miCopiar
            // 
            this.miCopiar.Name = "miCopiar";
            this.miCopiar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.miCopiar.Size = new System.Drawing.Size(151, 22);
            this.miCopiar.Text = "Copiar";
            this.miCopiar.Click += new System.EventHandler(this.miCopiar_Click);
            // 
            // miColar
            // 
            this.miColar.Name = "miColar";
            this.miColar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.miColar.Size = new System.Drawing.Size(151, 22);
            this.miColar.Text = "Colar";
            this.miColar.Click += new System.EventHandler(this.miColar_Click);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ValbeRex.ViewModels.OrcamentoViewModel.VerbaVM);
            // 
            // lbNumero
            // 
            this.lbNumero.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNumero.AutoSize = true;
            this.lbNumero.Location = new System.Drawing.Point(3, 4);
            this.lbNumero.Name = "lbNumero";
            this.lbNumero.Size = new System.Drawing.Size(48, 13);
            this.lbNumero.TabIndex = 16;
            this.lbNumero.Text = "Número:";
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btAcoes);
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Location = new System.Drawing.Point(4, 649);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(1598, 33);
            this.panelBotoes.TabIndex = 1;
            // 
            // btAcoes
            // 
            this.btAcoes.Location = new System.Drawing.Point(0, 5);
            this.btAcoes.Margin = new System.Windows.Forms.Padding(0, 5, 3, 5);
            this.btAcoes.Name = "btAcoes";
            this.btAcoes.Size = new System.Drawing.Size(106, 23);
            this.btAcoes.TabIndex = 2;
            this.btAcoes.Text = "Outras ações...";
            this.btAcoes.UseVisualStyleBackColor = true;
            this.btAcoes.Click += new System.EventHandler(this.btAcoes_Click);
            // 
            // mnAcoes
            // 
            this.mnAcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miImportarValoresDoDRE,
            this.miExportarParaExcel,
            this.miExportarParaPdf});
            this.mnAcoes.Name = "mnAcoes";
            this.mnAcoes.Size = new System.Drawing.Size(381, 70);
            // 
            // miImportarValoresDoDRE
            // 
            this.miImportarValoresDoDRE.Name = "miImportarValoresDoDRE";
            this.miImportarValoresDoDRE.Size = new System.Drawing.Size(380, 22);
            this.miImportarValoresDoDRE.Text = "Importar valores do DRE (mesmo período do ano anterior)";
            this.miImportarValoresDoDRE.Click += new System.EventHandler(this.miImportarValoresDoDRE_Click);
            // 
            // miExportarParaExcel
            // 
            this.miExportarParaExcel.Name = "miExportarParaExcel";
            this.miExportarParaExcel.Size = new System.Drawing.Size(380, 22);
            this.miExportarParaExcel.Text = "Exportar para Excel";
            this.miExportarParaExcel.Click += new System.EventHandler(this.miExportarParaExcel_Click);
            // 
            // miExportarParaPdf
            // 
            this.miExportarParaPdf.Name = "miExportarParaPdf";
            this.miExportarParaPdf.Size = new System.Drawing.Size(380, 22);
            this.miExportarParaPdf.Text = "Exportar para Pdf";
            this.miExportarParaPdf.Click += new System.EventHandler(this.miExportarParaPdf_Click);
            // 
            // panelLayoutExterno
            // 
            this.panelLayoutExterno.AutoSize = true;
            this.panelLayoutExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutExterno.ColumnCount = 1;
            this.panelLayoutExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelLayoutExterno.Controls.Add(this.panelPrincipal, 0, 0);
            this.panelLayoutExterno.Location = new System.Drawing.Point(0, 0);
            this.panelLayoutExterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelLayoutExterno.Name = "panelLayoutExterno";
            this.panelLayoutExterno.Padding = new System.Windows.Forms.Padding(4);
            this.panelLayoutExterno.RowCount = 2;
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutExterno.Size = new System.Drawing.Size(1606, 686);
            this.panelLayoutExterno.TabIndex = 2;
            // 
            // timer
            // 
            this.timer.Interval = 750;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // OrcamentoView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(1604, 665);
            this.Controls.Add(this.panelLayoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OrcamentoView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "131 - Manutenção de orçamento";
            this.Load += new System.EventHandler(this.view_Load);
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            this.panelLayoutInterno.ResumeLayout(false);
            this.panelLayoutInterno.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.mnContexto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.mnAcoes.ResumeLayout(false);
            this.panelLayoutExterno.ResumeLayout(false);
            this.panelLayoutExterno.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbTitulo;
        private System.Windows.Forms.Label lbTitulo;
        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.TableLayoutPanel panelLayoutInterno;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbNomesDasEmpresas;
        private System.Windows.Forms.Label lbCentrosDeCustos;
        private System.Windows.Forms.Label lbUnidadesDeNegocio;
        private System.Windows.Forms.Label lbNomesDasUnidadesDeNegocio;
        private System.Windows.Forms.Label lbNomesDosCentrosDeCustos;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.Label lbDescricaoDoPeriodo;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Label lbNumeroEVersao;
        private System.Windows.Forms.Button btAcoes;
        private System.Windows.Forms.ContextMenuStrip mnAcoes;
        private System.Windows.Forms.ToolStripMenuItem miExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem miExportarParaPdf;
        private System.Windows.Forms.ToolStripMenuItem miImportarValoresDoDRE;
        private System.Windows.Forms.Label lbAbrangencia;
        private System.Windows.Forms.ComboBox cbAbrangencia;
        private System.Windows.Forms.ContextMenuStrip mnContexto;
        private System.Windows.Forms.ToolStripMenuItem miCopiar;
        private System.Windows.Forms.ToolStripMenuItem miColar;
        private System.Windows.Forms.TableLayoutPanel panelLayoutExterno;
        private System.Windows.Forms.CheckBox ckIsVerbasZeradasVisiveis;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDaContaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor01DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor02DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor03DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor04DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor05DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor06DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor07DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor08DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor09DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor10DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor11DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor12DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorTotalDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label lbNumero;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TextBox tbLocalizar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer timer;
    }
}
