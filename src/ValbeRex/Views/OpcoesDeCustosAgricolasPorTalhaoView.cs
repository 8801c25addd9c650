/*
 * Modal dialog for choosing the preferences of a per-plot result comparison, which it passes to a
 * view model built from the given DTO. The constructor builds the controls first and then creates
 * the view model. On Load, each combo box gets its item list and then a two-way binding to a view
 * model property, so every change of selection is written to the view model at once. Ok calls
 * Aplica, while Cancel works through its DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.selectable;
using GRBase.generico;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    public class OpcoesDeCustosAgricolasPorTalhaoView : GenericFormModal
    {
        private readonly PreferenciasDeResultadoPorTalhaoViewModel viewModel;
        private IContainer components;
        private Button btCancelar;
        private Button btOk;
        private BindingSource bindingSource;
        private Label label2;
        private ComboBox cbOrdem;
        private ComboBox cbProducao;
        private Label label4;
        private CheckBox ckIncluirContasSemMovimentacao;
        private Label label5;
        private ComboBox cbCriterioDeApuracao;
        private Label label6;
        private ComboBox cbHierarquia;
        private TableLayoutPanel panelLayoutExterno;
        private Panel panelBotoes;
        private Panel panelDados;
        private TableLayoutPanel panelLayoutInterno;
        private ComboBox cbMetrica;
        private Label label8;
        private Label lbMoeda;
        private ComboBox cbMoeda;

        public OpcoesDeCustosAgricolasPorTalhaoView(PreferenciasDeResultadoPorTalhaoDTO preferencias)
        {
            InitializeComponent();

            // Created after InitializeComponent, so every control exists when the form is handed
            // over; lists and bindings wait until Load.
            this.viewModel = new PreferenciasDeResultadoPorTalhaoViewModel(this, preferencias);
        }

        public override void AtribuiDataSources()
        {
            this.cbCriterioDeApuracao.DataSource = this.viewModel.CriteriosDeApuracao;
            this.cbHierarquia.DataSource = this.viewModel.OpcoesDeHierarquia;
            this.cbOrdem.DataSource = this.viewModel.Ordens;
            this.cbProducao.DataSource = this.viewModel.CriteriosDeCalculoDaProducao;
            this.cbMetrica.DataSource = this.viewModel.Metricas;
            this.cbMoeda.DataSource = this.viewModel.Moedas;
        }

        public override void AtribuiDataBindings()
        {
            this.cbCriterioDeApuracao.DataBindings.Add("SelectedItem", this.viewModel, "CriterioDeApuracao", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbHierarquia.DataBindings.Add("SelectedItem", this.viewModel, "Hierarquia", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbOrdem.DataBindings.Add("SelectedItem", this.viewModel, "Ordem", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbProducao.DataBindings.Add("SelectedItem", this.viewModel, "CriterioDeCalculoDaProducao", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbMetrica.DataBindings.Add("SelectedItem", this.viewModel, "Metrica", true, DataSourceUpdateMode.OnPropertyChanged);
            // Binds SelectedValue rather than SelectedItem, so with ValueMember "Id" the item's Id
            // is written to IdMoeda while DisplayMember "Nome" is shown.
            this.cbMoeda.DataBindings.Add("SelectedValue", this.viewModel, "IdMoeda", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ckIncluirContasSemMovimentacao.DataBindings.Add("Checked", this.viewModel, "IncluirContasSemMovimentacao", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void OpcoesDeCustosAgricolasPorTalhaoView_Load(object sender, EventArgs e)
        {
            // Lists must be assigned before bindings, so a bound SelectedItem or SelectedValue can
            // be matched against items already in the combo box.
            AtribuiDataSources();
            AtribuiDataBindings();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // btOk has no DialogResult, so clicking it or pressing Enter as AcceptButton does not
            // close the dialog by itself.
            this.viewModel.Aplica();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Outer table stacks the data panel over the button panel; the inner two-column table
        /// holds label and combo pairs in rows 0 to 5, and the checkbox spans both columns in row
        /// 6.
        /// </summary>
        private void InitializeComponent()
        {
            this.btCancelar = new Button();
            this.btOk = new Button();
            this.bindingSource = new BindingSource();
            this.label2 = new Label();
            this.cbOrdem = new ComboBox();
            this.label6 = new Label();
            this.cbHierarquia = new ComboBox();
            this.label5 = new Label();
            this.cbCriterioDeApuracao = new ComboBox();
            this.cbProducao = new ComboBox();
            this.label4 = new Label();
            this.ckIncluirContasSemMovimentacao = new CheckBox();
            this.panelLayoutExterno = new TableLayoutPanel();
            this.panelBotoes = new Panel();
            this.panelDados = new Panel();
            this.panelLayoutInterno = new TableLayoutPanel();
            this.cbMetrica = new ComboBox();
            this.label8 = new Label();
            this.lbMoeda = new Label();
            this.cbMoeda = new ComboBox();
            ((ISupportInitialize)this.bindingSource).BeginInit();
            this.panelLayoutExterno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.panelLayoutInterno.SuspendLayout();
            this.SuspendLayout();
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btCancelar.DialogResult = DialogResult.Cancel;
            this.btCancelar.Location = new Point(314, 9);
            this.btCancelar.Margin = new Padding(3, 3, 0, 0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // btOk
            // 
            this.btOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btOk.Location = new Point(233, 9);
            this.btOk.Margin = new Padding(3, 3, 0, 0);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(75, 23);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new EventHandler(this.btOk_Click);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(SelectableItem);
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(3, 61);
            this.label2.Name = "label2";
            this.label2.Size = new Size(43, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Ordem:";
            // 
            // cbOrdem
            // 
            this.cbOrdem.Cursor = Cursors.Default;
            this.cbOrdem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOrdem.FormattingEnabled = true;
            this.cbOrdem.Location = new Point(69, 57);
            this.cbOrdem.Name = "cbOrdem";
            this.cbOrdem.Size = new Size(297, 21);
            this.cbOrdem.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(3, 34);
            this.label6.Name = "label6";
            this.label6.Size = new Size(60, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Hierarquia:";
            // 
            // cbHierarquia
            // 
            this.cbHierarquia.Cursor = Cursors.Default;
            this.cbHierarquia.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbHierarquia.FormattingEnabled = true;
            this.cbHierarquia.Location = new Point(69, 30);
            this.cbHierarquia.Name = "cbHierarquia";
            this.cbHierarquia.Size = new Size(297, 21);
            this.cbHierarquia.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(3, 7);
            this.label5.Name = "label5";
            this.label5.Size = new Size(57, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Apuração:";
            // 
            // cbCriterioDeApuracao
            // 
            this.cbCriterioDeApuracao.Cursor = Cursors.Default;
            this.cbCriterioDeApuracao.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCriterioDeApuracao.FormattingEnabled = true;
            this.cbCriterioDeApuracao.Location = new Point(69, 3);
            this.cbCriterioDeApuracao.Name = "cbCriterioDeApuracao";
            this.cbCriterioDeApuracao.Size = new Size(297, 21);
            this.cbCriterioDeApuracao.TabIndex = 5;
            // 
            // cbProducao
            // 
            this.cbProducao.Cursor = Cursors.Default;
            this.cbProducao.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProducao.FormattingEnabled = true;
            this.cbProducao.Location = new Point(69, 84);
            this.cbProducao.Name = "cbProducao";
            this.cbProducao.Size = new Size(193, 21);
            this.cbProducao.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(3, 115);
            this.label4.Name = "label4";
            this.label4.Size = new Size(46, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Métrica:";
            // 
            // ckIncluirContasSemMovimentacao
            // 
            this.ckIncluirContasSemMovimentacao.Anchor = AnchorStyles.Left;
            this.ckIncluirContasSemMovimentacao.AutoSize = true;
            this.panelLayoutInterno.SetColumnSpan(this.ckIncluirContasSemMovimentacao, 2);
            this.ckIncluirContasSemMovimentacao.Location = new Point(3, 177);
            this.ckIncluirContasSemMovimentacao.Margin = new Padding(3, 15, 3, 3);
            this.ckIncluirContasSemMovimentacao.Name = "ckIncluirContasSemMovimentacao";
            this.ckIncluirContasSemMovimentacao.Size = new Size(184, 17);
            this.ckIncluirContasSemMovimentacao.TabIndex = 16;
            this.ckIncluirContasSemMovimentacao.Text = "Incluir contas sem movimentação";
            this.ckIncluirContasSemMovimentacao.TextAlign = ContentAlignment.MiddleRight;
            this.ckIncluirContasSemMovimentacao.UseVisualStyleBackColor = true;
            // 
            // panelLayoutExterno
            // 
            this.panelLayoutExterno.AutoSize = true;
            this.panelLayoutExterno.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelLayoutExterno.BackColor = SystemColors.Control;
            this.panelLayoutExterno.ColumnCount = 1;
            this.panelLayoutExterno.ColumnStyles.Add(new ColumnStyle());
            this.panelLayoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelLayoutExterno.Controls.Add(this.panelDados, 0, 0);
            this.panelLayoutExterno.Location = new Point(0, 0);
            this.panelLayoutExterno.Margin = new Padding(0);
            this.panelLayoutExterno.Name = "panelLayoutExterno";
            this.panelLayoutExterno.Padding = new Padding(10);
            this.panelLayoutExterno.RowCount = 2;
            this.panelLayoutExterno.RowStyles.Add(new RowStyle());
            this.panelLayoutExterno.RowStyles.Add(new RowStyle());
            this.panelLayoutExterno.Size = new Size(409, 270);
            this.panelLayoutExterno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btOk);
            this.panelBotoes.Location = new Point(10, 227);
            this.panelBotoes.Margin = new Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new Size(389, 33);
            this.panelBotoes.TabIndex = 1;
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = Color.White;
            this.panelDados.Controls.Add(this.panelLayoutInterno);
            this.panelDados.Location = new Point(10, 10);
            this.panelDados.Margin = new Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new Padding(10);
            this.panelDados.Size = new Size(389, 217);
            this.panelDados.TabIndex = 0;
            // 
            // panelLayoutInterno
            // 
            this.panelLayoutInterno.AutoSize = true;
            this.panelLayoutInterno.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelLayoutInterno.ColumnCount = 2;
            this.panelLayoutInterno.ColumnStyles.Add(new ColumnStyle());
            this.panelLayoutInterno.ColumnStyles.Add(new ColumnStyle());
            this.panelLayoutInterno.Controls.Add(this.cbMoeda, 1, 5);
            this.panelLayoutInterno.Controls.Add(this.lbMoeda, 0, 5);
            this.panelLayoutInterno.Controls.Add(this.cbMetrica, 1, 4);
            this.panelLayoutInterno.Controls.Add(this.label8, 0, 3);
            this.panelLayoutInterno.Controls.Add(this.cbHierarquia, 1, 1);
            this.panelLayoutInterno.Controls.Add(this.cbProducao, 1, 3);
            this.panelLayoutInterno.Controls.Add(this.cbOrdem, 1, 2);
            this.panelLayoutInterno.Controls.Add(this.cbCriterioDeApuracao, 1, 0);
            this.panelLayoutInterno.Controls.Add(this.label5, 0, 0);
            this.panelLayoutInterno.Controls.Add(this.label4, 0, 4);
            this.panelLayoutInterno.Controls.Add(this.label6, 0, 1);
            this.panelLayoutInterno.Controls.Add(this.label2, 0, 2);
            this.panelLayoutInterno.Controls.Add(this.ckIncluirContasSemMovimentacao, 0, 6);
            this.panelLayoutInterno.Location = new Point(10, 10);
            this.panelLayoutInterno.Margin = new Padding(0);
            this.panelLayoutInterno.Name = "panelLayoutInterno";
            this.panelLayoutInterno.RowCount = 7;
            this.panelLayoutInterno.RowStyles.Add(new RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.panelLayoutInterno.Size = new Size(369, 197);
            this.panelLayoutInterno.TabIndex = 0;
            // 
            // cbMetrica
            // 
            this.cbMetrica.Cursor = Cursors.Default;
            this.cbMetrica.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMetrica.FormattingEnabled = true;
            this.cbMetrica.Location = new Point(69, 111);
            this.cbMetrica.Name = "cbMetrica";
            this.cbMetrica.Size = new Size(193, 21);
            this.cbMetrica.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(3, 88);
            this.label8.Name = "label8";
            this.label8.Size = new Size(56, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Produção:";
            // 
            // lbMoeda
            // 
            this.lbMoeda.Anchor = AnchorStyles.Left;
            this.lbMoeda.AutoSize = true;
            this.lbMoeda.ForeColor = Color.Black;
            this.lbMoeda.Location = new Point(3, 142);
            this.lbMoeda.Name = "lbMoeda";
            this.lbMoeda.Size = new Size(43, 13);
            this.lbMoeda.TabIndex = 14;
            this.lbMoeda.Text = "Moeda:";
            // 
            // cbMoeda
            // 
            this.cbMoeda.DisplayMember = "Nome";
            this.cbMoeda.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMoeda.FormattingEnabled = true;
            this.cbMoeda.Location = new Point(69, 138);
            this.cbMoeda.Name = "cbMoeda";
            this.cbMoeda.Size = new Size(193, 21);
            this.cbMoeda.TabIndex = 15;
            this.cbMoeda.ValueMember = "Id";
            // 
            // OpcoesDeCustosAgricolasPorTalhaoView
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.White;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new Size(409, 270);
            this.Controls.Add(this.panelLayoutExterno);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpcoesDeCustosAgricolasPorTalhaoView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "209 - Preferências do comparativo de resultado por talhão";
            this.Load += new EventHandler(this.OpcoesDeCustosAgricolasPorTalhaoView_Load);
            ((ISupportInitialize)this.bindingSource).EndInit();
            this.panelLayoutExterno.ResumeLayout(false);
            this.panelLayoutExterno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelLayoutInterno.ResumeLayout(false);
            this.panelLayoutInterno.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
