namespace ValbeRex.Views
{
	partial class RateioAgricolaView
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
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btLimpaEtapa = new System.Windows.Forms.Button();
			this.btRatear = new System.Windows.Forms.Button();
			this.btCancelar = new System.Windows.Forms.Button();
			this.treeView = new System.Windows.Forms.TreeView();
			this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnExpandir = new System.Windows.Forms.ToolStripMenuItem();
			this.mnColapsar = new System.Windows.Forms.ToolStripMenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.tbValorTotalARatear = new GRBase.components.NumericTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.tbAreaSelecionada = new GRBase.components.NumericTextBox();
			this.lbAreaSelecionada = new System.Windows.Forms.Label();
			this.lbValorUnitario = new System.Windows.Forms.Label();
			this.tbValorUnitario = new GRBase.components.NumericTextBox();
			this.panelPrincipal = new System.Windows.Forms.Panel();
			this.lbEtapa = new System.Windows.Forms.Label();
			this.cbEtapa = new System.Windows.Forms.ComboBox();
			this.tbDataReferencia = new GRBase.components.DateTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cbNomeDaArvore = new System.Windows.Forms.ComboBox();
			this.contextMenu.SuspendLayout();
			this.panelPrincipal.SuspendLayout();
			this.SuspendLayout();
			// 
			// btLimpaEtapa
			// 
			this.btLimpaEtapa.AutoSize = true;
			this.btLimpaEtapa.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btLimpaEtapa.FlatAppearance.BorderSize = 0;
			this.btLimpaEtapa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btLimpaEtapa.Image = global::ValbeRex.Properties.Resources.edit_clear;
			this.btLimpaEtapa.Location = new System.Drawing.Point(583, 34);
			this.btLimpaEtapa.Margin = new System.Windows.Forms.Padding(0);
			this.btLimpaEtapa.Name = "btLimpaEtapa";
			this.btLimpaEtapa.Size = new System.Drawing.Size(22, 22);
			this.btLimpaEtapa.TabIndex = 13;
			this.toolTip.SetToolTip(this.btLimpaEtapa, "Limpar");
			this.btLimpaEtapa.UseVisualStyleBackColor = true;
			this.btLimpaEtapa.Click += new System.EventHandler(this.btLimpaEtapa_Click);
			// 
			// btRatear
			// 
			this.btRatear.Location = new System.Drawing.Point(472, 543);
			this.btRatear.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.btRatear.Name = "btRatear";
			this.btRatear.Size = new System.Drawing.Size(75, 23);
			this.btRatear.TabIndex = 1;
			this.btRatear.Text = "&Ratear";
			this.btRatear.UseVisualStyleBackColor = true;
			this.btRatear.Click += new System.EventHandler(this.btSalvar_Click);
			// 
			// btCancelar
			// 
			this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancelar.Location = new System.Drawing.Point(553, 543);
			this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.btCancelar.Name = "btCancelar";
			this.btCancelar.Size = new System.Drawing.Size(75, 23);
			this.btCancelar.TabIndex = 2;
			this.btCancelar.Text = "&Cancelar";
			this.btCancelar.UseVisualStyleBackColor = true;
			// 
			// treeView
			// 
			this.treeView.CheckBoxes = true;
			this.treeView.ContextMenuStrip = this.contextMenu;
			this.treeView.ItemHeight = 18;
			this.treeView.Location = new System.Drawing.Point(18, 62);
			this.treeView.Name = "treeView";
			this.treeView.Size = new System.Drawing.Size(587, 427);
			this.treeView.TabIndex = 8;
			this.treeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterCheck);
			// 
			// contextMenu
			// 
			this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExpandir,
            this.mnColapsar});
			this.contextMenu.Name = "contextMenu";
			this.contextMenu.Size = new System.Drawing.Size(149, 48);
			this.contextMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenu_ItemClicked);
			// 
			// mnExpandir
			// 
			this.mnExpandir.Name = "mnExpandir";
			this.mnExpandir.Size = new System.Drawing.Size(148, 22);
			this.mnExpandir.Text = "Expandir tudo";
			// 
			// mnColapsar
			// 
			this.mnColapsar.Name = "mnColapsar";
			this.mnColapsar.Size = new System.Drawing.Size(148, 22);
			this.mnColapsar.Text = "Colapsar tudo";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(18, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(43, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Data: *";
			// 
			// tbValorTotalARatear
			// 
			this.tbValorTotalARatear.AllowedDecimalPlaces = 2;
			this.tbValorTotalARatear.AllowGroupSeparator = true;
			this.tbValorTotalARatear.AllowNegative = false;
			this.tbValorTotalARatear.AllowSpace = false;
			this.tbValorTotalARatear.CustomFormat = "";
			this.tbValorTotalARatear.Location = new System.Drawing.Point(130, 35);
			this.tbValorTotalARatear.Name = "tbValorTotalARatear";
			this.tbValorTotalARatear.Size = new System.Drawing.Size(117, 21);
			this.tbValorTotalARatear.TabIndex = 3;
			this.tbValorTotalARatear.Validating += new System.ComponentModel.CancelEventHandler(this.tbValorARatear_Validating);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.ForeColor = System.Drawing.Color.Black;
			this.label8.Location = new System.Drawing.Point(130, 19);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(86, 13);
			this.label8.TabIndex = 2;
			this.label8.Text = "Valor a ratear: *";
			// 
			// tbAreaSelecionada
			// 
			this.tbAreaSelecionada.AllowedDecimalPlaces = 2;
			this.tbAreaSelecionada.AllowGroupSeparator = true;
			this.tbAreaSelecionada.AllowNegative = false;
			this.tbAreaSelecionada.AllowSpace = false;
			this.tbAreaSelecionada.CustomFormat = "";
			this.tbAreaSelecionada.Enabled = false;
			this.tbAreaSelecionada.Location = new System.Drawing.Point(140, 497);
			this.tbAreaSelecionada.Name = "tbAreaSelecionada";
			this.tbAreaSelecionada.Size = new System.Drawing.Size(73, 21);
			this.tbAreaSelecionada.TabIndex = 10;
			// 
			// lbAreaSelecionada
			// 
			this.lbAreaSelecionada.AutoSize = true;
			this.lbAreaSelecionada.ForeColor = System.Drawing.Color.Black;
			this.lbAreaSelecionada.Location = new System.Drawing.Point(18, 502);
			this.lbAreaSelecionada.Name = "lbAreaSelecionada";
			this.lbAreaSelecionada.Size = new System.Drawing.Size(116, 13);
			this.lbAreaSelecionada.TabIndex = 9;
			this.lbAreaSelecionada.Text = "Área selecionada (ha):";
			// 
			// lbValorUnitario
			// 
			this.lbValorUnitario.AutoSize = true;
			this.lbValorUnitario.ForeColor = System.Drawing.Color.Black;
			this.lbValorUnitario.Location = new System.Drawing.Point(223, 502);
			this.lbValorUnitario.Name = "lbValorUnitario";
			this.lbValorUnitario.Size = new System.Drawing.Size(114, 13);
			this.lbValorUnitario.TabIndex = 11;
			this.lbValorUnitario.Text = "Valor unitário (R$/ha):";
			// 
			// tbValorUnitario
			// 
			this.tbValorUnitario.AllowedDecimalPlaces = 2;
			this.tbValorUnitario.AllowGroupSeparator = true;
			this.tbValorUnitario.AllowNegative = false;
			this.tbValorUnitario.AllowSpace = false;
			this.tbValorUnitario.CustomFormat = "";
			this.tbValorUnitario.Enabled = false;
			this.tbValorUnitario.Location = new System.Drawing.Point(345, 497);
			this.tbValorUnitario.Name = "tbValorUnitario";
			this.tbValorUnitario.Size = new System.Drawing.Size(73, 21);
			this.tbValorUnitario.TabIndex = 12;
			// 
			// panelPrincipal
			// 
			this.panelPrincipal.BackColor = System.Drawing.Color.White;
			this.panelPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelPrincipal.Controls.Add(this.btLimpaEtapa);
			this.panelPrincipal.Controls.Add(this.lbEtapa);
			this.panelPrincipal.Controls.Add(this.cbEtapa);
			this.panelPrincipal.Controls.Add(this.tbDataReferencia);
			this.panelPrincipal.Controls.Add(this.label2);
			this.panelPrincipal.Controls.Add(this.cbNomeDaArvore);
			this.panelPrincipal.Controls.Add(this.tbValorTotalARatear);
			this.panelPrincipal.Controls.Add(this.lbValorUnitario);
			this.panelPrincipal.Controls.Add(this.tbValorUnitario);
			this.panelPrincipal.Controls.Add(this.lbAreaSelecionada);
			this.panelPrincipal.Controls.Add(this.label8);
			this.panelPrincipal.Controls.Add(this.treeView);
			this.panelPrincipal.Controls.Add(this.label1);
			this.panelPrincipal.Controls.Add(this.tbAreaSelecionada);
			this.panelPrincipal.Location = new System.Drawing.Point(6, 6);
			this.panelPrincipal.Name = "panelPrincipal";
			this.panelPrincipal.Size = new System.Drawing.Size(622, 531);
			this.panelPrincipal.TabIndex = 0;
			// 
			// lbEtapa
			// 
			this.lbEtapa.AutoSize = true;
			this.lbEtapa.ForeColor = System.Drawing.Color.Black;
			this.lbEtapa.Location = new System.Drawing.Point(356, 19);
			this.lbEtapa.Name = "lbEtapa";
			this.lbEtapa.Size = new System.Drawing.Size(39, 13);
			this.lbEtapa.TabIndex = 6;
			this.lbEtapa.Text = "Etapa:";
			// 
			// cbEtapa
			// 
			this.cbEtapa.DisplayMember = "Nome";
			this.cbEtapa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEtapa.FormattingEnabled = true;
			this.cbEtapa.Location = new System.Drawing.Point(356, 35);
			this.cbEtapa.Name = "cbEtapa";
			this.cbEtapa.Size = new System.Drawing.Size(224, 21);
			this.cbEtapa.TabIndex = 7;
			this.cbEtapa.ValueMember = "Id";
			// 
			// tbDataReferencia
			// 
			this.tbDataReferencia.Location = new System.Drawing.Point(18, 35);
			this.tbDataReferencia.Name = "tbDataReferencia";
			this.tbDataReferencia.Size = new System.Drawing.Size(104, 21);
			this.tbDataReferencia.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(254, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Organizar por:";
			// 
			// cbNomeDaArvore
			// 
			this.cbNomeDaArvore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNomeDaArvore.FormattingEnabled = true;
			this.cbNomeDaArvore.Location = new System.Drawing.Point(257, 35);
			this.cbNomeDaArvore.Name = "cbNomeDaArvore";
			this.cbNomeDaArvore.Size = new System.Drawing.Size(88, 21);
			this.cbNomeDaArvore.TabIndex = 5;
			this.cbNomeDaArvore.SelectionChangeCommitted += new System.EventHandler(this.cbNomeDaArvore_SelectionChangeCommitted);
			// 
			// RateioAgricolaView
			// 
			this.AcceptButton = this.btRatear;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btCancelar;
			this.ClientSize = new System.Drawing.Size(636, 576);
			this.Controls.Add(this.panelPrincipal);
			this.Controls.Add(this.btCancelar);
			this.Controls.Add(this.btRatear);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RateioAgricolaView";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "057 - Rateio agrícola";
			this.Load += new System.EventHandler(this.ComandoDeRateioAgricolaView_Load);
			this.Shown += new System.EventHandler(this.ComandoDeRateioAgricolaView_Shown);
			this.contextMenu.ResumeLayout(false);
			this.panelPrincipal.ResumeLayout(false);
			this.panelPrincipal.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.Button btCancelar;
		private System.Windows.Forms.Button btRatear;
		private System.Windows.Forms.ToolTip toolTip;
		private GRBase.components.NumericTextBox tbValorTotalARatear;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TreeView treeView;
		private System.Windows.Forms.ContextMenuStrip contextMenu;
		private System.Windows.Forms.ToolStripMenuItem mnExpandir;
		private System.Windows.Forms.ToolStripMenuItem mnColapsar;
		private GRBase.components.NumericTextBox tbAreaSelecionada;
		private System.Windows.Forms.Label lbAreaSelecionada;
		private System.Windows.Forms.Label lbValorUnitario;
		private GRBase.components.NumericTextBox tbValorUnitario;
		private System.Windows.Forms.Panel panelPrincipal;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cbNomeDaArvore;
		private GRBase.components.DateTextBox tbDataReferencia;
		private System.Windows.Forms.Label lbEtapa;
		private System.Windows.Forms.ComboBox cbEtapa;
		private System.Windows.Forms.Button btLimpaEtapa;
	}
}
