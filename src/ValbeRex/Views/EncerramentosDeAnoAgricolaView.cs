/*
 * Shows a modal dialog listing, per company, the closing of an agricultural year, and forwards
 * each user action to EncerramentosDeAnoAgricolaViewModel. The constructor builds the controls and
 * then gives this view, the year and the closing list to the view model. On Load the view model
 * presents the closings and the grid starts with no row selected. The closing, reversal and
 * entry-lookup links pass the grid's selected row index to the view model and then give focus back
 * to the grid.
 */
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using ValbeRex.ViewModels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ValbeRex.Views
{
    public class EncerramentosDeAnoAgricolaView : GenericFormModal
    {
        private readonly EncerramentosDeAnoAgricolaViewModel viewModel;

        #region "VISUAL STUDIO"

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Classe gerada automaticamente pelo VisualStudio. Não alterar! Use o VisualStudio para editar.

        /// <summary>
        /// This button returns DialogResult.Cancel and is also the form's CancelButton, so pressing
        /// Esc closes the dialog too.
        /// </summary>
        private System.Windows.Forms.Button btFechar;
        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn captionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagAsIntDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridView gridEncerramentos;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaEmpresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Situacao;
        private System.Windows.Forms.LinkLabel lkReverter;
        private System.Windows.Forms.LinkLabel lkEncerrar;
        private System.Windows.Forms.Label lbAnoFormatado;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel lkConsultarLancamento;
        private TableLayoutPanel layoutExterno;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btFechar = new System.Windows.Forms.Button();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.lkConsultarLancamento = new System.Windows.Forms.LinkLabel();
            this.lbAnoFormatado = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lkReverter = new System.Windows.Forms.LinkLabel();
            this.lkEncerrar = new System.Windows.Forms.LinkLabel();
            this.gridEncerramentos = new System.Windows.Forms.DataGridView();
            this.NomeDaEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.selectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.captionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagAsIntDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.layoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEncerramentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.layoutExterno.SuspendLayout();
            this.SuspendLayout();
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btFechar.Location = new System.Drawing.Point(570, 10);
            this.btFechar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(70, 23);
            this.btFechar.TabIndex = 1;
            this.btFechar.Text = "Fechar";
            this.btFechar.UseVisualStyleBackColor = true;
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.BackColor = System.Drawing.Color.White;
            this.panelPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPrincipal.Controls.Add(this.lkConsultarLancamento);
            this.panelPrincipal.Controls.Add(this.lbAnoFormatado);
            this.panelPrincipal.Controls.Add(this.label1);
            this.panelPrincipal.Controls.Add(this.lkReverter);
            this.panelPrincipal.Controls.Add(this.lkEncerrar);
            this.panelPrincipal.Controls.Add(this.gridEncerramentos);
            this.panelPrincipal.Location = new System.Drawing.Point(4, 4);
            this.panelPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Padding = new System.Windows.Forms.Padding(4);
            this.panelPrincipal.Size = new System.Drawing.Size(640, 397);
            this.panelPrincipal.TabIndex = 0;
            // 
            // lkConsultarLancamento
            // 
            this.lkConsultarLancamento.AutoSize = true;
            this.lkConsultarLancamento.BackColor = System.Drawing.Color.Transparent;
            this.lkConsultarLancamento.Location = new System.Drawing.Point(17, 70);
            this.lkConsultarLancamento.Name = "lkConsultarLancamento";
            this.lkConsultarLancamento.Size = new System.Drawing.Size(111, 13);
            this.lkConsultarLancamento.TabIndex = 85;
            this.lkConsultarLancamento.TabStop = true;
            this.lkConsultarLancamento.Text = "Consultar lançamento";
            this.toolTip.SetToolTip(this.lkConsultarLancamento, "Consultar lançamento");
            this.lkConsultarLancamento.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkConsultarLancamento_LinkClicked);
            // 
            // lbAnoFormatado
            // 
            this.lbAnoFormatado.AutoSize = true;
            this.lbAnoFormatado.Location = new System.Drawing.Point(98, 26);
            this.lbAnoFormatado.Name = "lbAnoFormatado";
            this.lbAnoFormatado.Size = new System.Drawing.Size(86, 13);
            this.lbAnoFormatado.TabIndex = 84;
            this.lbAnoFormatado.Text = "lbAnoFormatado";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 83;
            this.label1.Text = "Ano exercício:";
            // 
            // lkReverter
            // 
            this.lkReverter.AutoSize = true;
            this.lkReverter.BackColor = System.Drawing.Color.Transparent;
            this.lkReverter.Location = new System.Drawing.Point(577, 70);
            this.lkReverter.Name = "lkReverter";
            this.lkReverter.Size = new System.Drawing.Size(50, 13);
            this.lkReverter.TabIndex = 82;
            this.lkReverter.TabStop = true;
            this.lkReverter.Text = "Reverter";
            this.toolTip.SetToolTip(this.lkReverter, "Reverter o encerramento do exercício da empresa selecionada");
            this.lkReverter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkReverter_LinkClicked);
            // 
            // lkEncerrar
            // 
            this.lkEncerrar.AutoSize = true;
            this.lkEncerrar.BackColor = System.Drawing.Color.Transparent;
            this.lkEncerrar.Location = new System.Drawing.Point(523, 70);
            this.lkEncerrar.Name = "lkEncerrar";
            this.lkEncerrar.Size = new System.Drawing.Size(48, 13);
            this.lkEncerrar.TabIndex = 81;
            this.lkEncerrar.TabStop = true;
            this.lkEncerrar.Text = "Encerrar";
            this.toolTip.SetToolTip(this.lkEncerrar, "Encerrar o exercício da a empresa selecionada");
            this.lkEncerrar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkEncerrar_LinkClicked);
            // 
            // gridEncerramentos
            // 
            this.gridEncerramentos.AllowUserToAddRows = false;
            this.gridEncerramentos.AllowUserToDeleteRows = false;
            this.gridEncerramentos.AllowUserToResizeColumns = false;
            this.gridEncerramentos.AllowUserToResizeRows = false;
            this.gridEncerramentos.AutoGenerateColumns = false;
            this.gridEncerramentos.BackgroundColor = System.Drawing.Color.White;
            this.gridEncerramentos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridEncerramentos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridEncerramentos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEncerramentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridEncerramentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridEncerramentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NomeDaEmpresa,
            this.Situacao});
            this.gridEncerramentos.DataSource = this.bindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridEncerramentos.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridEncerramentos.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridEncerramentos.Location = new System.Drawing.Point(16, 88);
            this.gridEncerramentos.Margin = new System.Windows.Forms.Padding(0);
            this.gridEncerramentos.MultiSelect = false;
            this.gridEncerramentos.Name = "gridEncerramentos";
            this.gridEncerramentos.ReadOnly = true;
            this.gridEncerramentos.RowHeadersVisible = false;
            this.gridEncerramentos.RowHeadersWidth = 16;
            this.gridEncerramentos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridEncerramentos.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEncerramentos.RowTemplate.Height = 18;
            this.gridEncerramentos.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridEncerramentos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridEncerramentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridEncerramentos.ShowCellToolTips = false;
            this.gridEncerramentos.ShowEditingIcon = false;
            this.gridEncerramentos.Size = new System.Drawing.Size(607, 295);
            this.gridEncerramentos.TabIndex = 3;
            this.gridEncerramentos.Enter += new System.EventHandler(this.gridEncerramentos_Enter);
            this.gridEncerramentos.Leave += new System.EventHandler(this.gridEncerramentos_Leave);
            // 
            // NomeDaEmpresa
            // 
            this.NomeDaEmpresa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeDaEmpresa.DataPropertyName = "NomeDaEmpresa";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaEmpresa.DefaultCellStyle = dataGridViewCellStyle3;
            this.NomeDaEmpresa.HeaderText = "Empresa";
            this.NomeDaEmpresa.Name = "NomeDaEmpresa";
            this.NomeDaEmpresa.ReadOnly = true;
            // 
            // Situacao
            // 
            this.Situacao.DataPropertyName = "Situacao";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Situacao.DefaultCellStyle = dataGridViewCellStyle4;
            this.Situacao.HeaderText = "Situação";
            this.Situacao.Name = "Situacao";
            this.Situacao.ReadOnly = true;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(EncerramentoDeAnoExercicioDTO);
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btFechar);
            this.panelBotoes.Location = new System.Drawing.Point(4, 401);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(640, 33);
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
            // layoutExterno
            // 
            this.layoutExterno.AutoSize = true;
            this.layoutExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutExterno.ColumnCount = 1;
            this.layoutExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.layoutExterno.Controls.Add(this.panelPrincipal, 0, 0);
            this.layoutExterno.Location = new System.Drawing.Point(0, 0);
            this.layoutExterno.Margin = new System.Windows.Forms.Padding(0);
            this.layoutExterno.Name = "layoutExterno";
            this.layoutExterno.Padding = new System.Windows.Forms.Padding(4);
            this.layoutExterno.RowCount = 2;
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutExterno.Size = new System.Drawing.Size(648, 438);
            this.layoutExterno.TabIndex = 2;
            // 
            // EncerramentosDeAnoAgricolaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btFechar;
            this.ClientSize = new System.Drawing.Size(648, 438);
            this.Controls.Add(this.layoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(16, 39);
            this.Name = "EncerramentosDeAnoAgricolaView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "022 - Encerramentos de ano exercício por empresa";
            this.Load += new System.EventHandler(this.EncerramentosDeAnoExercicioView_Load);
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEncerramentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.layoutExterno.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion

        /// <summary>
        /// InitializeComponent runs first so that every control already exists when the view model
        /// receives this view.
        /// </summary>
        public EncerramentosDeAnoAgricolaView(AnoAgricolaDTO anoAgricolaDTO, List<EncerramentoDeAnoExercicioDTO> encerramentos)
        {
            InitializeComponent();
            viewModel = new EncerramentosDeAnoAgricolaViewModel(this, anoAgricolaDTO, encerramentos);
        }

        public override void AtribuiDataSources()
        {
            // Replaces the designer's bindingSource with the view model's list. The grid's two
            // columns still bind to NomeDaEmpresa and Situacao through their DataPropertyName.
            gridEncerramentos.DataSource = viewModel.Encerramentos;
        }

        public override void AtribuiDataBindings()
        {
            // The Enabled state of both links follows the view model's flags, so the view never
            // enables or disables them itself.
            lbAnoFormatado.DataBindings.Add("Text", viewModel, "AnoFormatado");
            lkEncerrar.DataBindings.Add("Enabled", viewModel, "IsEncerramentoHabilitado");
            lkReverter.DataBindings.Add("Enabled", viewModel, "IsReversaoHabilitada");
        }

        private void EncerramentosDeAnoExercicioView_Load(object sender, EventArgs e)
        {
            viewModel.ApresentaEncerramentos();
            // Clearing the selection after loading leaves no company selected until the user picks
            // a row.
            gridEncerramentos.ClearSelection();
        }

        private void gridEncerramentos_Enter(object sender, EventArgs e)
        {
            // Strong colours show while the grid has focus. Leave swaps in pale ones, so the
            // current row stays visible but muted while a link is clicked.
            gridEncerramentos.DefaultCellStyle.SelectionBackColor = Color.DodgerBlue;
            gridEncerramentos.DefaultCellStyle.SelectionForeColor = Color.White;
        }

        private void gridEncerramentos_Leave(object sender, EventArgs e)
        {
            gridEncerramentos.DefaultCellStyle.SelectionBackColor = Color.GhostWhite;
            gridEncerramentos.DefaultCellStyle.SelectionForeColor = Color.Black;
        }

        private void lkEncerrar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewModel.EncerraExercicio(DataGridFacilities.SelectedIndex(gridEncerramentos));
            // Focusing the grid again fires Enter, which restores the strong selection colours
            // after the click moved focus to the link.
            gridEncerramentos.Focus();
        }

        private void lkReverter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewModel.ReverteEncerramentoDeExercicio(DataGridFacilities.SelectedIndex(gridEncerramentos));
            gridEncerramentos.Focus();
        }

        private void lkConsultarLancamento_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewModel.ApresentaLancamentoContabil(DataGridFacilities.SelectedIndex(gridEncerramentos));
            gridEncerramentos.Focus();
        }
    }
}
