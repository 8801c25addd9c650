namespace ValbeRex.Views
{
    partial class AnoAgricolaView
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
            this.btSalvar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.panelDados = new System.Windows.Forms.Panel();
            this.panelLayoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelAno = new System.Windows.Forms.FlowLayoutPanel();
            this.tbAnoInicial = new GRBase.components.NumericTextBox();
            this.lbSeparador = new System.Windows.Forms.Label();
            this.tbAnoFinal = new GRBase.components.NumericTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ckAtivo = new System.Windows.Forms.CheckBox();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.selectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.captionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagAsIntDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelLayoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDados.SuspendLayout();
            this.panelLayoutInterno.SuspendLayout();
            this.panelAno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.panelLayoutExterno.SuspendLayout();
            this.SuspendLayout();
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSalvar.Location = new System.Drawing.Point(113, 5);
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
            this.btCancelar.Location = new System.Drawing.Point(191, 5);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 5, 0, 5);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.panelLayoutInterno);
            this.panelDados.Location = new System.Drawing.Point(4, 4);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.MinimumSize = new System.Drawing.Size(266, 0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(40, 30, 40, 40);
            this.panelDados.Size = new System.Drawing.Size(266, 149);
            this.panelDados.TabIndex = 0;
            // 
            // panelLayoutInterno
            // 
            this.panelLayoutInterno.AutoSize = true;
            this.panelLayoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutInterno.ColumnCount = 2;
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.Controls.Add(this.panelAno, 1, 1);
            this.panelLayoutInterno.Controls.Add(this.label1, 0, 1);
            this.panelLayoutInterno.Controls.Add(this.ckAtivo, 1, 0);
            this.panelLayoutInterno.Location = new System.Drawing.Point(40, 30);
            this.panelLayoutInterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelLayoutInterno.Name = "panelLayoutInterno";
            this.panelLayoutInterno.RowCount = 2;
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.Size = new System.Drawing.Size(184, 77);
            this.panelLayoutInterno.TabIndex = 0;
            // 
            // panelAno
            // 
            this.panelAno.AutoSize = false;
            this.panelAno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelAno.Controls.Add(this.tbAnoInicial);
            this.panelAno.Controls.Add(this.lbSeparador);
            this.panelAno.Controls.Add(this.tbAnoFinal);
            this.panelAno.Location = new System.Drawing.Point(77, 50);
            this.panelAno.Margin = new System.Windows.Forms.Padding(0);
            this.panelAno.Name = "panelAno";
            this.panelAno.Size = new System.Drawing.Size(107, 27);
            this.panelAno.TabIndex = 2;
            // 
            // tbAnoInicial
            // 
            this.tbAnoInicial.AcceptsReturn = true;
            this.tbAnoInicial.AcceptsTab = true;
            this.tbAnoInicial.AllowedDecimalPlaces = 0;
            this.tbAnoInicial.AllowGroupSeparator = false;
            this.tbAnoInicial.AllowNegative = false;
            this.tbAnoInicial.AllowSpace = false;
            this.tbAnoInicial.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.tbAnoInicial.CustomFormat = null;
            this.tbAnoInicial.Location = new System.Drawing.Point(3, 3);
            this.tbAnoInicial.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.tbAnoInicial.MaxLength = 4;
            this.tbAnoInicial.Name = "tbAnoInicial";
            this.tbAnoInicial.Size = new System.Drawing.Size(36, 21);
            this.tbAnoInicial.TabIndex = 0;
            // 
            // lbSeparador
            // 
            this.lbSeparador.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lbSeparador.AutoSize = true;
            this.lbSeparador.Location = new System.Drawing.Point(46, 7);
            this.lbSeparador.Name = "lbSeparador";
            this.lbSeparador.Size = new System.Drawing.Size(17, 13);
            this.lbSeparador.TabIndex = 1;
            this.lbSeparador.Text = " / ";
            // 
            // tbAnoFinal
            // 
            this.tbAnoFinal.AcceptsTab = true;
            this.tbAnoFinal.AllowedDecimalPlaces = 0;
            this.tbAnoFinal.AllowGroupSeparator = false;
            this.tbAnoFinal.AllowNegative = false;
            this.tbAnoFinal.AllowSpace = false;
            this.tbAnoFinal.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.tbAnoFinal.CustomFormat = null;
            this.tbAnoFinal.Location = new System.Drawing.Point(70, 3);
            this.tbAnoFinal.Margin = new System.Windows.Forms.Padding(4, 3, 1, 3);
            this.tbAnoFinal.MaxLength = 6;
            this.tbAnoFinal.Name = "tbAnoFinal";
            this.tbAnoFinal.Size = new System.Drawing.Size(36, 21);
            this.tbAnoFinal.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 57);
            this.label1.MinimumSize = new System.Drawing.Size(71, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Ano: *";
            // 
            // ckAtivo
            // 
            this.ckAtivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckAtivo.AutoSize = true;
            this.ckAtivo.Location = new System.Drawing.Point(132, 3);
            this.ckAtivo.Margin = new System.Windows.Forms.Padding(3, 3, 1, 30);
            this.ckAtivo.Name = "ckAtivo";
            this.ckAtivo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckAtivo.Size = new System.Drawing.Size(51, 17);
            this.ckAtivo.TabIndex = 0;
            this.ckAtivo.TabStop = false;
            this.ckAtivo.Text = "Ativo";
            this.ckAtivo.UseVisualStyleBackColor = true;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.AutoSize = false;
            this.panelBotoes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Location = new System.Drawing.Point(4, 153);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(266, 33);
            this.panelBotoes.TabIndex = 1;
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
            // panelLayoutExterno
            // 
            this.panelLayoutExterno.AutoSize = true;
            this.panelLayoutExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutExterno.ColumnCount = 1;
            this.panelLayoutExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelLayoutExterno.Controls.Add(this.panelDados, 0, 0);
            this.panelLayoutExterno.Location = new System.Drawing.Point(0, 0);
            this.panelLayoutExterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelLayoutExterno.Name = "panelLayoutExterno";
            this.panelLayoutExterno.Padding = new System.Windows.Forms.Padding(4);
            this.panelLayoutExterno.RowCount = 2;
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutExterno.Size = new System.Drawing.Size(274, 190);
            this.panelLayoutExterno.TabIndex = 0;
            // 
            // AnoAgricolaView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(275, 191);
            this.Controls.Add(this.panelLayoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnoAgricolaView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "022 - Manutenção de ano exercício";
            this.Load += new System.EventHandler(this.AnoExercicioView_Load);
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelLayoutInterno.ResumeLayout(false);
            this.panelLayoutInterno.PerformLayout();
            this.panelAno.ResumeLayout(false);
            this.panelAno.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.panelLayoutExterno.ResumeLayout(false);
            this.panelLayoutExterno.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.CheckBox ckAtivo;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn captionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagAsIntDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label lbSeparador;
        private GRBase.components.NumericTextBox tbAnoFinal;
        private GRBase.components.NumericTextBox tbAnoInicial;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel panelLayoutExterno;
        private System.Windows.Forms.TableLayoutPanel panelLayoutInterno;
        private System.Windows.Forms.FlowLayoutPanel panelAno;
    }
}
