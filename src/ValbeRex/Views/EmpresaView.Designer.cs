namespace ValbeRex.Views {
  partial class EmpresaView {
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
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmpresaView));
      this.dlgLogotipo = new System.Windows.Forms.OpenFileDialog();
      this.btSalvar = new System.Windows.Forms.Button();
      this.btCancelar = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.lbGGN = new System.Windows.Forms.Label();
      this.tbGGN = new System.Windows.Forms.MaskedTextBox();
      this.tbCpfProdutorRural = new System.Windows.Forms.MaskedTextBox();
      this.lbCpfProdutorRural = new System.Windows.Forms.Label();
      this.tbEmail = new System.Windows.Forms.TextBox();
      this.tbTelefone = new System.Windows.Forms.MaskedTextBox();
      this.label11 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.cbAtividadePrincipal = new System.Windows.Forms.ComboBox();
      this.label10 = new System.Windows.Forms.Label();
      this.chAtiva = new System.Windows.Forms.CheckBox();
      this.tabEmpresa = new System.Windows.Forms.TabControl();
      this.tabEndereco = new System.Windows.Forms.TabPage();
      this.gridEnderecos = new System.Windows.Forms.DataGridView();
      this.enderecosBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.btAlterarEndereco = new System.Windows.Forms.Button();
      this.btIncluirEndereco = new System.Windows.Forms.Button();
      this.btExcluirEndereco = new System.Windows.Forms.Button();
      this.tabLogotipo = new System.Windows.Forms.TabPage();
      this.btSelecionarLogotipo = new System.Windows.Forms.Button();
      this.imLogotipo = new System.Windows.Forms.PictureBox();
      this.btRemoverLogotipo = new System.Windows.Forms.Button();
      this.label5 = new System.Windows.Forms.Label();
      this.tabNFSe = new System.Windows.Forms.TabPage();
      this.panelLayoutNFSe = new System.Windows.Forms.TableLayoutPanel();
      this.cbAmbienteNFSe = new System.Windows.Forms.ComboBox();
      this.lbAmbienteNFSe = new System.Windows.Forms.Label();
      this.cbPossuiIncentivoFiscalMunicipio = new System.Windows.Forms.ComboBox();
      this.lbPossuiIncentivoFiscalMunicipio = new System.Windows.Forms.Label();
      this.panelRegimeTributacao = new System.Windows.Forms.FlowLayoutPanel();
      this.cbRegimeTributacao = new System.Windows.Forms.ComboBox();
      this.btRemoverRegimeTributacao = new System.Windows.Forms.Button();
      this.cbMunicipioNFSe = new System.Windows.Forms.ComboBox();
      this.label7 = new System.Windows.Forms.Label();
      this.panelNaturezaTributacao = new System.Windows.Forms.FlowLayoutPanel();
      this.cbNaturezaTributacaoMunicipal = new System.Windows.Forms.ComboBox();
      this.btRemoverNaturezaTributacao = new System.Windows.Forms.Button();
      this.lbRegimeTributacao = new System.Windows.Forms.Label();
      this.lbOptanteSimplesNacional = new System.Windows.Forms.Label();
      this.lbNaturezaTributacaoMunicipal = new System.Windows.Forms.Label();
      this.cbOptanteSimplesNacional = new System.Windows.Forms.ComboBox();
      this.tbSerieNFSe = new System.Windows.Forms.TextBox();
      this.lbSerieNFSe = new System.Windows.Forms.Label();
      this.lbNumeroCertificadoNFSe = new System.Windows.Forms.Label();
      this.tbNumeroCertificadoNFSe = new System.Windows.Forms.TextBox();
      this.lbSenhaWebServiceNFSe = new System.Windows.Forms.Label();
      this.lbUrlWebServiceHomologacaoNFSe = new System.Windows.Forms.Label();
      this.lbUrlWebServiceNFSe = new System.Windows.Forms.Label();
      this.tbSenhaWebServiceNFSe = new System.Windows.Forms.TextBox();
      this.tbUrlWebServiceHomologacaoNFSe = new System.Windows.Forms.TextBox();
      this.tbUrlWebServiceNFSe = new System.Windows.Forms.TextBox();
      this.tabNFe = new System.Windows.Forms.TabPage();
      this.label14 = new System.Windows.Forms.Label();
      this.cbRegimeTributario = new System.Windows.Forms.ComboBox();
      this.btDesvincularCertificadoNFe = new System.Windows.Forms.Button();
      this.btSelecionarCertificadoNFe = new System.Windows.Forms.Button();
      this.tbNomeCertificadoNFe = new System.Windows.Forms.TextBox();
      this.label13 = new System.Windows.Forms.Label();
      this.tabCTe = new System.Windows.Forms.TabPage();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.tbRntrc = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.label19 = new System.Windows.Forms.Label();
      this.tbNumeroCertificadoCTe = new System.Windows.Forms.TextBox();
      this.rbJuridica = new System.Windows.Forms.RadioButton();
      this.rbFisica = new System.Windows.Forms.RadioButton();
      this.tbCnpjCpf = new System.Windows.Forms.MaskedTextBox();
      this.lbCnpjCpf = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.tbRazaoSocial = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.tbNome = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.EnderecoCompleto1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.NomeDoMunicipioESiglaDoEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Cep = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.groupBox1.SuspendLayout();
      this.tabEmpresa.SuspendLayout();
      this.tabEndereco.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridEnderecos)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.enderecosBindingSource)).BeginInit();
      this.tabLogotipo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.imLogotipo)).BeginInit();
      this.tabNFSe.SuspendLayout();
      this.panelLayoutNFSe.SuspendLayout();
      this.panelRegimeTributacao.SuspendLayout();
      this.panelNaturezaTributacao.SuspendLayout();
      this.tabNFe.SuspendLayout();
      this.tabCTe.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // dlgLogotipo
      // 
      this.dlgLogotipo.DefaultExt = "All files (*.*)|*.*";
      this.dlgLogotipo.Filter = "JPG (*.jpg)|*.jpg";
      this.dlgLogotipo.Title = "Selecione a imagem";
      // 
      // btSalvar
      // 
      this.btSalvar.AutoSize = true;
      this.btSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btSalvar.Location = new System.Drawing.Point(635, 593);
      this.btSalvar.Name = "btSalvar";
      this.btSalvar.Size = new System.Drawing.Size(75, 23);
      this.btSalvar.TabIndex = 1;
      this.btSalvar.Text = "&Salvar";
      this.btSalvar.UseVisualStyleBackColor = true;
      this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
      // 
      // btCancelar
      // 
      this.btCancelar.AutoSize = true;
      this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btCancelar.Location = new System.Drawing.Point(720, 593);
      this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.btCancelar.Name = "btCancelar";
      this.btCancelar.Size = new System.Drawing.Size(75, 23);
      this.btCancelar.TabIndex = 2;
      this.btCancelar.Text = "&Cancelar";
      this.btCancelar.UseVisualStyleBackColor = true;
      // 
      // groupBox1
      // 
      this.groupBox1.AutoSize = true;
      this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.groupBox1.Controls.Add(this.lbGGN);
      this.groupBox1.Controls.Add(this.tbGGN);
      this.groupBox1.Controls.Add(this.tbCpfProdutorRural);
      this.groupBox1.Controls.Add(this.lbCpfProdutorRural);
      this.groupBox1.Controls.Add(this.tbEmail);
      this.groupBox1.Controls.Add(this.tbTelefone);
      this.groupBox1.Controls.Add(this.label11);
      this.groupBox1.Controls.Add(this.label12);
      this.groupBox1.Controls.Add(this.cbAtividadePrincipal);
      this.groupBox1.Controls.Add(this.label10);
      this.groupBox1.Controls.Add(this.chAtiva);
      this.groupBox1.Controls.Add(this.tabEmpresa);
      this.groupBox1.Controls.Add(this.rbJuridica);
      this.groupBox1.Controls.Add(this.rbFisica);
      this.groupBox1.Controls.Add(this.tbCnpjCpf);
      this.groupBox1.Controls.Add(this.lbCnpjCpf);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.tbRazaoSocial);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.tbNome);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Location = new System.Drawing.Point(12, 12);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(791, 575);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      // 
      // lbGGN
      // 
      this.lbGGN.AutoSize = true;
      this.lbGGN.Location = new System.Drawing.Point(504, 83);
      this.lbGGN.Name = "lbGGN";
      this.lbGGN.Size = new System.Drawing.Size(32, 13);
      this.lbGGN.TabIndex = 20;
      this.lbGGN.Text = "GGN:";
      this.lbGGN.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // tbGGN
      // 
      this.tbGGN.Location = new System.Drawing.Point(540, 75);
      this.tbGGN.Mask = "0000000000000";
      this.tbGGN.Name = "tbGGN";
      this.tbGGN.PromptChar = ' ';
      this.tbGGN.Size = new System.Drawing.Size(137, 21);
      this.tbGGN.TabIndex = 19;
      // 
      // tbCpfProdutorRural
      // 
      this.tbCpfProdutorRural.Location = new System.Drawing.Point(540, 100);
      this.tbCpfProdutorRural.Mask = "000,000,000-00";
      this.tbCpfProdutorRural.Name = "tbCpfProdutorRural";
      this.tbCpfProdutorRural.PromptChar = ' ';
      this.tbCpfProdutorRural.Size = new System.Drawing.Size(104, 21);
      this.tbCpfProdutorRural.TabIndex = 11;
      this.tbCpfProdutorRural.Enter += new System.EventHandler(this.tbCpfProdutorRural_Enter);
      // 
      // lbCpfProdutorRural
      // 
      this.lbCpfProdutorRural.AutoSize = true;
      this.lbCpfProdutorRural.Location = new System.Drawing.Point(505, 104);
      this.lbCpfProdutorRural.Name = "lbCpfProdutorRural";
      this.lbCpfProdutorRural.Size = new System.Drawing.Size(30, 13);
      this.lbCpfProdutorRural.TabIndex = 10;
      this.lbCpfProdutorRural.Text = "CPF:";
      this.lbCpfProdutorRural.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // tbEmail
      // 
      this.tbEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
      this.tbEmail.Location = new System.Drawing.Point(130, 157);
      this.tbEmail.MaxLength = 255;
      this.tbEmail.Name = "tbEmail";
      this.tbEmail.Size = new System.Drawing.Size(514, 21);
      this.tbEmail.TabIndex = 17;
      // 
      // tbTelefone
      // 
      this.tbTelefone.Location = new System.Drawing.Point(540, 127);
      this.tbTelefone.Mask = "(00) 0000-0000";
      this.tbTelefone.Name = "tbTelefone";
      this.tbTelefone.PromptChar = ' ';
      this.tbTelefone.Size = new System.Drawing.Size(104, 21);
      this.tbTelefone.TabIndex = 15;
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(80, 161);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(39, 13);
      this.label11.TabIndex = 16;
      this.label11.Text = "E-mail:";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(482, 131);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(53, 13);
      this.label12.TabIndex = 14;
      this.label12.Text = "Telefone:";
      this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // cbAtividadePrincipal
      // 
      this.cbAtividadePrincipal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbAtividadePrincipal.FormattingEnabled = true;
      this.cbAtividadePrincipal.Location = new System.Drawing.Point(130, 127);
      this.cbAtividadePrincipal.Name = "cbAtividadePrincipal";
      this.cbAtividadePrincipal.Size = new System.Drawing.Size(227, 21);
      this.cbAtividadePrincipal.TabIndex = 13;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(21, 131);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(107, 13);
      this.label10.TabIndex = 12;
      this.label10.Text = "Atividade principal: *";
      this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // chAtiva
      // 
      this.chAtiva.AutoSize = true;
      this.chAtiva.CheckAlign = System.Drawing.ContentAlignment.TopRight;
      this.chAtiva.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chAtiva.Location = new System.Drawing.Point(718, 19);
      this.chAtiva.Name = "chAtiva";
      this.chAtiva.Size = new System.Drawing.Size(58, 17);
      this.chAtiva.TabIndex = 0;
      this.chAtiva.TabStop = false;
      this.chAtiva.Text = "Ativa: ";
      this.chAtiva.UseVisualStyleBackColor = true;
      // 
      // tabEmpresa
      // 
      this.tabEmpresa.Controls.Add(this.tabEndereco);
      this.tabEmpresa.Controls.Add(this.tabLogotipo);
      this.tabEmpresa.Controls.Add(this.tabNFSe);
      this.tabEmpresa.Controls.Add(this.tabNFe);
      this.tabEmpresa.Controls.Add(this.tabCTe);
      this.tabEmpresa.Location = new System.Drawing.Point(3, 184);
      this.tabEmpresa.Name = "tabEmpresa";
      this.tabEmpresa.SelectedIndex = 0;
      this.tabEmpresa.Size = new System.Drawing.Size(782, 371);
      this.tabEmpresa.TabIndex = 18;
      // 
      // tabEndereco
      // 
      this.tabEndereco.Controls.Add(this.gridEnderecos);
      this.tabEndereco.Controls.Add(this.btAlterarEndereco);
      this.tabEndereco.Controls.Add(this.btIncluirEndereco);
      this.tabEndereco.Controls.Add(this.btExcluirEndereco);
      this.tabEndereco.Location = new System.Drawing.Point(4, 22);
      this.tabEndereco.Name = "tabEndereco";
      this.tabEndereco.Padding = new System.Windows.Forms.Padding(3);
      this.tabEndereco.Size = new System.Drawing.Size(774, 345);
      this.tabEndereco.TabIndex = 0;
      this.tabEndereco.Text = "Endereços";
      this.tabEndereco.UseVisualStyleBackColor = true;
      // 
      // gridEnderecos
      // 
      this.gridEnderecos.AllowUserToAddRows = false;
      this.gridEnderecos.AllowUserToDeleteRows = false;
      this.gridEnderecos.AllowUserToResizeRows = false;
      this.gridEnderecos.AutoGenerateColumns = false;
      this.gridEnderecos.BackgroundColor = System.Drawing.Color.White;
      this.gridEnderecos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.gridEnderecos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
      this.gridEnderecos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.gridEnderecos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.gridEnderecos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.gridEnderecos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EnderecoCompleto1,
            this.NomeDoMunicipioESiglaDoEstado,
            this.Cep});
      this.gridEnderecos.DataSource = this.enderecosBindingSource;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.gridEnderecos.DefaultCellStyle = dataGridViewCellStyle2;
      this.gridEnderecos.GridColor = System.Drawing.SystemColors.ControlLight;
      this.gridEnderecos.Location = new System.Drawing.Point(3, 3);
      this.gridEnderecos.Margin = new System.Windows.Forms.Padding(0);
      this.gridEnderecos.MultiSelect = false;
      this.gridEnderecos.Name = "gridEnderecos";
      this.gridEnderecos.RowHeadersVisible = false;
      this.gridEnderecos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.gridEnderecos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.gridEnderecos.ShowEditingIcon = false;
      this.gridEnderecos.ShowRowErrors = false;
      this.gridEnderecos.Size = new System.Drawing.Size(766, 249);
      this.gridEnderecos.TabIndex = 0;
      this.gridEnderecos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridEnderecos_CellDoubleClick);
      this.gridEnderecos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridEnderecos_KeyDown);
      // 
      // enderecosBindingSource
      // 
      this.enderecosBindingSource.DataSource = typeof(ValbeRex.ViewModels.EmpresaViewModel.EnderecoVM);
      // 
      // btAlterarEndereco
      // 
      this.btAlterarEndereco.AutoSize = true;
      this.btAlterarEndereco.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btAlterarEndereco.FlatAppearance.BorderSize = 0;
      this.btAlterarEndereco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btAlterarEndereco.Image = ((System.Drawing.Image)(resources.GetObject("btAlterarEndereco.Image")));
      this.btAlterarEndereco.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btAlterarEndereco.Location = new System.Drawing.Point(101, 263);
      this.btAlterarEndereco.Name = "btAlterarEndereco";
      this.btAlterarEndereco.Size = new System.Drawing.Size(63, 25);
      this.btAlterarEndereco.TabIndex = 2;
      this.btAlterarEndereco.Text = "Alterar";
      this.btAlterarEndereco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btAlterarEndereco.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btAlterarEndereco.UseCompatibleTextRendering = true;
      this.btAlterarEndereco.UseVisualStyleBackColor = true;
      this.btAlterarEndereco.Click += new System.EventHandler(this.btAlterarEndereco_Click);
      // 
      // btIncluirEndereco
      // 
      this.btIncluirEndereco.AutoSize = true;
      this.btIncluirEndereco.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btIncluirEndereco.FlatAppearance.BorderSize = 0;
      this.btIncluirEndereco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btIncluirEndereco.Image = ((System.Drawing.Image)(resources.GetObject("btIncluirEndereco.Image")));
      this.btIncluirEndereco.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btIncluirEndereco.Location = new System.Drawing.Point(3, 263);
      this.btIncluirEndereco.Name = "btIncluirEndereco";
      this.btIncluirEndereco.Size = new System.Drawing.Size(76, 25);
      this.btIncluirEndereco.TabIndex = 1;
      this.btIncluirEndereco.Text = "Adicionar";
      this.btIncluirEndereco.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btIncluirEndereco.UseCompatibleTextRendering = true;
      this.btIncluirEndereco.UseVisualStyleBackColor = true;
      this.btIncluirEndereco.Click += new System.EventHandler(this.btIncluirEndereco_Click);
      // 
      // btExcluirEndereco
      // 
      this.btExcluirEndereco.AutoSize = true;
      this.btExcluirEndereco.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btExcluirEndereco.FlatAppearance.BorderSize = 0;
      this.btExcluirEndereco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btExcluirEndereco.Image = ((System.Drawing.Image)(resources.GetObject("btExcluirEndereco.Image")));
      this.btExcluirEndereco.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btExcluirEndereco.Location = new System.Drawing.Point(186, 263);
      this.btExcluirEndereco.Name = "btExcluirEndereco";
      this.btExcluirEndereco.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
      this.btExcluirEndereco.Size = new System.Drawing.Size(85, 25);
      this.btExcluirEndereco.TabIndex = 3;
      this.btExcluirEndereco.Text = "Remover";
      this.btExcluirEndereco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btExcluirEndereco.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btExcluirEndereco.UseCompatibleTextRendering = true;
      this.btExcluirEndereco.UseVisualStyleBackColor = true;
      this.btExcluirEndereco.Click += new System.EventHandler(this.btExcluirEndereco_Click);
      // 
      // tabLogotipo
      // 
      this.tabLogotipo.Controls.Add(this.btSelecionarLogotipo);
      this.tabLogotipo.Controls.Add(this.imLogotipo);
      this.tabLogotipo.Controls.Add(this.btRemoverLogotipo);
      this.tabLogotipo.Controls.Add(this.label5);
      this.tabLogotipo.Location = new System.Drawing.Point(4, 22);
      this.tabLogotipo.Name = "tabLogotipo";
      this.tabLogotipo.Padding = new System.Windows.Forms.Padding(3);
      this.tabLogotipo.Size = new System.Drawing.Size(774, 345);
      this.tabLogotipo.TabIndex = 1;
      this.tabLogotipo.Text = "Logotipo";
      this.tabLogotipo.UseVisualStyleBackColor = true;
      // 
      // btSelecionarLogotipo
      // 
      this.btSelecionarLogotipo.AutoSize = true;
      this.btSelecionarLogotipo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btSelecionarLogotipo.FlatAppearance.BorderSize = 0;
      this.btSelecionarLogotipo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btSelecionarLogotipo.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarLogotipo.Image")));
      this.btSelecionarLogotipo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btSelecionarLogotipo.Location = new System.Drawing.Point(6, 269);
      this.btSelecionarLogotipo.Name = "btSelecionarLogotipo";
      this.btSelecionarLogotipo.Padding = new System.Windows.Forms.Padding(0, 0, 7, 0);
      this.btSelecionarLogotipo.Size = new System.Drawing.Size(88, 25);
      this.btSelecionarLogotipo.TabIndex = 0;
      this.btSelecionarLogotipo.Text = "Selecionar";
      this.btSelecionarLogotipo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btSelecionarLogotipo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btSelecionarLogotipo.UseCompatibleTextRendering = true;
      this.btSelecionarLogotipo.UseVisualStyleBackColor = true;
      this.btSelecionarLogotipo.Click += new System.EventHandler(this.btSelecionarLogotipo_Click);
      // 
      // imLogotipo
      // 
      this.imLogotipo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.imLogotipo.Dock = System.Windows.Forms.DockStyle.Top;
      this.imLogotipo.Location = new System.Drawing.Point(3, 3);
      this.imLogotipo.Name = "imLogotipo";
      this.imLogotipo.Size = new System.Drawing.Size(768, 248);
      this.imLogotipo.TabIndex = 19;
      this.imLogotipo.TabStop = false;
      // 
      // btRemoverLogotipo
      // 
      this.btRemoverLogotipo.AutoSize = true;
      this.btRemoverLogotipo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btRemoverLogotipo.FlatAppearance.BorderSize = 0;
      this.btRemoverLogotipo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btRemoverLogotipo.Image = ((System.Drawing.Image)(resources.GetObject("btRemoverLogotipo.Image")));
      this.btRemoverLogotipo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btRemoverLogotipo.Location = new System.Drawing.Point(121, 269);
      this.btRemoverLogotipo.Name = "btRemoverLogotipo";
      this.btRemoverLogotipo.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
      this.btRemoverLogotipo.Size = new System.Drawing.Size(90, 25);
      this.btRemoverLogotipo.TabIndex = 1;
      this.btRemoverLogotipo.Text = "Remover";
      this.btRemoverLogotipo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btRemoverLogotipo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btRemoverLogotipo.UseCompatibleTextRendering = true;
      this.btRemoverLogotipo.UseVisualStyleBackColor = true;
      this.btRemoverLogotipo.Click += new System.EventHandler(this.btRemoverLogotipo_Click);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Enabled = false;
      this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label5.Location = new System.Drawing.Point(372, 254);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(68, 12);
      this.label5.TabIndex = 2;
      this.label5.Text = "máx. (130 x 80)";
      // 
      // tabNFSe
      // 
      this.tabNFSe.Controls.Add(this.panelLayoutNFSe);
      this.tabNFSe.Location = new System.Drawing.Point(4, 22);
      this.tabNFSe.Name = "tabNFSe";
      this.tabNFSe.Padding = new System.Windows.Forms.Padding(3);
      this.tabNFSe.Size = new System.Drawing.Size(774, 345);
      this.tabNFSe.TabIndex = 2;
      this.tabNFSe.Text = "NFS-e";
      this.tabNFSe.UseVisualStyleBackColor = true;
      // 
      // panelLayoutNFSe
      // 
      this.panelLayoutNFSe.AutoSize = true;
      this.panelLayoutNFSe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.panelLayoutNFSe.ColumnCount = 2;
      this.panelLayoutNFSe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.panelLayoutNFSe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.panelLayoutNFSe.Controls.Add(this.cbAmbienteNFSe, 1, 7);
      this.panelLayoutNFSe.Controls.Add(this.lbAmbienteNFSe, 0, 7);
      this.panelLayoutNFSe.Controls.Add(this.cbPossuiIncentivoFiscalMunicipio, 1, 6);
      this.panelLayoutNFSe.Controls.Add(this.lbPossuiIncentivoFiscalMunicipio, 0, 6);
      this.panelLayoutNFSe.Controls.Add(this.panelRegimeTributacao, 1, 5);
      this.panelLayoutNFSe.Controls.Add(this.cbMunicipioNFSe, 1, 0);
      this.panelLayoutNFSe.Controls.Add(this.label7, 0, 0);
      this.panelLayoutNFSe.Controls.Add(this.panelNaturezaTributacao, 1, 4);
      this.panelLayoutNFSe.Controls.Add(this.lbRegimeTributacao, 0, 5);
      this.panelLayoutNFSe.Controls.Add(this.lbOptanteSimplesNacional, 0, 3);
      this.panelLayoutNFSe.Controls.Add(this.lbNaturezaTributacaoMunicipal, 0, 4);
      this.panelLayoutNFSe.Controls.Add(this.cbOptanteSimplesNacional, 1, 3);
      this.panelLayoutNFSe.Controls.Add(this.tbSerieNFSe, 1, 2);
      this.panelLayoutNFSe.Controls.Add(this.lbSerieNFSe, 0, 2);
      this.panelLayoutNFSe.Controls.Add(this.lbNumeroCertificadoNFSe, 0, 1);
      this.panelLayoutNFSe.Controls.Add(this.tbNumeroCertificadoNFSe, 1, 1);
      this.panelLayoutNFSe.Controls.Add(this.lbSenhaWebServiceNFSe, 0, 10);
      this.panelLayoutNFSe.Controls.Add(this.lbUrlWebServiceHomologacaoNFSe, 0, 9);
      this.panelLayoutNFSe.Controls.Add(this.lbUrlWebServiceNFSe, 0, 8);
      this.panelLayoutNFSe.Controls.Add(this.tbSenhaWebServiceNFSe, 1, 10);
      this.panelLayoutNFSe.Controls.Add(this.tbUrlWebServiceHomologacaoNFSe, 1, 9);
      this.panelLayoutNFSe.Controls.Add(this.tbUrlWebServiceNFSe, 1, 8);
      this.panelLayoutNFSe.Location = new System.Drawing.Point(17, 18);
      this.panelLayoutNFSe.Name = "panelLayoutNFSe";
      this.panelLayoutNFSe.RowCount = 11;
      this.panelLayoutNFSe.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.panelLayoutNFSe.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.panelLayoutNFSe.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.panelLayoutNFSe.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.panelLayoutNFSe.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.panelLayoutNFSe.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.panelLayoutNFSe.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.panelLayoutNFSe.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.panelLayoutNFSe.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.panelLayoutNFSe.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.panelLayoutNFSe.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.panelLayoutNFSe.Size = new System.Drawing.Size(754, 297);
      this.panelLayoutNFSe.TabIndex = 16;
      // 
      // cbAmbienteNFSe
      // 
      this.cbAmbienteNFSe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbAmbienteNFSe.FormattingEnabled = true;
      this.cbAmbienteNFSe.Location = new System.Drawing.Point(220, 192);
      this.cbAmbienteNFSe.Name = "cbAmbienteNFSe";
      this.cbAmbienteNFSe.Size = new System.Drawing.Size(205, 21);
      this.cbAmbienteNFSe.TabIndex = 26;
      // 
      // lbAmbienteNFSe
      // 
      this.lbAmbienteNFSe.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lbAmbienteNFSe.AutoSize = true;
      this.lbAmbienteNFSe.ForeColor = System.Drawing.Color.Black;
      this.lbAmbienteNFSe.Location = new System.Drawing.Point(3, 196);
      this.lbAmbienteNFSe.MinimumSize = new System.Drawing.Size(211, 13);
      this.lbAmbienteNFSe.Name = "lbAmbienteNFSe";
      this.lbAmbienteNFSe.Size = new System.Drawing.Size(211, 13);
      this.lbAmbienteNFSe.TabIndex = 17;
      this.lbAmbienteNFSe.Text = "Ambiente: *";
      this.lbAmbienteNFSe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cbPossuiIncentivoFiscalMunicipio
      // 
      this.cbPossuiIncentivoFiscalMunicipio.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
      this.cbPossuiIncentivoFiscalMunicipio.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbPossuiIncentivoFiscalMunicipio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbPossuiIncentivoFiscalMunicipio.FormattingEnabled = true;
      this.cbPossuiIncentivoFiscalMunicipio.Location = new System.Drawing.Point(220, 165);
      this.cbPossuiIncentivoFiscalMunicipio.Name = "cbPossuiIncentivoFiscalMunicipio";
      this.cbPossuiIncentivoFiscalMunicipio.Size = new System.Drawing.Size(71, 21);
      this.cbPossuiIncentivoFiscalMunicipio.TabIndex = 15;
      // 
      // lbPossuiIncentivoFiscalMunicipio
      // 
      this.lbPossuiIncentivoFiscalMunicipio.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lbPossuiIncentivoFiscalMunicipio.AutoSize = true;
      this.lbPossuiIncentivoFiscalMunicipio.ForeColor = System.Drawing.Color.Black;
      this.lbPossuiIncentivoFiscalMunicipio.Location = new System.Drawing.Point(3, 169);
      this.lbPossuiIncentivoFiscalMunicipio.MinimumSize = new System.Drawing.Size(211, 13);
      this.lbPossuiIncentivoFiscalMunicipio.Name = "lbPossuiIncentivoFiscalMunicipio";
      this.lbPossuiIncentivoFiscalMunicipio.Size = new System.Drawing.Size(211, 13);
      this.lbPossuiIncentivoFiscalMunicipio.TabIndex = 14;
      this.lbPossuiIncentivoFiscalMunicipio.Text = "Possui incentivo fiscal: *";
      this.lbPossuiIncentivoFiscalMunicipio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // panelRegimeTributacao
      // 
      this.panelRegimeTributacao.AutoSize = true;
      this.panelRegimeTributacao.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.panelRegimeTributacao.Controls.Add(this.cbRegimeTributacao);
      this.panelRegimeTributacao.Controls.Add(this.btRemoverRegimeTributacao);
      this.panelRegimeTributacao.Location = new System.Drawing.Point(217, 135);
      this.panelRegimeTributacao.Margin = new System.Windows.Forms.Padding(0);
      this.panelRegimeTributacao.Name = "panelRegimeTributacao";
      this.panelRegimeTributacao.Size = new System.Drawing.Size(387, 27);
      this.panelRegimeTributacao.TabIndex = 11;
      // 
      // cbRegimeTributacao
      // 
      this.cbRegimeTributacao.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
      this.cbRegimeTributacao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbRegimeTributacao.DisplayMember = "Descricao";
      this.cbRegimeTributacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbRegimeTributacao.FormattingEnabled = true;
      this.cbRegimeTributacao.Location = new System.Drawing.Point(3, 3);
      this.cbRegimeTributacao.Name = "cbRegimeTributacao";
      this.cbRegimeTributacao.Size = new System.Drawing.Size(354, 21);
      this.cbRegimeTributacao.TabIndex = 0;
      this.cbRegimeTributacao.ValueMember = "Id";
      // 
      // btRemoverRegimeTributacao
      // 
      this.btRemoverRegimeTributacao.FlatAppearance.BorderSize = 0;
      this.btRemoverRegimeTributacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btRemoverRegimeTributacao.Image = ((System.Drawing.Image)(resources.GetObject("btRemoverRegimeTributacao.Image")));
      this.btRemoverRegimeTributacao.Location = new System.Drawing.Point(363, 3);
      this.btRemoverRegimeTributacao.Name = "btRemoverRegimeTributacao";
      this.btRemoverRegimeTributacao.Size = new System.Drawing.Size(21, 21);
      this.btRemoverRegimeTributacao.TabIndex = 1;
      this.btRemoverRegimeTributacao.TabStop = false;
      this.toolTip.SetToolTip(this.btRemoverRegimeTributacao, "Remover");
      this.btRemoverRegimeTributacao.UseVisualStyleBackColor = true;
      this.btRemoverRegimeTributacao.Click += new System.EventHandler(this.btRemoverRegime_Click);
      // 
      // cbMunicipioNFSe
      // 
      this.cbMunicipioNFSe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
      this.cbMunicipioNFSe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbMunicipioNFSe.DisplayMember = "Caption";
      this.cbMunicipioNFSe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbMunicipioNFSe.FormattingEnabled = true;
      this.cbMunicipioNFSe.Location = new System.Drawing.Point(220, 3);
      this.cbMunicipioNFSe.Name = "cbMunicipioNFSe";
      this.cbMunicipioNFSe.Size = new System.Drawing.Size(186, 21);
      this.cbMunicipioNFSe.TabIndex = 1;
      this.cbMunicipioNFSe.ValueMember = "Id";
      this.cbMunicipioNFSe.SelectionChangeCommitted += new System.EventHandler(this.cbMunicipioNFSe_SelectionChangeCommitted);
      // 
      // label7
      // 
      this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label7.AutoSize = true;
      this.label7.ForeColor = System.Drawing.Color.Black;
      this.label7.Location = new System.Drawing.Point(3, 7);
      this.label7.MinimumSize = new System.Drawing.Size(211, 13);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(211, 13);
      this.label7.TabIndex = 0;
      this.label7.Text = "Município emissão: *";
      this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // panelNaturezaTributacao
      // 
      this.panelNaturezaTributacao.AutoSize = true;
      this.panelNaturezaTributacao.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.panelNaturezaTributacao.Controls.Add(this.cbNaturezaTributacaoMunicipal);
      this.panelNaturezaTributacao.Controls.Add(this.btRemoverNaturezaTributacao);
      this.panelNaturezaTributacao.Location = new System.Drawing.Point(217, 108);
      this.panelNaturezaTributacao.Margin = new System.Windows.Forms.Padding(0);
      this.panelNaturezaTributacao.Name = "panelNaturezaTributacao";
      this.panelNaturezaTributacao.Size = new System.Drawing.Size(387, 27);
      this.panelNaturezaTributacao.TabIndex = 9;
      // 
      // cbNaturezaTributacaoMunicipal
      // 
      this.cbNaturezaTributacaoMunicipal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
      this.cbNaturezaTributacaoMunicipal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbNaturezaTributacaoMunicipal.DisplayMember = "Nome";
      this.cbNaturezaTributacaoMunicipal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbNaturezaTributacaoMunicipal.FormattingEnabled = true;
      this.cbNaturezaTributacaoMunicipal.Location = new System.Drawing.Point(3, 3);
      this.cbNaturezaTributacaoMunicipal.Name = "cbNaturezaTributacaoMunicipal";
      this.cbNaturezaTributacaoMunicipal.Size = new System.Drawing.Size(354, 21);
      this.cbNaturezaTributacaoMunicipal.TabIndex = 0;
      this.cbNaturezaTributacaoMunicipal.ValueMember = "Codigo";
      // 
      // btRemoverNaturezaTributacao
      // 
      this.btRemoverNaturezaTributacao.FlatAppearance.BorderSize = 0;
      this.btRemoverNaturezaTributacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btRemoverNaturezaTributacao.Image = ((System.Drawing.Image)(resources.GetObject("btRemoverNaturezaTributacao.Image")));
      this.btRemoverNaturezaTributacao.Location = new System.Drawing.Point(363, 3);
      this.btRemoverNaturezaTributacao.Name = "btRemoverNaturezaTributacao";
      this.btRemoverNaturezaTributacao.Size = new System.Drawing.Size(21, 21);
      this.btRemoverNaturezaTributacao.TabIndex = 1;
      this.btRemoverNaturezaTributacao.TabStop = false;
      this.toolTip.SetToolTip(this.btRemoverNaturezaTributacao, "Remover");
      this.btRemoverNaturezaTributacao.UseVisualStyleBackColor = true;
      this.btRemoverNaturezaTributacao.Click += new System.EventHandler(this.btRemoverNaturezaTributacao_Click);
      // 
      // lbRegimeTributacao
      // 
      this.lbRegimeTributacao.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lbRegimeTributacao.AutoSize = true;
      this.lbRegimeTributacao.ForeColor = System.Drawing.Color.Black;
      this.lbRegimeTributacao.Location = new System.Drawing.Point(3, 142);
      this.lbRegimeTributacao.MinimumSize = new System.Drawing.Size(211, 13);
      this.lbRegimeTributacao.Name = "lbRegimeTributacao";
      this.lbRegimeTributacao.Size = new System.Drawing.Size(211, 13);
      this.lbRegimeTributacao.TabIndex = 10;
      this.lbRegimeTributacao.Text = "Regime especial de tributação:";
      this.lbRegimeTributacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbOptanteSimplesNacional
      // 
      this.lbOptanteSimplesNacional.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lbOptanteSimplesNacional.AutoSize = true;
      this.lbOptanteSimplesNacional.ForeColor = System.Drawing.Color.Black;
      this.lbOptanteSimplesNacional.Location = new System.Drawing.Point(3, 88);
      this.lbOptanteSimplesNacional.MinimumSize = new System.Drawing.Size(211, 13);
      this.lbOptanteSimplesNacional.Name = "lbOptanteSimplesNacional";
      this.lbOptanteSimplesNacional.Size = new System.Drawing.Size(211, 13);
      this.lbOptanteSimplesNacional.TabIndex = 6;
      this.lbOptanteSimplesNacional.Text = "Optante pelo Simples Nacional: *";
      this.lbOptanteSimplesNacional.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbNaturezaTributacaoMunicipal
      // 
      this.lbNaturezaTributacaoMunicipal.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lbNaturezaTributacaoMunicipal.AutoSize = true;
      this.lbNaturezaTributacaoMunicipal.ForeColor = System.Drawing.Color.Black;
      this.lbNaturezaTributacaoMunicipal.Location = new System.Drawing.Point(3, 115);
      this.lbNaturezaTributacaoMunicipal.MinimumSize = new System.Drawing.Size(211, 13);
      this.lbNaturezaTributacaoMunicipal.Name = "lbNaturezaTributacaoMunicipal";
      this.lbNaturezaTributacaoMunicipal.Size = new System.Drawing.Size(211, 13);
      this.lbNaturezaTributacaoMunicipal.TabIndex = 8;
      this.lbNaturezaTributacaoMunicipal.Text = "Natureza de tributação do ISS: *";
      this.lbNaturezaTributacaoMunicipal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cbOptanteSimplesNacional
      // 
      this.cbOptanteSimplesNacional.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
      this.cbOptanteSimplesNacional.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbOptanteSimplesNacional.DisplayMember = "Caption";
      this.cbOptanteSimplesNacional.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbOptanteSimplesNacional.FormattingEnabled = true;
      this.cbOptanteSimplesNacional.Items.AddRange(new object[] {
            "Sim",
            "Não"});
      this.cbOptanteSimplesNacional.Location = new System.Drawing.Point(220, 84);
      this.cbOptanteSimplesNacional.Name = "cbOptanteSimplesNacional";
      this.cbOptanteSimplesNacional.Size = new System.Drawing.Size(71, 21);
      this.cbOptanteSimplesNacional.TabIndex = 7;
      this.cbOptanteSimplesNacional.ValueMember = "Id";
      // 
      // tbSerieNFSe
      // 
      this.tbSerieNFSe.Location = new System.Drawing.Point(220, 57);
      this.tbSerieNFSe.MaxLength = 10;
      this.tbSerieNFSe.Name = "tbSerieNFSe";
      this.tbSerieNFSe.Size = new System.Drawing.Size(71, 21);
      this.tbSerieNFSe.TabIndex = 5;
      // 
      // lbSerieNFSe
      // 
      this.lbSerieNFSe.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lbSerieNFSe.AutoSize = true;
      this.lbSerieNFSe.Location = new System.Drawing.Point(3, 61);
      this.lbSerieNFSe.MinimumSize = new System.Drawing.Size(211, 13);
      this.lbSerieNFSe.Name = "lbSerieNFSe";
      this.lbSerieNFSe.Size = new System.Drawing.Size(211, 13);
      this.lbSerieNFSe.TabIndex = 4;
      this.lbSerieNFSe.Text = "Série da NFS-e:";
      this.lbSerieNFSe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbNumeroCertificadoNFSe
      // 
      this.lbNumeroCertificadoNFSe.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lbNumeroCertificadoNFSe.AutoSize = true;
      this.lbNumeroCertificadoNFSe.Location = new System.Drawing.Point(3, 34);
      this.lbNumeroCertificadoNFSe.MinimumSize = new System.Drawing.Size(211, 13);
      this.lbNumeroCertificadoNFSe.Name = "lbNumeroCertificadoNFSe";
      this.lbNumeroCertificadoNFSe.Size = new System.Drawing.Size(211, 13);
      this.lbNumeroCertificadoNFSe.TabIndex = 2;
      this.lbNumeroCertificadoNFSe.Text = "Número do certificado:";
      this.lbNumeroCertificadoNFSe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbNumeroCertificadoNFSe
      // 
      this.tbNumeroCertificadoNFSe.Location = new System.Drawing.Point(220, 30);
      this.tbNumeroCertificadoNFSe.MaxLength = 100;
      this.tbNumeroCertificadoNFSe.Name = "tbNumeroCertificadoNFSe";
      this.tbNumeroCertificadoNFSe.Size = new System.Drawing.Size(354, 21);
      this.tbNumeroCertificadoNFSe.TabIndex = 3;
      // 
      // lbSenhaWebServiceNFSe
      // 
      this.lbSenhaWebServiceNFSe.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lbSenhaWebServiceNFSe.AutoSize = true;
      this.lbSenhaWebServiceNFSe.ForeColor = System.Drawing.Color.Black;
      this.lbSenhaWebServiceNFSe.Location = new System.Drawing.Point(3, 277);
      this.lbSenhaWebServiceNFSe.MinimumSize = new System.Drawing.Size(211, 13);
      this.lbSenhaWebServiceNFSe.Name = "lbSenhaWebServiceNFSe";
      this.lbSenhaWebServiceNFSe.Size = new System.Drawing.Size(211, 13);
      this.lbSenhaWebServiceNFSe.TabIndex = 18;
      this.lbSenhaWebServiceNFSe.Text = "Senha do Web Service: *";
      this.lbSenhaWebServiceNFSe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbUrlWebServiceHomologacaoNFSe
      // 
      this.lbUrlWebServiceHomologacaoNFSe.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lbUrlWebServiceHomologacaoNFSe.AutoSize = true;
      this.lbUrlWebServiceHomologacaoNFSe.ForeColor = System.Drawing.Color.Black;
      this.lbUrlWebServiceHomologacaoNFSe.Location = new System.Drawing.Point(3, 250);
      this.lbUrlWebServiceHomologacaoNFSe.MinimumSize = new System.Drawing.Size(211, 13);
      this.lbUrlWebServiceHomologacaoNFSe.Name = "lbUrlWebServiceHomologacaoNFSe";
      this.lbUrlWebServiceHomologacaoNFSe.Size = new System.Drawing.Size(211, 13);
      this.lbUrlWebServiceHomologacaoNFSe.TabIndex = 19;
      this.lbUrlWebServiceHomologacaoNFSe.Text = "Endereço do Web Service: *";
      this.lbUrlWebServiceHomologacaoNFSe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbUrlWebServiceNFSe
      // 
      this.lbUrlWebServiceNFSe.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lbUrlWebServiceNFSe.AutoSize = true;
      this.lbUrlWebServiceNFSe.ForeColor = System.Drawing.Color.Black;
      this.lbUrlWebServiceNFSe.Location = new System.Drawing.Point(3, 223);
      this.lbUrlWebServiceNFSe.MinimumSize = new System.Drawing.Size(211, 13);
      this.lbUrlWebServiceNFSe.Name = "lbUrlWebServiceNFSe";
      this.lbUrlWebServiceNFSe.Size = new System.Drawing.Size(211, 13);
      this.lbUrlWebServiceNFSe.TabIndex = 16;
      this.lbUrlWebServiceNFSe.Text = "Endereço do Web Service: *";
      this.lbUrlWebServiceNFSe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbSenhaWebServiceNFSe
      // 
      this.tbSenhaWebServiceNFSe.Location = new System.Drawing.Point(220, 273);
      this.tbSenhaWebServiceNFSe.MaxLength = 20;
      this.tbSenhaWebServiceNFSe.Name = "tbSenhaWebServiceNFSe";
      this.tbSenhaWebServiceNFSe.PasswordChar = '*';
      this.tbSenhaWebServiceNFSe.Size = new System.Drawing.Size(210, 21);
      this.tbSenhaWebServiceNFSe.TabIndex = 19;
      // 
      // tbUrlWebServiceHomologacaoNFSe
      // 
      this.tbUrlWebServiceHomologacaoNFSe.Location = new System.Drawing.Point(220, 246);
      this.tbUrlWebServiceHomologacaoNFSe.MaxLength = 150;
      this.tbUrlWebServiceHomologacaoNFSe.Name = "tbUrlWebServiceHomologacaoNFSe";
      this.tbUrlWebServiceHomologacaoNFSe.Size = new System.Drawing.Size(531, 21);
      this.tbUrlWebServiceHomologacaoNFSe.TabIndex = 18;
      // 
      // tbUrlWebServiceNFSe
      // 
      this.tbUrlWebServiceNFSe.Location = new System.Drawing.Point(220, 219);
      this.tbUrlWebServiceNFSe.MaxLength = 150;
      this.tbUrlWebServiceNFSe.Name = "tbUrlWebServiceNFSe";
      this.tbUrlWebServiceNFSe.Size = new System.Drawing.Size(531, 21);
      this.tbUrlWebServiceNFSe.TabIndex = 17;
      // 
      // tabNFe
      // 
      this.tabNFe.Controls.Add(this.label14);
      this.tabNFe.Controls.Add(this.cbRegimeTributario);
      this.tabNFe.Controls.Add(this.btDesvincularCertificadoNFe);
      this.tabNFe.Controls.Add(this.btSelecionarCertificadoNFe);
      this.tabNFe.Controls.Add(this.tbNomeCertificadoNFe);
      this.tabNFe.Controls.Add(this.label13);
      this.tabNFe.Location = new System.Drawing.Point(4, 22);
      this.tabNFe.Name = "tabNFe";
      this.tabNFe.Padding = new System.Windows.Forms.Padding(3);
      this.tabNFe.Size = new System.Drawing.Size(774, 345);
      this.tabNFe.TabIndex = 3;
      this.tabNFe.Text = "NF-e";
      this.tabNFe.UseVisualStyleBackColor = true;
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(27, 55);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(93, 13);
      this.label14.TabIndex = 9;
      this.label14.Text = "Regime tributário:";
      // 
      // cbRegimeTributario
      // 
      this.cbRegimeTributario.DisplayMember = "Nome";
      this.cbRegimeTributario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbRegimeTributario.FormattingEnabled = true;
      this.cbRegimeTributario.Location = new System.Drawing.Point(132, 51);
      this.cbRegimeTributario.Name = "cbRegimeTributario";
      this.cbRegimeTributario.Size = new System.Drawing.Size(584, 21);
      this.cbRegimeTributario.TabIndex = 8;
      this.cbRegimeTributario.ValueMember = "Codigo";
      this.cbRegimeTributario.SelectionChangeCommitted += new System.EventHandler(this.cbRegimeTributario_SelectionChangeCommitted);
      // 
      // btDesvincularCertificadoNFe
      // 
      this.btDesvincularCertificadoNFe.FlatAppearance.BorderSize = 0;
      this.btDesvincularCertificadoNFe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btDesvincularCertificadoNFe.Image = ((System.Drawing.Image)(resources.GetObject("btDesvincularCertificadoNFe.Image")));
      this.btDesvincularCertificadoNFe.Location = new System.Drawing.Point(744, 24);
      this.btDesvincularCertificadoNFe.Name = "btDesvincularCertificadoNFe";
      this.btDesvincularCertificadoNFe.Size = new System.Drawing.Size(21, 21);
      this.btDesvincularCertificadoNFe.TabIndex = 7;
      this.btDesvincularCertificadoNFe.TabStop = false;
      this.toolTip.SetToolTip(this.btDesvincularCertificadoNFe, "Remover certificado");
      this.btDesvincularCertificadoNFe.UseVisualStyleBackColor = true;
      this.btDesvincularCertificadoNFe.Click += new System.EventHandler(this.btDesvincularCertificadoNFe_Click);
      // 
      // btSelecionarCertificadoNFe
      // 
      this.btSelecionarCertificadoNFe.FlatAppearance.BorderSize = 0;
      this.btSelecionarCertificadoNFe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btSelecionarCertificadoNFe.Image = global::ValbeRex.Properties.Resources.page_white_find;
      this.btSelecionarCertificadoNFe.Location = new System.Drawing.Point(719, 24);
      this.btSelecionarCertificadoNFe.Name = "btSelecionarCertificadoNFe";
      this.btSelecionarCertificadoNFe.Size = new System.Drawing.Size(21, 21);
      this.btSelecionarCertificadoNFe.TabIndex = 6;
      this.btSelecionarCertificadoNFe.TabStop = false;
      this.toolTip.SetToolTip(this.btSelecionarCertificadoNFe, "Selecionar certificado");
      this.btSelecionarCertificadoNFe.UseVisualStyleBackColor = true;
      this.btSelecionarCertificadoNFe.Click += new System.EventHandler(this.btSelecionarCertificadoNFe_Click);
      // 
      // tbNomeCertificadoNFe
      // 
      this.tbNomeCertificadoNFe.Enabled = false;
      this.tbNomeCertificadoNFe.Location = new System.Drawing.Point(132, 24);
      this.tbNomeCertificadoNFe.Name = "tbNomeCertificadoNFe";
      this.tbNomeCertificadoNFe.Size = new System.Drawing.Size(584, 21);
      this.tbNomeCertificadoNFe.TabIndex = 1;
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point(27, 28);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(94, 13);
      this.label13.TabIndex = 0;
      this.label13.Text = "Certificado digital:";
      // 
      // tabCTe
      // 
      this.tabCTe.Controls.Add(this.tableLayoutPanel1);
      this.tabCTe.Location = new System.Drawing.Point(4, 22);
      this.tabCTe.Name = "tabCTe";
      this.tabCTe.Padding = new System.Windows.Forms.Padding(3);
      this.tabCTe.Size = new System.Drawing.Size(774, 345);
      this.tabCTe.TabIndex = 4;
      this.tabCTe.Text = "CTe";
      this.tabCTe.UseVisualStyleBackColor = true;
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.AutoSize = true;
      this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel1.ColumnCount = 2;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.Controls.Add(this.tbRntrc, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.label4, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.label19, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.tbNumeroCertificadoCTe, 1, 0);
      this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 10);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 2;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.Size = new System.Drawing.Size(576, 54);
      this.tableLayoutPanel1.TabIndex = 17;
      // 
      // tbRntrc
      // 
      this.tbRntrc.Location = new System.Drawing.Point(220, 30);
      this.tbRntrc.MaxLength = 8;
      this.tbRntrc.Name = "tbRntrc";
      this.tbRntrc.Size = new System.Drawing.Size(84, 21);
      this.tbRntrc.TabIndex = 18;
      // 
      // label4
      // 
      this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(3, 34);
      this.label4.MinimumSize = new System.Drawing.Size(211, 13);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(211, 13);
      this.label4.TabIndex = 18;
      this.label4.Text = "RNTRC:";
      this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label19
      // 
      this.label19.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label19.AutoSize = true;
      this.label19.Location = new System.Drawing.Point(3, 7);
      this.label19.MinimumSize = new System.Drawing.Size(211, 13);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(211, 13);
      this.label19.TabIndex = 2;
      this.label19.Text = "Número do certificado:";
      this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbNumeroCertificadoCTe
      // 
      this.tbNumeroCertificadoCTe.Location = new System.Drawing.Point(220, 3);
      this.tbNumeroCertificadoCTe.MaxLength = 100;
      this.tbNumeroCertificadoCTe.Name = "tbNumeroCertificadoCTe";
      this.tbNumeroCertificadoCTe.Size = new System.Drawing.Size(353, 21);
      this.tbNumeroCertificadoCTe.TabIndex = 3;
      // 
      // rbJuridica
      // 
      this.rbJuridica.AutoSize = true;
      this.rbJuridica.Location = new System.Drawing.Point(194, 77);
      this.rbJuridica.Name = "rbJuridica";
      this.rbJuridica.Size = new System.Drawing.Size(61, 17);
      this.rbJuridica.TabIndex = 7;
      this.rbJuridica.Text = "Jurídica";
      this.rbJuridica.UseVisualStyleBackColor = true;
      // 
      // rbFisica
      // 
      this.rbFisica.AutoSize = true;
      this.rbFisica.Checked = true;
      this.rbFisica.Location = new System.Drawing.Point(130, 77);
      this.rbFisica.Name = "rbFisica";
      this.rbFisica.Size = new System.Drawing.Size(51, 17);
      this.rbFisica.TabIndex = 6;
      this.rbFisica.TabStop = true;
      this.rbFisica.Text = "Física";
      this.rbFisica.UseVisualStyleBackColor = true;
      // 
      // tbCnpjCpf
      // 
      this.tbCnpjCpf.Location = new System.Drawing.Point(130, 100);
      this.tbCnpjCpf.Name = "tbCnpjCpf";
      this.tbCnpjCpf.PromptChar = ' ';
      this.tbCnpjCpf.Size = new System.Drawing.Size(137, 21);
      this.tbCnpjCpf.TabIndex = 9;
      this.tbCnpjCpf.Enter += new System.EventHandler(this.tbCnpjCpf_Enter);
      // 
      // lbCnpjCpf
      // 
      this.lbCnpjCpf.Location = new System.Drawing.Point(84, 104);
      this.lbCnpjCpf.Name = "lbCnpjCpf";
      this.lbCnpjCpf.Size = new System.Drawing.Size(44, 13);
      this.lbCnpjCpf.TabIndex = 8;
      this.lbCnpjCpf.Text = "CPF: *";
      this.lbCnpjCpf.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(64, 79);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(64, 13);
      this.label2.TabIndex = 5;
      this.label2.Text = "Natureza: *";
      // 
      // tbRazaoSocial
      // 
      this.tbRazaoSocial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbRazaoSocial.Location = new System.Drawing.Point(130, 23);
      this.tbRazaoSocial.MaxLength = 60;
      this.tbRazaoSocial.Name = "tbRazaoSocial";
      this.tbRazaoSocial.Size = new System.Drawing.Size(438, 21);
      this.tbRazaoSocial.TabIndex = 2;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(48, 26);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(80, 13);
      this.label3.TabIndex = 1;
      this.label3.Text = "Razão Social: *";
      // 
      // tbNome
      // 
      this.tbNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbNome.Location = new System.Drawing.Point(130, 50);
      this.tbNome.MaxLength = 60;
      this.tbNome.Name = "tbNome";
      this.tbNome.Size = new System.Drawing.Size(438, 21);
      this.tbNome.TabIndex = 4;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(39, 53);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(89, 13);
      this.label1.TabIndex = 3;
      this.label1.Text = "Nome fantasia: *";
      // 
      // EnderecoCompleto1
      // 
      this.EnderecoCompleto1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.EnderecoCompleto1.DataPropertyName = "EnderecoCompleto";
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.EnderecoCompleto1.DefaultCellStyle = dataGridViewCellStyle3;
      this.EnderecoCompleto1.HeaderText = "Endereço";
      this.EnderecoCompleto1.Name = "EnderecoCompleto1";
      this.EnderecoCompleto1.ReadOnly = true;
      this.EnderecoCompleto1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // NomeDoMunicipioESiglaDoEstado
      // 
      this.NomeDoMunicipioESiglaDoEstado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      this.NomeDoMunicipioESiglaDoEstado.DataPropertyName = "NomeDoMunicipioESiglaDoEstado";
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.NomeDoMunicipioESiglaDoEstado.DefaultCellStyle = dataGridViewCellStyle4;
      this.NomeDoMunicipioESiglaDoEstado.HeaderText = "Município";
      this.NomeDoMunicipioESiglaDoEstado.Name = "NomeDoMunicipioESiglaDoEstado";
      this.NomeDoMunicipioESiglaDoEstado.ReadOnly = true;
      this.NomeDoMunicipioESiglaDoEstado.Width = 75;
      // 
      // Cep
      // 
      this.Cep.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.Cep.DataPropertyName = "Cep";
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.Cep.DefaultCellStyle = dataGridViewCellStyle5;
      this.Cep.HeaderText = "Cep";
      this.Cep.Name = "Cep";
      this.Cep.ReadOnly = true;
      this.Cep.Width = 51;
      // 
      // EmpresaView
      // 
      this.AcceptButton = this.btSalvar;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btCancelar;
      this.ClientSize = new System.Drawing.Size(813, 624);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.btCancelar);
      this.Controls.Add(this.btSalvar);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "EmpresaView";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "001 - Manutenção do cadastro de empresas";
      this.Load += new System.EventHandler(this.view_Load);
      this.Shown += new System.EventHandler(this.view_Shown);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.tabEmpresa.ResumeLayout(false);
      this.tabEndereco.ResumeLayout(false);
      this.tabEndereco.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridEnderecos)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.enderecosBindingSource)).EndInit();
      this.tabLogotipo.ResumeLayout(false);
      this.tabLogotipo.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.imLogotipo)).EndInit();
      this.tabNFSe.ResumeLayout(false);
      this.tabNFSe.PerformLayout();
      this.panelLayoutNFSe.ResumeLayout(false);
      this.panelLayoutNFSe.PerformLayout();
      this.panelRegimeTributacao.ResumeLayout(false);
      this.panelNaturezaTributacao.ResumeLayout(false);
      this.tabNFe.ResumeLayout(false);
      this.tabNFe.PerformLayout();
      this.tabCTe.ResumeLayout(false);
      this.tabCTe.PerformLayout();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button btSalvar;
    private System.Windows.Forms.Button btCancelar;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.CheckBox chAtiva;
    private System.Windows.Forms.RadioButton rbJuridica;
    private System.Windows.Forms.RadioButton rbFisica;
    private System.Windows.Forms.MaskedTextBox tbCnpjCpf;
    private System.Windows.Forms.Label lbCnpjCpf;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox tbNome;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox tbRazaoSocial;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.OpenFileDialog dlgLogotipo;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.PictureBox imLogotipo;
    private System.Windows.Forms.Button btRemoverLogotipo;
    private System.Windows.Forms.Button btIncluirEndereco;
    private System.Windows.Forms.Button btExcluirEndereco;
    private System.Windows.Forms.TabControl tabEmpresa;
    private System.Windows.Forms.TabPage tabEndereco;
    private System.Windows.Forms.TabPage tabLogotipo;
    private System.Windows.Forms.Button btAlterarEndereco;
    private System.Windows.Forms.Button btSelecionarLogotipo;
    private System.Windows.Forms.BindingSource enderecosBindingSource;
    private System.Windows.Forms.DataGridView gridEnderecos;
    private System.Windows.Forms.TabPage tabNFSe;
    private System.Windows.Forms.Label lbSerieNFSe;
    private System.Windows.Forms.TextBox tbSerieNFSe;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.ComboBox cbMunicipioNFSe;
    private System.Windows.Forms.Label lbOptanteSimplesNacional;
    private System.Windows.Forms.ComboBox cbOptanteSimplesNacional;
    private System.Windows.Forms.Label lbNaturezaTributacaoMunicipal;
    private System.Windows.Forms.ComboBox cbNaturezaTributacaoMunicipal;
    private System.Windows.Forms.Button btRemoverNaturezaTributacao;
    private System.Windows.Forms.Button btRemoverRegimeTributacao;
    private System.Windows.Forms.Label lbRegimeTributacao;
    private System.Windows.Forms.ComboBox cbRegimeTributacao;
    private System.Windows.Forms.DataGridViewTextBoxColumn EnderecoCompleto;
    private System.Windows.Forms.TextBox tbNumeroCertificadoNFSe;
    private System.Windows.Forms.Label lbNumeroCertificadoNFSe;
    private System.Windows.Forms.ComboBox cbAtividadePrincipal;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.MaskedTextBox tbTelefone;
    private System.Windows.Forms.TextBox tbEmail;
    private System.Windows.Forms.TabPage tabNFe;
    private System.Windows.Forms.Button btDesvincularCertificadoNFe;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.Button btSelecionarCertificadoNFe;
    private System.Windows.Forms.TextBox tbNomeCertificadoNFe;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.ComboBox cbRegimeTributario;
    private System.Windows.Forms.TableLayoutPanel panelLayoutNFSe;
    private System.Windows.Forms.FlowLayoutPanel panelRegimeTributacao;
    private System.Windows.Forms.FlowLayoutPanel panelNaturezaTributacao;
    private System.Windows.Forms.Label lbSenhaWebServiceNFSe;
    private System.Windows.Forms.TextBox tbSenhaWebServiceNFSe;
    private System.Windows.Forms.ComboBox cbPossuiIncentivoFiscalMunicipio;
    private System.Windows.Forms.Label lbPossuiIncentivoFiscalMunicipio;
    private System.Windows.Forms.TextBox tbUrlWebServiceNFSe;
    private System.Windows.Forms.Label lbUrlWebServiceNFSe;
    private System.Windows.Forms.Label lbAmbienteNFSe;
    private System.Windows.Forms.Label lbUrlWebServiceHomologacaoNFSe;
    private System.Windows.Forms.TextBox tbUrlWebServiceHomologacaoNFSe;
    private System.Windows.Forms.ComboBox cbAmbienteNFSe;
    private System.Windows.Forms.TabPage tabCTe;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.TextBox tbNumeroCertificadoCTe;
    private System.Windows.Forms.MaskedTextBox tbCpfProdutorRural;
    private System.Windows.Forms.Label lbCpfProdutorRural;
    private System.Windows.Forms.TextBox tbRntrc;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label lbGGN;
    private System.Windows.Forms.MaskedTextBox tbGGN;
    private System.Windows.Forms.DataGridViewTextBoxColumn EnderecoCompleto1;
    private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoMunicipioESiglaDoEstado;
    private System.Windows.Forms.DataGridViewTextBoxColumn Cep;
  }
}
