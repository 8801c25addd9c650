namespace ValbeRex.Views
{
    partial class CentroDeCustoView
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CentroDeCustoView));
            this.unidadeDeNegocioBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btLimparUnidadeDeNegocio = new System.Windows.Forms.Button();
            this.btSelecionarUnidadeDeNegocio = new System.Windows.Forms.Button();
            this.btSelecionarItemDeEstoque = new System.Windows.Forms.Button();
            this.btLimparEmpresa = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.panelTop = new System.Windows.Forms.Panel();
            this.cbEmpresa = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkAtivo = new System.Windows.Forms.CheckBox();
            this.tbNomeDaUnidadeDeNegocio = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbNome = new System.Windows.Forms.TextBox();
            this.tbCapacidade = new GRBase.components.NumericTextBox();
            this.lbNomeDaEmpresa = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbTipo = new System.Windows.Forms.ComboBox();
            this.cbUnidadeDeMedida = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panelExterno = new System.Windows.Forms.Panel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.panelProducao = new System.Windows.Forms.Panel();
            this.tbPeriodo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lbAbreviaturaDaUnidadeDeMedidaDoProduto = new System.Windows.Forms.Label();
            this.tbQuantidadeProduzida = new GRBase.components.NumericTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbNomeDoItemDeEstoque = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.unidadeDeNegocioBindingSource)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelExterno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelPrincipal.SuspendLayout();
            this.panelProducao.SuspendLayout();
            this.SuspendLayout();
            // 
            // btLimparUnidadeDeNegocio
            // 
            this.btLimparUnidadeDeNegocio.FlatAppearance.BorderSize = 0;
            this.btLimparUnidadeDeNegocio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLimparUnidadeDeNegocio.Image = ((System.Drawing.Image)(resources.GetObject("btLimparUnidadeDeNegocio.Image")));
            this.btLimparUnidadeDeNegocio.Location = new System.Drawing.Point(588, 77);
            this.btLimparUnidadeDeNegocio.Name = "btLimparUnidadeDeNegocio";
            this.btLimparUnidadeDeNegocio.Size = new System.Drawing.Size(21, 21);
            this.btLimparUnidadeDeNegocio.TabIndex = 6;
            this.btLimparUnidadeDeNegocio.TabStop = false;
            this.toolTip.SetToolTip(this.btLimparUnidadeDeNegocio, "Limpar unidade de negócio");
            this.btLimparUnidadeDeNegocio.UseVisualStyleBackColor = true;
            this.btLimparUnidadeDeNegocio.Click += new System.EventHandler(this.btLimparUnidade_Click);
            // 
            // btSelecionarUnidadeDeNegocio
            // 
            this.btSelecionarUnidadeDeNegocio.AutoSize = true;
            this.btSelecionarUnidadeDeNegocio.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSelecionarUnidadeDeNegocio.FlatAppearance.BorderSize = 0;
            this.btSelecionarUnidadeDeNegocio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarUnidadeDeNegocio.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarUnidadeDeNegocio.Image")));
            this.btSelecionarUnidadeDeNegocio.Location = new System.Drawing.Point(563, 76);
            this.btSelecionarUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(0);
            this.btSelecionarUnidadeDeNegocio.Name = "btSelecionarUnidadeDeNegocio";
            this.btSelecionarUnidadeDeNegocio.Size = new System.Drawing.Size(22, 22);
            this.btSelecionarUnidadeDeNegocio.TabIndex = 5;
            this.toolTip.SetToolTip(this.btSelecionarUnidadeDeNegocio, "Selecionar unidade de negócio");
            this.btSelecionarUnidadeDeNegocio.UseVisualStyleBackColor = true;
            this.btSelecionarUnidadeDeNegocio.Click += new System.EventHandler(this.btSelecionarUnidadeDeNegocio_Click);
            // 
            // btSelecionarItemDeEstoque
            // 
            this.btSelecionarItemDeEstoque.AutoSize = true;
            this.btSelecionarItemDeEstoque.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSelecionarItemDeEstoque.FlatAppearance.BorderSize = 0;
            this.btSelecionarItemDeEstoque.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarItemDeEstoque.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarItemDeEstoque.Image")));
            this.btSelecionarItemDeEstoque.Location = new System.Drawing.Point(563, 1);
            this.btSelecionarItemDeEstoque.Margin = new System.Windows.Forms.Padding(0);
            this.btSelecionarItemDeEstoque.Name = "btSelecionarItemDeEstoque";
            this.btSelecionarItemDeEstoque.Size = new System.Drawing.Size(22, 22);
            this.btSelecionarItemDeEstoque.TabIndex = 2;
            this.toolTip.SetToolTip(this.btSelecionarItemDeEstoque, "Selecionar unidade de negócio");
            this.btSelecionarItemDeEstoque.UseVisualStyleBackColor = true;
            this.btSelecionarItemDeEstoque.Click += new System.EventHandler(this.btSelecionarItemDeEstoque_Click);
            // 
            // btLimparEmpresa
            // 
            this.btLimparEmpresa.FlatAppearance.BorderSize = 0;
            this.btLimparEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLimparEmpresa.Image = ((System.Drawing.Image)(resources.GetObject("btLimparEmpresa.Image")));
            this.btLimparEmpresa.Location = new System.Drawing.Point(566, 103);
            this.btLimparEmpresa.Name = "btLimparEmpresa";
            this.btLimparEmpresa.Size = new System.Drawing.Size(21, 21);
            this.btLimparEmpresa.TabIndex = 9;
            this.btLimparEmpresa.TabStop = false;
            this.toolTip.SetToolTip(this.btLimparEmpresa, "Limpar empresa");
            this.btLimparEmpresa.UseVisualStyleBackColor = true;
            this.btLimparEmpresa.Click += new System.EventHandler(this.btLimparEmpresa_Click);
            // 
            // btSalvar
            // 
            this.btSalvar.Location = new System.Drawing.Point(483, 14);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "&Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(564, 14);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.White;
            this.panelTop.Controls.Add(this.btLimparEmpresa);
            this.panelTop.Controls.Add(this.cbEmpresa);
            this.panelTop.Controls.Add(this.label7);
            this.panelTop.Controls.Add(this.checkAtivo);
            this.panelTop.Controls.Add(this.tbNomeDaUnidadeDeNegocio);
            this.panelTop.Controls.Add(this.btSelecionarUnidadeDeNegocio);
            this.panelTop.Controls.Add(this.label3);
            this.panelTop.Controls.Add(this.tbNome);
            this.panelTop.Controls.Add(this.btLimparUnidadeDeNegocio);
            this.panelTop.Controls.Add(this.tbCapacidade);
            this.panelTop.Controls.Add(this.lbNomeDaEmpresa);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.cbTipo);
            this.panelTop.Controls.Add(this.cbUnidadeDeMedida);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(10, 10);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(618, 189);
            this.panelTop.TabIndex = 0;
            // 
            // cbEmpresa
            // 
            this.cbEmpresa.DisplayMember = "Nome";
            this.cbEmpresa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmpresa.FormattingEnabled = true;
            this.cbEmpresa.Location = new System.Drawing.Point(119, 104);
            this.cbEmpresa.Name = "cbEmpresa";
            this.cbEmpresa.Size = new System.Drawing.Size(441, 21);
            this.cbEmpresa.TabIndex = 8;
            this.cbEmpresa.ValueMember = "Id";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(61, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Empresa:";
            // 
            // checkAtivo
            // 
            this.checkAtivo.AutoSize = true;
            this.checkAtivo.Location = new System.Drawing.Point(558, 13);
            this.checkAtivo.Name = "checkAtivo";
            this.checkAtivo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkAtivo.Size = new System.Drawing.Size(51, 17);
            this.checkAtivo.TabIndex = 0;
            this.checkAtivo.Text = "Ativo";
            this.checkAtivo.UseVisualStyleBackColor = true;
            // 
            // tbNomeDaUnidadeDeNegocio
            // 
            this.tbNomeDaUnidadeDeNegocio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNomeDaUnidadeDeNegocio.Enabled = false;
            this.tbNomeDaUnidadeDeNegocio.Location = new System.Drawing.Point(119, 77);
            this.tbNomeDaUnidadeDeNegocio.MaxLength = 40;
            this.tbNomeDaUnidadeDeNegocio.Name = "tbNomeDaUnidadeDeNegocio";
            this.tbNomeDaUnidadeDeNegocio.Size = new System.Drawing.Size(441, 21);
            this.tbNomeDaUnidadeDeNegocio.TabIndex = 4;
            this.tbNomeDaUnidadeDeNegocio.TabStop = false;
            this.tbNomeDaUnidadeDeNegocio.Text = " ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(66, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Nome: *";
            // 
            // tbNome
            // 
            this.tbNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNome.Location = new System.Drawing.Point(119, 51);
            this.tbNome.MaxLength = 60;
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(490, 21);
            this.tbNome.TabIndex = 2;
            // 
            // tbCapacidade
            // 
            this.tbCapacidade.AllowedDecimalPlaces = 2;
            this.tbCapacidade.AllowGroupSeparator = false;
            this.tbCapacidade.AllowNegative = false;
            this.tbCapacidade.AllowSpace = false;
            this.tbCapacidade.CustomFormat = null;
            this.tbCapacidade.Location = new System.Drawing.Point(119, 158);
            this.tbCapacidade.Name = "tbCapacidade";
            this.tbCapacidade.Size = new System.Drawing.Size(99, 21);
            this.tbCapacidade.TabIndex = 13;
            this.tbCapacidade.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // lbNomeDaEmpresa
            // 
            this.lbNomeDaEmpresa.AutoSize = true;
            this.lbNomeDaEmpresa.Location = new System.Drawing.Point(8, 81);
            this.lbNomeDaEmpresa.Name = "lbNomeDaEmpresa";
            this.lbNomeDaEmpresa.Size = new System.Drawing.Size(105, 13);
            this.lbNomeDaEmpresa.TabIndex = 3;
            this.lbNomeDaEmpresa.Text = "Unidade de negócio:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(76, 135);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Tipo:*";
            // 
            // cbTipo
            // 
            this.cbTipo.DisplayMember = "id";
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.Location = new System.Drawing.Point(119, 131);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(158, 21);
            this.cbTipo.TabIndex = 11;
            this.cbTipo.ValueMember = "id";
            this.cbTipo.SelectionChangeCommitted += new System.EventHandler(this.cbTipo_SelectionChangeCommitted);
            // 
            // cbUnidadeDeMedida
            // 
            this.cbUnidadeDeMedida.DisplayMember = "Abreviatura";
            this.cbUnidadeDeMedida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnidadeDeMedida.Items.AddRange(new object[] {
            "Não Produtivo",
            "Produtivo"});
            this.cbUnidadeDeMedida.Location = new System.Drawing.Point(225, 158);
            this.cbUnidadeDeMedida.Name = "cbUnidadeDeMedida";
            this.cbUnidadeDeMedida.Size = new System.Drawing.Size(90, 21);
            this.cbUnidadeDeMedida.TabIndex = 14;
            this.cbUnidadeDeMedida.ValueMember = "id";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Capacidade: *";
            // 
            // panelExterno
            // 
            this.panelExterno.AutoSize = true;
            this.panelExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelExterno.Controls.Add(this.panelBotoes);
            this.panelExterno.Controls.Add(this.panelPrincipal);
            this.panelExterno.Location = new System.Drawing.Point(13, 13);
            this.panelExterno.MinimumSize = new System.Drawing.Size(640, 100);
            this.panelExterno.Name = "panelExterno";
            this.panelExterno.Size = new System.Drawing.Size(640, 340);
            this.panelExterno.TabIndex = 10;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBotoes.Location = new System.Drawing.Point(0, 297);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(640, 43);
            this.panelBotoes.TabIndex = 1;
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.AutoSize = true;
            this.panelPrincipal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelPrincipal.BackColor = System.Drawing.Color.White;
            this.panelPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPrincipal.Controls.Add(this.panelProducao);
            this.panelPrincipal.Controls.Add(this.panelTop);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Padding = new System.Windows.Forms.Padding(10);
            this.panelPrincipal.Size = new System.Drawing.Size(640, 297);
            this.panelPrincipal.TabIndex = 0;
            // 
            // panelProducao
            // 
            this.panelProducao.Controls.Add(this.tbPeriodo);
            this.panelProducao.Controls.Add(this.label6);
            this.panelProducao.Controls.Add(this.lbAbreviaturaDaUnidadeDeMedidaDoProduto);
            this.panelProducao.Controls.Add(this.tbQuantidadeProduzida);
            this.panelProducao.Controls.Add(this.label5);
            this.panelProducao.Controls.Add(this.tbNomeDoItemDeEstoque);
            this.panelProducao.Controls.Add(this.btSelecionarItemDeEstoque);
            this.panelProducao.Controls.Add(this.label4);
            this.panelProducao.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProducao.Location = new System.Drawing.Point(10, 199);
            this.panelProducao.Name = "panelProducao";
            this.panelProducao.Size = new System.Drawing.Size(618, 86);
            this.panelProducao.TabIndex = 1;
            // 
            // tbPeriodo
            // 
            this.tbPeriodo.Location = new System.Drawing.Point(119, 29);
            this.tbPeriodo.MaxLength = 40;
            this.tbPeriodo.Name = "tbPeriodo";
            this.tbPeriodo.Size = new System.Drawing.Size(441, 21);
            this.tbPeriodo.TabIndex = 4;
            this.tbPeriodo.TabStop = false;
            this.tbPeriodo.Text = " ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(57, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Período: *";
            // 
            // lbAbreviaturaDaUnidadeDeMedidaDoProduto
            // 
            this.lbAbreviaturaDaUnidadeDeMedidaDoProduto.AutoSize = true;
            this.lbAbreviaturaDaUnidadeDeMedidaDoProduto.Location = new System.Drawing.Point(225, 60);
            this.lbAbreviaturaDaUnidadeDeMedidaDoProduto.Name = "lbAbreviaturaDaUnidadeDeMedidaDoProduto";
            this.lbAbreviaturaDaUnidadeDeMedidaDoProduto.Size = new System.Drawing.Size(222, 13);
            this.lbAbreviaturaDaUnidadeDeMedidaDoProduto.TabIndex = 7;
            this.lbAbreviaturaDaUnidadeDeMedidaDoProduto.Text = "lbAbreviaturaDaUnidadeDeMedidaDoProduto";
            // 
            // tbQuantidadeProduzida
            // 
            this.tbQuantidadeProduzida.AllowedDecimalPlaces = 2;
            this.tbQuantidadeProduzida.AllowGroupSeparator = false;
            this.tbQuantidadeProduzida.AllowNegative = false;
            this.tbQuantidadeProduzida.AllowSpace = false;
            this.tbQuantidadeProduzida.CustomFormat = null;
            this.tbQuantidadeProduzida.Location = new System.Drawing.Point(119, 56);
            this.tbQuantidadeProduzida.Name = "tbQuantidadeProduzida";
            this.tbQuantidadeProduzida.Size = new System.Drawing.Size(99, 21);
            this.tbQuantidadeProduzida.TabIndex = 6;
            this.tbQuantidadeProduzida.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(49, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Produção: *";
            // 
            // tbNomeDoItemDeEstoque
            // 
            this.tbNomeDoItemDeEstoque.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNomeDoItemDeEstoque.Enabled = false;
            this.tbNomeDoItemDeEstoque.Location = new System.Drawing.Point(119, 2);
            this.tbNomeDoItemDeEstoque.MaxLength = 40;
            this.tbNomeDoItemDeEstoque.Name = "tbNomeDoItemDeEstoque";
            this.tbNomeDoItemDeEstoque.Size = new System.Drawing.Size(441, 21);
            this.tbNomeDoItemDeEstoque.TabIndex = 1;
            this.tbNomeDoItemDeEstoque.TabStop = false;
            this.tbNomeDoItemDeEstoque.Text = " ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(55, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Produto: *";
            // 
            // CentroDeCustoView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(667, 375);
            this.Controls.Add(this.panelExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(683, 100);
            this.Name = "CentroDeCustoView";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "006 - Manutenção de centro de custo";
            this.Load += new System.EventHandler(this.view_Load);
            ((System.ComponentModel.ISupportInitialize)(this.unidadeDeNegocioBindingSource)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelExterno.ResumeLayout(false);
            this.panelExterno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelPrincipal.ResumeLayout(false);
            this.panelProducao.ResumeLayout(false);
            this.panelProducao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.BindingSource unidadeDeNegocioBindingSource;
        private System.Windows.Forms.Label lbNomeDaEmpresa;
        private System.Windows.Forms.TextBox tbNome;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbTipo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbUnidadeDeMedida;
        private System.Windows.Forms.Label label2;
        private GRBase.components.NumericTextBox tbCapacidade;
        private System.Windows.Forms.Button btLimparUnidadeDeNegocio;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btSelecionarUnidadeDeNegocio;
        private System.Windows.Forms.TextBox tbNomeDaUnidadeDeNegocio;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelExterno;
        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.Panel panelProducao;
        private System.Windows.Forms.TextBox tbNomeDoItemDeEstoque;
        private System.Windows.Forms.Button btSelecionarItemDeEstoque;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbAbreviaturaDaUnidadeDeMedidaDoProduto;
        private GRBase.components.NumericTextBox tbQuantidadeProduzida;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.CheckBox checkAtivo;
        private System.Windows.Forms.TextBox tbPeriodo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btLimparEmpresa;
        private System.Windows.Forms.ComboBox cbEmpresa;
        private System.Windows.Forms.Label label7;
    }
}
