/*
 * A Windows Forms child window that binds a company selector, a date range and an include-terms
 * checkbox to a LivroDiarioViewModel, and forwards toolbar, menu, button and key events to it. The
 * view model calls back through ExibeDiario, which shows a URL as a PDF in the embedded browser,
 * and through EditaModelo, which opens a modal editor. The constructor builds the controls before
 * creating the view model, and the bindings are attached later, on Load.
 */
using DataTransfer.DTO;
using GRBase.components;
using GRBase.generico;
using GRBase.generico.Views;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValbeRex.Views
{
    public class LivroDiarioView : GenericFormChild, ILivroDiarioView
    {
        /// <summary>
        /// Created with this view as its argument, so it can call ExibeDiario and EditaModelo back.
        /// Every binding and handler here targets it.
        /// </summary>
        private readonly LivroDiarioViewModel viewModel;

        public bool ShowIcon;

        private IContainer components;
        private ToolStrip toolBar;
        private TableLayoutPanel layoutPanel;
        private TableLayoutPanel layoutPanel1;
        private ToolStripButton btAtualizar;
        private TableLayoutPanel layoutFiltro;
        private FlowLayoutPanel panelBotoesDoFiltro;
        private Button btAplicarFiltro;
        private Button btCancelarFiltro;
        private Label label3;
        private Label lbNomesDasEmpresas;
        private Label lbDataDeEntrada;
        private FlowLayoutPanel flowLayoutPanel1;
        private DateTextBox tbDataInicial;
        private Label label1;
        private DateTextBox tbDataFinal;
        private WebBrowser webBrowser;
        private Panel panelDados;
        private ToolStripDropDownButton btAlterarPreferencias;
        private ToolStripMenuItem miAlterarModeloDoTermoDeAbertura;
        private ToolStripMenuItem miAlterarModeloDoTermoDeEncerramento;
        private CheckBox ckIncluirTermosDeAberturaEEncerramento;

        public LivroDiarioView() : base()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the controls exist before the view model sees
            // this view.
            viewModel = new LivroDiarioViewModel(this);
        }

        public override void AtribuiDataBindings()
        {
            lbNomesDasEmpresas.DataBindings.Add("Text", viewModel, "NomesDasEmpresas");

            // With formatting on and OnPropertyChanged, each keystroke in the date boxes reaches
            // the view model at once, not only on validation.
            tbDataInicial.TextBox.DataBindings.Add("Text", viewModel, "DataInicial", true, DataSourceUpdateMode.OnPropertyChanged);
            tbDataFinal.TextBox.DataBindings.Add("Text", viewModel, "DataFinal", true, DataSourceUpdateMode.OnPropertyChanged);

            ckIncluirTermosDeAberturaEEncerramento.DataBindings.Add("Checked", viewModel, "IncluirTermosDeAberturaEEncerramento", true, DataSourceUpdateMode.OnPropertyChanged);

            // The Ok/Cancel filter buttons appear or hide as IsBotoesDoFiltroVisiveis changes.
            panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, "IsBotoesDoFiltroVisiveis");
        }

        public override void AtribuiPermissoes()
        {
            // This is a one-time assignment, not a binding. If the flag changes later, the
            // drop-down only follows after another call.
            btAlterarPreferencias.Enabled = viewModel.IsAlteracaoDeTermosHabilitada;
        }

        #region Eventos do controle

        private void view_Load(object sender, EventArgs e)
        {
            // Bindings are added only here. A second call would bind the same property twice,
            // which WinForms rejects with an ArgumentException.
            AtribuiDataBindings();
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so these keys arrive even when a child
            // control has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                   Close();
                    break;

                case Keys.F5:
                    // F5 reuses the toolbar handler. The null EventArgs is harmless because that
                    // handler ignores it.
                    btAtualizar_Click(btAtualizar, null);
                    break;
            }
        }

        //Eventos do menu

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.Atualiza();
        }

        /// <summary>
        /// The hover turns the label red with a hand cursor, and MouseLeave restores the blue set
        /// in the designer. Together they make the company name look like a link.
        /// </summary>
        private void label_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).ForeColor = System.Drawing.Color.Red;
            (sender as Label).Cursor = Cursors.Hand;
        }

        private void label_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).ForeColor = System.Drawing.Color.Blue;
            (sender as Label).Cursor = Cursors.Default;
        }

        private void lbNomesDasEmpresas_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaEmpresas();
        }

        private void btAplicarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.AplicaFiltro();
        }

        private void btCancelarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.CancelaFiltro();
        }

        private void miAlterarModeloDoTermoDeAbertura_Click(object sender, EventArgs e)
        {
            viewModel.AlteraModeloDoTermoDeAbertura();
        }

        private void btAlterarModeloDoTermoDeEncerramento_Click(object sender, EventArgs e)
        {
            viewModel.AlteraModeloDoTermoDeEncerramento();
        }
        #endregion

        #region Eventos do ViewModel
        public void ExibeDiario(string url)
        {
          ExibePdf(webBrowser, url);
        }
        
        public bool EditaModelo(ModeloDeDocumentoDTO modelo, bool modoConsulta)
        {
            Form modeloDeDocumentoView = new ModeloDeDocumentoView(modelo, modoConsulta);
            modeloDeDocumentoView.ShowDialog();

            // The result is true only when the editor closed with OK, which tells the view model
            // whether to keep the edited model.
            return modeloDeDocumentoView.DialogResult == DialogResult.OK;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The window stacks the filter grid on top, with the bordered panel below filling the rest
        /// and holding the browser. The encerramento menu item is wired to
        /// btAlterarModeloDoTermoDeEncerramento_Click.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LivroDiarioView));
            toolBar = new ToolStrip();
            btAtualizar = new ToolStripButton();
            btAlterarPreferencias = new ToolStripDropDownButton();
            miAlterarModeloDoTermoDeAbertura = new ToolStripMenuItem();
            miAlterarModeloDoTermoDeEncerramento = new ToolStripMenuItem();
            layoutPanel = new TableLayoutPanel();
            layoutPanel1 = new TableLayoutPanel();
            layoutFiltro = new TableLayoutPanel();
            label3 = new Label();
            lbNomesDasEmpresas = new Label();
            lbDataDeEntrada = new Label();
            flowLayoutPanel1 = new FlowLayoutPanel();
            tbDataInicial = new DateTextBox();
            label1 = new Label();
            tbDataFinal = new DateTextBox();
            panelBotoesDoFiltro = new FlowLayoutPanel();
            btAplicarFiltro = new Button();
            btCancelarFiltro = new Button();
            ckIncluirTermosDeAberturaEEncerramento = new CheckBox();
            panelDados = new Panel();
            webBrowser = new WebBrowser();
            toolBar.SuspendLayout();
            layoutPanel.SuspendLayout();
            layoutPanel1.SuspendLayout();
            layoutFiltro.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panelBotoesDoFiltro.SuspendLayout();
            panelDados.SuspendLayout();
            SuspendLayout();
            // 
            // toolBar
            // 
            toolBar.BackColor = Color.LightSteelBlue;
            toolBar.GripStyle = ToolStripGripStyle.Hidden;
            toolBar.ImageScalingSize = new Size(20, 20);
            toolBar.Items.AddRange(new ToolStripItem[] { btAtualizar, btAlterarPreferencias });
            toolBar.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            toolBar.Location = new Point(0, 0);
            toolBar.MinimumSize = new Size(0, 50);
            toolBar.Name = "toolBar";
            toolBar.Padding = new Padding(4);
            toolBar.RenderMode = ToolStripRenderMode.System;
            toolBar.RightToLeft = RightToLeft.No;
            toolBar.Size = new Size(1030, 50);
            toolBar.TabIndex = 3;
            toolBar.TabStop = true;
            // 
            // btAtualizar
            // 
            btAtualizar.Font = new Font("Segoe UI", 8.25f);
            btAtualizar.Image = (Image)resources.GetObject("btAtualizar.Image");
            btAtualizar.ImageScaling = ToolStripItemImageScaling.None;
            btAtualizar.ImageTransparentColor = Color.Magenta;
            btAtualizar.Margin = new Padding(0, 1, 4, 0);
            btAtualizar.Name = "btAtualizar";
            btAtualizar.Size = new Size(56, 41);
            btAtualizar.Text = "Atualizar";
            btAtualizar.TextImageRelation = TextImageRelation.ImageAboveText;
            btAtualizar.ToolTipText = "Atualizar (F5)";
            btAtualizar.Click += new EventHandler(btAtualizar_Click);
            // 
            // btAlterarPreferencias
            // 
            btAlterarPreferencias.DropDownItems.AddRange(new ToolStripItem[] { miAlterarModeloDoTermoDeAbertura, miAlterarModeloDoTermoDeEncerramento });
            btAlterarPreferencias.Font = new Font("Segoe UI", 8.25f);
            btAlterarPreferencias.Image = Properties.Resources.preferencias;
            btAlterarPreferencias.ImageScaling = ToolStripItemImageScaling.None;
            btAlterarPreferencias.ImageTransparentColor = Color.Magenta;
            btAlterarPreferencias.Margin = new Padding(0, 1, 4, 0);
            btAlterarPreferencias.Name = "btAlterarPreferencias";
            btAlterarPreferencias.Size = new Size(119, 41);
            btAlterarPreferencias.Text = "Alterar Preferências";
            btAlterarPreferencias.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // miAlterarModeloDoTermoDeAbertura
            // 
            miAlterarModeloDoTermoDeAbertura.Name = "miAlterarModeloDoTermoDeAbertura";
            miAlterarModeloDoTermoDeAbertura.Size = new Size(204, 22);
            miAlterarModeloDoTermoDeAbertura.Text = "Termo de abertura...";
            miAlterarModeloDoTermoDeAbertura.Click += new EventHandler(miAlterarModeloDoTermoDeAbertura_Click);
            // 
            // miAlterarModeloDoTermoDeEncerramento
            // 
            miAlterarModeloDoTermoDeEncerramento.Name = "miAlterarModeloDoTermoDeEncerramento";
            miAlterarModeloDoTermoDeEncerramento.Size = new Size(204, 22);
            miAlterarModeloDoTermoDeEncerramento.Text = "Termo de encerramento...";
            miAlterarModeloDoTermoDeEncerramento.Click += new EventHandler(btAlterarModeloDoTermoDeEncerramento_Click);
            // 
            // layoutPanel
            // 
            layoutPanel.BackColor = Color.WhiteSmoke;
            layoutPanel.ColumnCount = 1;
            layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            layoutPanel.Controls.Add(layoutPanel1, 0, 0);
            layoutPanel.Controls.Add(panelDados, 0, 1);
            layoutPanel.Dock = DockStyle.Fill;
            layoutPanel.Location = new Point(0, 50);
            layoutPanel.Name = "layoutPanel";
            layoutPanel.RowCount = 2;
            layoutPanel.RowStyles.Add(new RowStyle());
            layoutPanel.RowStyles.Add(new RowStyle());
            layoutPanel.Size = new Size(1030, 496);
            layoutPanel.TabIndex = 0;
            // 
            // layoutPanel1
            // 
            layoutPanel1.AutoSize = true;
            layoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            layoutPanel1.ColumnCount = 1;
            layoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            layoutPanel1.Controls.Add(layoutFiltro, 0, 0);
            layoutPanel1.Dock = DockStyle.Top;
            layoutPanel1.Location = new Point(10, 10);
            layoutPanel1.Margin = new Padding(10, 10, 10, 5);
            layoutPanel1.Name = "layoutPanel1";
            layoutPanel1.RowCount = 1;
            layoutPanel1.RowStyles.Add(new RowStyle());
            layoutPanel1.Size = new Size(1010, 85);
            layoutPanel1.TabIndex = 10;
            // 
            // layoutFiltro
            // 
            layoutFiltro.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            layoutFiltro.AutoSize = true;
            layoutFiltro.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            layoutFiltro.ColumnCount = 3;
            layoutFiltro.ColumnStyles.Add(new ColumnStyle());
            layoutFiltro.ColumnStyles.Add(new ColumnStyle());
            layoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 687f));
            layoutFiltro.Controls.Add(label3, 0, 0);
            layoutFiltro.Controls.Add(lbNomesDasEmpresas, 1, 0);
            layoutFiltro.Controls.Add(lbDataDeEntrada, 0, 1);
            layoutFiltro.Controls.Add(flowLayoutPanel1, 1, 1);
            layoutFiltro.Controls.Add(panelBotoesDoFiltro, 1, 2);
            layoutFiltro.Controls.Add(ckIncluirTermosDeAberturaEEncerramento, 2, 0);
            layoutFiltro.Location = new Point(0, 0);
            layoutFiltro.Margin = new Padding(0);
            layoutFiltro.Name = "layoutFiltro";
            layoutFiltro.RowCount = 3;
            layoutFiltro.RowStyles.Add(new RowStyle());
            layoutFiltro.RowStyles.Add(new RowStyle());
            layoutFiltro.RowStyles.Add(new RowStyle());
            layoutFiltro.Size = new Size(1010, 85);
            layoutFiltro.TabIndex = 0;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Left;
            label3.AutoSize = true;
            label3.Location = new Point(3, 7);
            label3.Margin = new Padding(3, 7, 3, 7);
            label3.Name = "label3";
            label3.Size = new Size(70, 13);
            label3.TabIndex = 0;
            label3.Text = "Contribuinte:";
            // 
            // lbNomesDasEmpresas
            // 
            lbNomesDasEmpresas.Anchor = AnchorStyles.Left;
            lbNomesDasEmpresas.AutoSize = true;
            lbNomesDasEmpresas.Font = new Font("Tahoma", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            lbNomesDasEmpresas.ForeColor = Color.Blue;
            lbNomesDasEmpresas.Location = new Point(79, 7);
            lbNomesDasEmpresas.Margin = new Padding(3, 7, 3, 7);
            lbNomesDasEmpresas.Name = "lbNomesDasEmpresas";
            lbNomesDasEmpresas.Size = new Size(111, 13);
            lbNomesDasEmpresas.TabIndex = 1;
            lbNomesDasEmpresas.Text = "lbNomesDasEmpresas";
            lbNomesDasEmpresas.Click += new EventHandler(lbNomesDasEmpresas_Click);
            lbNomesDasEmpresas.MouseEnter += new EventHandler(label_MouseEnter);
            lbNomesDasEmpresas.MouseLeave += new EventHandler(label_MouseLeave);
            // 
            // lbDataDeEntrada
            // 
            lbDataDeEntrada.Anchor = AnchorStyles.Left;
            lbDataDeEntrada.AutoSize = true;
            lbDataDeEntrada.ForeColor = Color.Black;
            lbDataDeEntrada.Location = new Point(3, 35);
            lbDataDeEntrada.Name = "lbDataDeEntrada";
            lbDataDeEntrada.Size = new Size(47, 13);
            lbDataDeEntrada.TabIndex = 2;
            lbDataDeEntrada.Text = "Período:";
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flowLayoutPanel1.Controls.Add(tbDataInicial);
            flowLayoutPanel1.Controls.Add(label1);
            flowLayoutPanel1.Controls.Add(tbDataFinal);
            flowLayoutPanel1.Location = new Point(76, 27);
            flowLayoutPanel1.Margin = new Padding(0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(255, 29);
            flowLayoutPanel1.TabIndex = 3;
            flowLayoutPanel1.WrapContents = false;
            // 
            // tbDataInicial
            // 
            tbDataInicial.Location = new Point(4, 4);
            tbDataInicial.Margin = new Padding(4);
            tbDataInicial.Name = "tbDataInicial";
            tbDataInicial.Size = new Size(104, 21);
            tbDataInicial.TabIndex = 0;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new Point(115, 8);
            label1.Name = "label1";
            label1.Size = new Size(25, 13);
            label1.TabIndex = 1;
            label1.Text = "  a  ";
            // 
            // tbDataFinal
            // 
            tbDataFinal.Location = new Point(147, 4);
            tbDataFinal.Margin = new Padding(4);
            tbDataFinal.Name = "tbDataFinal";
            tbDataFinal.Size = new Size(104, 21);
            tbDataFinal.TabIndex = 2;
            // 
            // panelBotoesDoFiltro
            // 
            panelBotoesDoFiltro.AutoSize = true;
            panelBotoesDoFiltro.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelBotoesDoFiltro.Controls.Add(btAplicarFiltro);
            panelBotoesDoFiltro.Controls.Add(btCancelarFiltro);
            panelBotoesDoFiltro.Location = new Point(76, 56);
            panelBotoesDoFiltro.Margin = new Padding(0);
            panelBotoesDoFiltro.Name = "panelBotoesDoFiltro";
            panelBotoesDoFiltro.Size = new Size(162, 29);
            panelBotoesDoFiltro.TabIndex = 6;
            panelBotoesDoFiltro.WrapContents = false;
            // 
            // btAplicarFiltro
            // 
            btAplicarFiltro.BackColor = SystemColors.MenuHighlight;
            btAplicarFiltro.FlatStyle = FlatStyle.Flat;
            btAplicarFiltro.ForeColor = Color.White;
            btAplicarFiltro.Location = new Point(3, 3);
            btAplicarFiltro.Name = "btAplicarFiltro";
            btAplicarFiltro.Size = new Size(75, 23);
            btAplicarFiltro.TabIndex = 1;
            btAplicarFiltro.Text = "Ok";
            btAplicarFiltro.UseVisualStyleBackColor = false;
            btAplicarFiltro.Click += new EventHandler(btAplicarFiltro_Click);
            // 
            // btCancelarFiltro
            // 
            btCancelarFiltro.BackColor = SystemColors.MenuHighlight;
            btCancelarFiltro.FlatStyle = FlatStyle.Flat;
            btCancelarFiltro.ForeColor = Color.White;
            btCancelarFiltro.Location = new Point(84, 3);
            btCancelarFiltro.Name = "btCancelarFiltro";
            btCancelarFiltro.Size = new Size(75, 23);
            btCancelarFiltro.TabIndex = 0;
            btCancelarFiltro.Text = "Cancelar";
            btCancelarFiltro.UseVisualStyleBackColor = false;
            btCancelarFiltro.Click += new EventHandler(btCancelarFiltro_Click);
            // 
            // ckIncluirTermosDeAberturaEEncerramento
            // 
            ckIncluirTermosDeAberturaEEncerramento.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ckIncluirTermosDeAberturaEEncerramento.AutoSize = true;
            ckIncluirTermosDeAberturaEEncerramento.CheckAlign = ContentAlignment.MiddleRight;
            ckIncluirTermosDeAberturaEEncerramento.Location = new Point(785, 6);
            ckIncluirTermosDeAberturaEEncerramento.Margin = new Padding(3, 6, 3, 3);
            ckIncluirTermosDeAberturaEEncerramento.Name = "ckIncluirTermosDeAberturaEEncerramento";
            ckIncluirTermosDeAberturaEEncerramento.Size = new Size(230, 17);
            ckIncluirTermosDeAberturaEEncerramento.TabIndex = 5;
            ckIncluirTermosDeAberturaEEncerramento.Text = "Incluir termos de abertura e encerramento";
            ckIncluirTermosDeAberturaEEncerramento.UseVisualStyleBackColor = true;
            // 
            // panelDados
            // 
            panelDados.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelDados.BorderStyle = BorderStyle.FixedSingle;
            panelDados.Controls.Add(webBrowser);
            panelDados.Location = new Point(10, 110);
            panelDados.Margin = new Padding(10);
            panelDados.Name = "panelDados";
            panelDados.Size = new Size(1010, 395);
            panelDados.TabIndex = 11;
            // 
            // webBrowser
            // 
            webBrowser.Dock = DockStyle.Fill;
            webBrowser.Location = new Point(0, 0);
            webBrowser.Margin = new Padding(0);
            webBrowser.MinimumSize = new Size(20, 20);
            webBrowser.Name = "webBrowser";
            webBrowser.Size = new Size(1008, 393);
            webBrowser.TabIndex = 0;
            // 
            // LivroDiarioView
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1030, 546);
            Controls.Add(layoutPanel);
            Controls.Add(toolBar);
            Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            KeyPreview = true;
            MinimizeBox = false;
            Name = "LivroDiarioView";
            ShowInTaskbar = false;
            Text = "203 - Livro diário";
            Load += new EventHandler(view_Load);
            KeyDown += new KeyEventHandler(view_KeyDown);
            toolBar.ResumeLayout(false);
            toolBar.PerformLayout();
            layoutPanel.ResumeLayout(false);
            layoutPanel.PerformLayout();
            layoutPanel1.ResumeLayout(false);
            layoutPanel1.PerformLayout();
            layoutFiltro.ResumeLayout(false);
            layoutFiltro.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            panelBotoesDoFiltro.ResumeLayout(false);
            panelDados.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
