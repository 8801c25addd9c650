namespace ValbeRex.Views
{
    partial class ContaDoBudgetView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContaDoBudgetView));
            this.btSalvar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.cbNatureza = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbOrdem = new GRBase.components.NumericTextBox();
            this.tbNome = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbCpnjCpf = new System.Windows.Forms.Label();
            this.lbContaMae = new System.Windows.Forms.Label();
            this.panelDados = new System.Windows.Forms.Panel();
            this.panelInterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelContaMae = new System.Windows.Forms.FlowLayoutPanel();
            this.tbNomeDaContaMae = new System.Windows.Forms.TextBox();
            this.btSelecionarContaMae = new System.Windows.Forms.Button();
            this.btRemoverContaMae = new System.Windows.Forms.Button();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.panelExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDados.SuspendLayout();
            this.panelInterno.SuspendLayout();
            this.panelContaMae.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelExterno.SuspendLayout();
            this.SuspendLayout();
            // 
            // btSalvar
            // 
            this.btSalvar.Location = new System.Drawing.Point(496, 10);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(577, 10);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // cbNatureza
            // 
            this.cbNatureza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNatureza.Location = new System.Drawing.Point(169, 93);
            this.cbNatureza.Name = "cbNatureza";
            this.cbNatureza.Size = new System.Drawing.Size(127, 25);
            this.cbNatureza.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 97);
            this.label5.MinimumSize = new System.Drawing.Size(160, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(160, 17);
            this.label5.TabIndex = 6;
            this.label5.Text = "Natureza: *";
            // 
            // tbOrdem
            // 
            this.tbOrdem.AllowedDecimalPlaces = 0;
            this.tbOrdem.AllowGroupSeparator = false;
            this.tbOrdem.AllowNegative = false;
            this.tbOrdem.AllowSpace = false;
            this.tbOrdem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbOrdem.CustomFormat = "";
            this.tbOrdem.Location = new System.Drawing.Point(169, 63);
            this.tbOrdem.MaxLength = 4;
            this.tbOrdem.Name = "tbOrdem";
            this.tbOrdem.Size = new System.Drawing.Size(40, 24);
            this.tbOrdem.TabIndex = 5;
            this.tbOrdem.Text = "0";
            this.tbOrdem.Validating += new System.ComponentModel.CancelEventHandler(this.tbOrdem_Validating);
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(169, 33);
            this.tbNome.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tbNome.MaxLength = 60;
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(459, 24);
            this.tbNome.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 66);
            this.label3.MinimumSize = new System.Drawing.Size(160, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Ordem: *";
            // 
            // lbCpnjCpf
            // 
            this.lbCpnjCpf.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCpnjCpf.AutoSize = true;
            this.lbCpnjCpf.Location = new System.Drawing.Point(3, 36);
            this.lbCpnjCpf.MinimumSize = new System.Drawing.Size(160, 0);
            this.lbCpnjCpf.Name = "lbCpnjCpf";
            this.lbCpnjCpf.Size = new System.Drawing.Size(160, 17);
            this.lbCpnjCpf.TabIndex = 2;
            this.lbCpnjCpf.Text = "Nome: *";
            // 
            // lbContaMae
            // 
            this.lbContaMae.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbContaMae.AutoSize = true;
            this.lbContaMae.Location = new System.Drawing.Point(3, 6);
            this.lbContaMae.MinimumSize = new System.Drawing.Size(160, 0);
            this.lbContaMae.Name = "lbContaMae";
            this.lbContaMae.Size = new System.Drawing.Size(160, 17);
            this.lbContaMae.TabIndex = 0;
            this.lbContaMae.Text = "Conta mãe: *";
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.panelInterno);
            this.panelDados.Location = new System.Drawing.Point(10, 10);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.MinimumSize = new System.Drawing.Size(620, 2);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(651, 143);
            this.panelDados.TabIndex = 0;
            // 
            // panelInterno
            // 
            this.panelInterno.AutoSize = true;
            this.panelInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelInterno.ColumnCount = 2;
            this.panelInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelInterno.Controls.Add(this.tbOrdem, 1, 2);
            this.panelInterno.Controls.Add(this.label5, 0, 3);
            this.panelInterno.Controls.Add(this.panelContaMae, 1, 0);
            this.panelInterno.Controls.Add(this.lbCpnjCpf, 0, 1);
            this.panelInterno.Controls.Add(this.tbNome, 1, 1);
            this.panelInterno.Controls.Add(this.label3, 0, 2);
            this.panelInterno.Controls.Add(this.cbNatureza, 1, 3);
            this.panelInterno.Controls.Add(this.lbContaMae, 0, 0);
            this.panelInterno.Location = new System.Drawing.Point(10, 10);
            this.panelInterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelInterno.Name = "panelInterno";
            this.panelInterno.RowCount = 4;
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.Size = new System.Drawing.Size(629, 121);
            this.panelInterno.TabIndex = 0;
            // 
            // panelContaMae
            // 
            this.panelContaMae.AutoSize = true;
            this.panelContaMae.Controls.Add(this.tbNomeDaContaMae);
            this.panelContaMae.Controls.Add(this.btSelecionarContaMae);
            this.panelContaMae.Controls.Add(this.btRemoverContaMae);
            this.panelContaMae.Location = new System.Drawing.Point(166, 0);
            this.panelContaMae.Margin = new System.Windows.Forms.Padding(0);
            this.panelContaMae.MinimumSize = new System.Drawing.Size(460, 0);
            this.panelContaMae.Name = "panelContaMae";
            this.panelContaMae.Size = new System.Drawing.Size(460, 30);
            this.panelContaMae.TabIndex = 1;
            // 
            // tbNomeDaContaMae
            // 
            this.tbNomeDaContaMae.Enabled = false;
            this.tbNomeDaContaMae.Location = new System.Drawing.Point(3, 3);
            this.tbNomeDaContaMae.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tbNomeDaContaMae.Name = "tbNomeDaContaMae";
            this.tbNomeDaContaMae.Size = new System.Drawing.Size(416, 24);
            this.tbNomeDaContaMae.TabIndex = 0;
            this.tbNomeDaContaMae.TabStop = false;
            // 
            // btSelecionarContaMae
            // 
            this.btSelecionarContaMae.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btSelecionarContaMae.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSelecionarContaMae.FlatAppearance.BorderSize = 0;
            this.btSelecionarContaMae.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarContaMae.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarContaMae.Image")));
            this.btSelecionarContaMae.Location = new System.Drawing.Point(420, 6);
            this.btSelecionarContaMae.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btSelecionarContaMae.Name = "btSelecionarContaMae";
            this.btSelecionarContaMae.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarContaMae.TabIndex = 1;
            this.btSelecionarContaMae.TabStop = false;
            this.btSelecionarContaMae.Text = "  ";
            this.btSelecionarContaMae.UseVisualStyleBackColor = true;
            this.btSelecionarContaMae.Click += new System.EventHandler(this.btSelecionarContaMae_Click);
            // 
            // btRemoverContaMae
            // 
            this.btRemoverContaMae.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btRemoverContaMae.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverContaMae.FlatAppearance.BorderSize = 0;
            this.btRemoverContaMae.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRemoverContaMae.Image = global::ValbeRex.Properties.Resources.edit_clear;
            this.btRemoverContaMae.Location = new System.Drawing.Point(441, 6);
            this.btRemoverContaMae.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btRemoverContaMae.Name = "btRemoverContaMae";
            this.btRemoverContaMae.Size = new System.Drawing.Size(18, 18);
            this.btRemoverContaMae.TabIndex = 2;
            this.btRemoverContaMae.TabStop = false;
            this.btRemoverContaMae.Text = "Remover conta mãe";
            this.btRemoverContaMae.UseVisualStyleBackColor = true;
            this.btRemoverContaMae.Click += new System.EventHandler(this.btRemoverContaMae_Click);
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Location = new System.Drawing.Point(10, 153);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(652, 33);
            this.panelBotoes.TabIndex = 1;
            // 
            // panelExterno
            // 
            this.panelExterno.AutoSize = true;
            this.panelExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelExterno.ColumnCount = 1;
            this.panelExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelExterno.Controls.Add(this.panelDados, 0, 0);
            this.panelExterno.Location = new System.Drawing.Point(0, 0);
            this.panelExterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelExterno.Name = "panelExterno";
            this.panelExterno.Padding = new System.Windows.Forms.Padding(10);
            this.panelExterno.RowCount = 2;
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelExterno.Size = new System.Drawing.Size(672, 196);
            this.panelExterno.TabIndex = 0;
            // 
            // ContaDoBudgetView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(672, 197);
            this.Controls.Add(this.panelExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(654, 47);
            this.Name = "ContaDoBudgetView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "198 - Manutenção de conta do orçamento";
            this.Load += new System.EventHandler(this.ContaDoBudgetView_Load);
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelInterno.ResumeLayout(false);
            this.panelInterno.PerformLayout();
            this.panelContaMae.ResumeLayout(false);
            this.panelContaMae.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelExterno.ResumeLayout(false);
            this.panelExterno.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbCpnjCpf;
        private System.Windows.Forms.Label lbContaMae;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.TextBox tbNome;
        private GRBase.components.NumericTextBox tbOrdem;
        private System.Windows.Forms.ComboBox cbNatureza;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.TextBox tbNomeDaContaMae;
        private System.Windows.Forms.Button btSelecionarContaMae;
        private System.Windows.Forms.TableLayoutPanel panelInterno;
        private System.Windows.Forms.FlowLayoutPanel panelContaMae;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.TableLayoutPanel panelExterno;
        private System.Windows.Forms.Button btRemoverContaMae;
    }
}
