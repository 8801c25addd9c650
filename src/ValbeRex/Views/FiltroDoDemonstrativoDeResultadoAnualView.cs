/*
 * A modal filter dialog for the annual result statement collects an agricultural year, grade,
 * order, criterion, currency, company and business-unit selections, and whether to include entries
 * without a business unit. The constructor builds the controls and then creates the view model,
 * handing it this form and the filter DTO. On Load, data sources are assigned before the bindings
 * are added. Grid cell clicks and the mark-all checkboxes are forwarded to the view model, and OK
 * calls its Aceita.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    public class FiltroDoDemonstrativoDeResultadoAnualView : GRBase.generico.GenericFormModal
    {
        private readonly FiltroDoDemonstrativoDeResultadoAnualViewModel viewModel;
        private System.ComponentModel.IContainer components;
        private Button btCancelar;
        private Button btOk;
        private DataGridView gridEmpresas;
        private Label label10;
        /// <summary>
        /// Typed to SelectableItem so both grids get their Selected and Caption columns at design
        /// time; at load each grid's DataSource is replaced by a view model list.
        /// </summary>
        private BindingSource bindingSource;

        private DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn captionDataGridViewTextBoxColumn;
        private Label label1;
        private CheckBox ckMarcarEmpresas;
        private Label label2;
        private ComboBox cbGrau;
        private ComboBox cbOrdem;
        private CheckBox ckMarcarUnidades;
        private DataGridView gridUnidades;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private CheckBox ckIncluirLancamentosSemUnidadeDefinida;
        private TableLayoutPanel panelExterno;
        private Panel panelDados;
        private FlowLayoutPanel panelBotoes;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel panelListas;
        private FlowLayoutPanel panelUnidadesDeNegocio;
        private Label label5;
        private FlowLayoutPanel panelEmpresas;
        private Label lbCriterioDeApuracao;
        private ComboBox cbAnoAgricola;
        private Label lbAnoAgricola;
        private ComboBox cbCriterioDeApuracao;
        private Label lbMoeda;
        private ComboBox cbMoeda;

        public FiltroDoDemonstrativoDeResultadoAnualView(FiltroDoDemonstrativoDeResultadoAnualDTO filtro)
        {
            InitializeComponent();
            // InitializeComponent runs first so every control exists before the view model
            // receives this form.
            viewModel = new FiltroDoDemonstrativoDeResultadoAnualViewModel(this, filtro);
        }

        public override void AtribuiDataSources()
        {
            cbAnoAgricola.DataSource = viewModel.AnosAgricolas;
            cbGrau.DataSource = viewModel.Graus;
            cbOrdem.DataSource = viewModel.Ordens;
            cbCriterioDeApuracao.DataSource = viewModel.CriteriosDeApuracao;
            cbMoeda.DataSource = viewModel.Moedas;
            gridEmpresas.DataSource = viewModel.Empresas;
            gridUnidades.DataSource = viewModel.UnidadesDeNegocio;
        }

        public override void AtribuiDataBindings()
        {
            // OnPropertyChanged pushes each change to the view model as soon as the selection
            // changes. Year and currency bind SelectedValue because their ValueMember is Id; the
            // other combos bind the whole SelectedItem.
            cbAnoAgricola.DataBindings.Add("SelectedValue", viewModel, "IdAnoAgricola",true, DataSourceUpdateMode.OnPropertyChanged);
            cbGrau.DataBindings.Add("SelectedItem", viewModel, "Grau", true, DataSourceUpdateMode.OnPropertyChanged);
            cbOrdem.DataBindings.Add("SelectedItem", viewModel, "Ordem", true, DataSourceUpdateMode.OnPropertyChanged);
            cbCriterioDeApuracao.DataBindings.Add("SelectedItem", viewModel, "CriterioDeApuracao", true, DataSourceUpdateMode.OnPropertyChanged);
            cbMoeda.DataBindings.Add("SelectedValue", viewModel, "IdMoeda", true, DataSourceUpdateMode.OnPropertyChanged);
            ckIncluirLancamentosSemUnidadeDefinida.DataBindings.Add("Checked", viewModel, "IncluirLancamentosSemUnidadeDefinida", true, DataSourceUpdateMode.OnPropertyChanged);
            // The label and its combo share one visibility flag, so both appear or hide together.
            lbCriterioDeApuracao.DataBindings.Add("Visible", viewModel, "IsCriterioDeApuracaoVisivel");
            cbCriterioDeApuracao.DataBindings.Add("Visible", viewModel, "IsCriterioDeApuracaoVisivel");
        }

        private void FiltroDoDemonstrativoDeResultadoAnualView_Load(object sender, EventArgs e)
        {
            // Sources come first: a SelectedValue or SelectedItem binding on a combo with no list
            // yet has nothing to match against.
            AtribuiDataSources();
            AtribuiDataBindings();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // btOk sets no DialogResult, so clicking it does not close the form by itself; as
            // AcceptButton, Enter also lands here.
            viewModel.Aceita();
        }

        private void gridEmpresas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Both grids and their check columns are read-only, so a click never edits the cell.
            // Instead the row index comes from DataGridFacilities and the view model toggles that
            // item.
            viewModel.ComutaSelecaoDeEmpresa(DataGridFacilities.SelectedIndex(gridEmpresas));
        }

        private void gridUnidades_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            viewModel.ComutaSelecaoDeUnidadeDeNegocio(DataGridFacilities.SelectedIndex(gridUnidades));
        }

        private void ckMarcarEmpresas_Click(object sender, EventArgs e)
        {
            viewModel.ComutaSelecaoDeEmpresas();
            // Resetting to Indeterminate after each click keeps the box acting as a toggle rather
            // than showing a checked state; the designer starts it the same way.
            ckMarcarEmpresas.CheckState = CheckState.Indeterminate;
        }

        private void ckMarcarUnidades_Click(object sender, EventArgs e)
        {
            viewModel.ComutaSelecaoDeUnidadesDeNegocio();
            ckMarcarUnidades.CheckState = CheckState.Indeterminate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tableLayoutPanel1 rows, top to bottom: year, criterion, grade, order, currency, the two
        /// lists, then the include checkbox.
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
            this.btCancelar = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btOk = new System.Windows.Forms.Button();
            this.gridEmpresas = new System.Windows.Forms.DataGridView();
            this.selectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.captionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.ckMarcarEmpresas = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbGrau = new System.Windows.Forms.ComboBox();
            this.cbOrdem = new System.Windows.Forms.ComboBox();
            this.ckMarcarUnidades = new System.Windows.Forms.CheckBox();
            this.gridUnidades = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ckIncluirLancamentosSemUnidadeDefinida = new System.Windows.Forms.CheckBox();
            this.panelExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cbAnoAgricola = new System.Windows.Forms.ComboBox();
            this.cbCriterioDeApuracao = new System.Windows.Forms.ComboBox();
            this.lbCriterioDeApuracao = new System.Windows.Forms.Label();
            this.lbAnoAgricola = new System.Windows.Forms.Label();
            this.panelListas = new System.Windows.Forms.TableLayoutPanel();
            this.panelUnidadesDeNegocio = new System.Windows.Forms.FlowLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.panelEmpresas = new System.Windows.Forms.FlowLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.lbMoeda = new System.Windows.Forms.Label();
            this.cbMoeda = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpresas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUnidades)).BeginInit();
            this.panelExterno.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelListas.SuspendLayout();
            this.panelUnidadesDeNegocio.SuspendLayout();
            this.panelEmpresas.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(610, 10);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(3, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "Grau:";
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(532, 10);
            this.btOk.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // gridEmpresas
            // 
            this.gridEmpresas.AllowUserToAddRows = false;
            this.gridEmpresas.AllowUserToDeleteRows = false;
            this.gridEmpresas.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.gridEmpresas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridEmpresas.AutoGenerateColumns = false;
            this.gridEmpresas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridEmpresas.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridEmpresas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridEmpresas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEmpresas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridEmpresas.ColumnHeadersVisible = false;
            this.gridEmpresas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selectedDataGridViewCheckBoxColumn,
            this.captionDataGridViewTextBoxColumn});
            this.gridEmpresas.DataSource = this.bindingSource;
            this.gridEmpresas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.gridEmpresas.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridEmpresas.Location = new System.Drawing.Point(3, 26);
            this.gridEmpresas.MultiSelect = false;
            this.gridEmpresas.Name = "gridEmpresas";
            this.gridEmpresas.ReadOnly = true;
            this.gridEmpresas.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridEmpresas.RowHeadersVisible = false;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.gridEmpresas.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridEmpresas.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEmpresas.RowTemplate.Height = 18;
            this.gridEmpresas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridEmpresas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridEmpresas.ShowEditingIcon = false;
            this.gridEmpresas.Size = new System.Drawing.Size(334, 146);
            this.gridEmpresas.StandardTab = true;
            this.gridEmpresas.TabIndex = 1;
            this.gridEmpresas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridEmpresas_CellClick);
            // 
            // selectedDataGridViewCheckBoxColumn
            // 
            this.selectedDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.selectedDataGridViewCheckBoxColumn.DataPropertyName = "Selected";
            this.selectedDataGridViewCheckBoxColumn.HeaderText = "Selected";
            this.selectedDataGridViewCheckBoxColumn.Name = "selectedDataGridViewCheckBoxColumn";
            this.selectedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.selectedDataGridViewCheckBoxColumn.Width = 5;
            // 
            // captionDataGridViewTextBoxColumn
            // 
            this.captionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.captionDataGridViewTextBoxColumn.DataPropertyName = "Caption";
            this.captionDataGridViewTextBoxColumn.HeaderText = "Caption";
            this.captionDataGridViewTextBoxColumn.Name = "captionDataGridViewTextBoxColumn";
            this.captionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Domain.selectable.SelectableItem);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Empresas";
            // 
            // ckMarcarEmpresas
            // 
            this.ckMarcarEmpresas.AutoSize = true;
            this.ckMarcarEmpresas.Checked = true;
            this.ckMarcarEmpresas.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.ckMarcarEmpresas.ForeColor = System.Drawing.Color.Black;
            this.ckMarcarEmpresas.Location = new System.Drawing.Point(3, 175);
            this.ckMarcarEmpresas.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.ckMarcarEmpresas.Name = "ckMarcarEmpresas";
            this.ckMarcarEmpresas.Size = new System.Drawing.Size(143, 17);
            this.ckMarcarEmpresas.TabIndex = 2;
            this.ckMarcarEmpresas.Text = "Marcar/desmarcar todas";
            this.ckMarcarEmpresas.UseVisualStyleBackColor = true;
            this.ckMarcarEmpresas.Click += new System.EventHandler(this.ckMarcarEmpresas_Click);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(3, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Ordem:";
            // 
            // cbGrau
            // 
            this.cbGrau.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbGrau.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGrau.FormattingEnabled = true;
            this.cbGrau.Location = new System.Drawing.Point(118, 57);
            this.cbGrau.Name = "cbGrau";
            this.cbGrau.Size = new System.Drawing.Size(196, 21);
            this.cbGrau.TabIndex = 5;
            // 
            // cbOrdem
            // 
            this.cbOrdem.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbOrdem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrdem.FormattingEnabled = true;
            this.cbOrdem.Location = new System.Drawing.Point(118, 84);
            this.cbOrdem.Name = "cbOrdem";
            this.cbOrdem.Size = new System.Drawing.Size(196, 21);
            this.cbOrdem.TabIndex = 7;
            // 
            // ckMarcarUnidades
            // 
            this.ckMarcarUnidades.AutoSize = true;
            this.ckMarcarUnidades.Checked = true;
            this.ckMarcarUnidades.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.ckMarcarUnidades.ForeColor = System.Drawing.Color.Black;
            this.ckMarcarUnidades.Location = new System.Drawing.Point(3, 175);
            this.ckMarcarUnidades.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.ckMarcarUnidades.Name = "ckMarcarUnidades";
            this.ckMarcarUnidades.Size = new System.Drawing.Size(143, 17);
            this.ckMarcarUnidades.TabIndex = 2;
            this.ckMarcarUnidades.Text = "Marcar/desmarcar todas";
            this.ckMarcarUnidades.UseVisualStyleBackColor = true;
            this.ckMarcarUnidades.Click += new System.EventHandler(this.ckMarcarUnidades_Click);
            // 
            // gridUnidades
            // 
            this.gridUnidades.AllowUserToAddRows = false;
            this.gridUnidades.AllowUserToDeleteRows = false;
            this.gridUnidades.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.gridUnidades.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridUnidades.AutoGenerateColumns = false;
            this.gridUnidades.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridUnidades.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridUnidades.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridUnidades.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridUnidades.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gridUnidades.ColumnHeadersVisible = false;
            this.gridUnidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1});
            this.gridUnidades.DataSource = this.bindingSource;
            this.gridUnidades.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.gridUnidades.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridUnidades.Location = new System.Drawing.Point(3, 26);
            this.gridUnidades.MultiSelect = false;
            this.gridUnidades.Name = "gridUnidades";
            this.gridUnidades.ReadOnly = true;
            this.gridUnidades.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridUnidades.RowHeadersVisible = false;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            this.gridUnidades.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.gridUnidades.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.gridUnidades.RowTemplate.Height = 18;
            this.gridUnidades.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridUnidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridUnidades.ShowEditingIcon = false;
            this.gridUnidades.Size = new System.Drawing.Size(317, 146);
            this.gridUnidades.StandardTab = true;
            this.gridUnidades.TabIndex = 1;
            this.gridUnidades.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUnidades_CellClick);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Selected";
            this.dataGridViewCheckBoxColumn1.HeaderText = "Selected";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Width = 5;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Caption";
            this.dataGridViewTextBoxColumn1.HeaderText = "Caption";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // ckIncluirLancamentosSemUnidadeDefinida
            // 
            this.ckIncluirLancamentosSemUnidadeDefinida.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.ckIncluirLancamentosSemUnidadeDefinida, 2);
            this.ckIncluirLancamentosSemUnidadeDefinida.Location = new System.Drawing.Point(3, 340);
            this.ckIncluirLancamentosSemUnidadeDefinida.Name = "ckIncluirLancamentosSemUnidadeDefinida";
            this.ckIncluirLancamentosSemUnidadeDefinida.Size = new System.Drawing.Size(277, 17);
            this.ckIncluirLancamentosSemUnidadeDefinida.TabIndex = 11;
            this.ckIncluirLancamentosSemUnidadeDefinida.Text = "Incluir lançamentos sem unidade de negócio definida";
            this.ckIncluirLancamentosSemUnidadeDefinida.UseVisualStyleBackColor = true;
            // 
            // panelExterno
            // 
            this.panelExterno.AutoSize = true;
            this.panelExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelExterno.ColumnCount = 1;
            this.panelExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelExterno.Controls.Add(this.panelDados, 0, 0);
            this.panelExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelExterno.Location = new System.Drawing.Point(0, 0);
            this.panelExterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelExterno.Name = "panelExterno";
            this.panelExterno.Padding = new System.Windows.Forms.Padding(4);
            this.panelExterno.RowCount = 2;
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.panelExterno.Size = new System.Drawing.Size(693, 423);
            this.panelExterno.TabIndex = 0;
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.tableLayoutPanel1);
            this.panelDados.Location = new System.Drawing.Point(4, 4);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(685, 382);
            this.panelDados.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = false;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.cbMoeda, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbMoeda, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbAnoAgricola, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbCriterioDeApuracao, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbCriterioDeApuracao, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbAnoAgricola, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelListas, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.cbOrdem, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbGrau, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ckIncluirLancamentosSemUnidadeDefinida, 0, 6);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(663, 360);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // cbAnoAgricola
            // 
            this.cbAnoAgricola.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbAnoAgricola.DisplayMember = "AnoFormatado";
            this.cbAnoAgricola.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnoAgricola.FormattingEnabled = true;
            this.cbAnoAgricola.Location = new System.Drawing.Point(118, 3);
            this.cbAnoAgricola.Name = "cbAnoAgricola";
            this.cbAnoAgricola.Size = new System.Drawing.Size(95, 21);
            this.cbAnoAgricola.TabIndex = 1;
            this.cbAnoAgricola.ValueMember = "Id";
            // 
            // cbCriterioDeApuracao
            // 
            this.cbCriterioDeApuracao.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbCriterioDeApuracao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCriterioDeApuracao.FormattingEnabled = true;
            this.cbCriterioDeApuracao.Location = new System.Drawing.Point(118, 30);
            this.cbCriterioDeApuracao.Name = "cbCriterioDeApuracao";
            this.cbCriterioDeApuracao.Size = new System.Drawing.Size(196, 21);
            this.cbCriterioDeApuracao.TabIndex = 3;
            // 
            // lbCriterioDeApuracao
            // 
            this.lbCriterioDeApuracao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCriterioDeApuracao.AutoSize = true;
            this.lbCriterioDeApuracao.ForeColor = System.Drawing.Color.Black;
            this.lbCriterioDeApuracao.Location = new System.Drawing.Point(3, 34);
            this.lbCriterioDeApuracao.Name = "lbCriterioDeApuracao";
            this.lbCriterioDeApuracao.Size = new System.Drawing.Size(109, 13);
            this.lbCriterioDeApuracao.TabIndex = 2;
            this.lbCriterioDeApuracao.Text = "Critério de apuração:";
            // 
            // lbAnoAgricola
            // 
            this.lbAnoAgricola.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAnoAgricola.AutoSize = true;
            this.lbAnoAgricola.ForeColor = System.Drawing.Color.Black;
            this.lbAnoAgricola.Location = new System.Drawing.Point(3, 7);
            this.lbAnoAgricola.Name = "lbAnoAgricola";
            this.lbAnoAgricola.Size = new System.Drawing.Size(70, 13);
            this.lbAnoAgricola.TabIndex = 0;
            this.lbAnoAgricola.Text = "Ano agrícola:";
            // 
            // panelListas
            // 
            this.panelListas.AutoSize = true;
            this.panelListas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelListas.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.panelListas, 2);
            this.panelListas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelListas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelListas.Controls.Add(this.panelUnidadesDeNegocio, 1, 0);
            this.panelListas.Controls.Add(this.panelEmpresas, 0, 0);
            this.panelListas.Location = new System.Drawing.Point(0, 135);
            this.panelListas.Margin = new System.Windows.Forms.Padding(0);
            this.panelListas.Name = "panelListas";
            this.panelListas.RowCount = 1;
            this.panelListas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelListas.Size = new System.Drawing.Size(663, 202);
            this.panelListas.TabIndex = 10;
            // 
            // panelUnidadesDeNegocio
            // 
            this.panelUnidadesDeNegocio.AutoSize = true;
            this.panelUnidadesDeNegocio.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelUnidadesDeNegocio.Controls.Add(this.label5);
            this.panelUnidadesDeNegocio.Controls.Add(this.gridUnidades);
            this.panelUnidadesDeNegocio.Controls.Add(this.ckMarcarUnidades);
            this.panelUnidadesDeNegocio.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelUnidadesDeNegocio.Location = new System.Drawing.Point(340, 0);
            this.panelUnidadesDeNegocio.Margin = new System.Windows.Forms.Padding(0);
            this.panelUnidadesDeNegocio.Name = "panelUnidadesDeNegocio";
            this.panelUnidadesDeNegocio.Size = new System.Drawing.Size(323, 202);
            this.panelUnidadesDeNegocio.TabIndex = 1;
            this.panelUnidadesDeNegocio.WrapContents = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(3, 10);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Unidades de Negócio";
            // 
            // panelEmpresas
            // 
            this.panelEmpresas.AutoSize = true;
            this.panelEmpresas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelEmpresas.Controls.Add(this.label1);
            this.panelEmpresas.Controls.Add(this.gridEmpresas);
            this.panelEmpresas.Controls.Add(this.ckMarcarEmpresas);
            this.panelEmpresas.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelEmpresas.Location = new System.Drawing.Point(0, 0);
            this.panelEmpresas.Margin = new System.Windows.Forms.Padding(0);
            this.panelEmpresas.Name = "panelEmpresas";
            this.panelEmpresas.Size = new System.Drawing.Size(340, 202);
            this.panelEmpresas.TabIndex = 0;
            this.panelEmpresas.WrapContents = false;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.panelBotoes.AutoSize = true;
            this.panelBotoes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btOk);
            this.panelBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelBotoes.Location = new System.Drawing.Point(4, 386);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(685, 33);
            this.panelBotoes.TabIndex = 1;
            // 
            // lbMoeda
            // 
            this.lbMoeda.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbMoeda.AutoSize = true;
            this.lbMoeda.ForeColor = System.Drawing.Color.Black;
            this.lbMoeda.Location = new System.Drawing.Point(3, 115);
            this.lbMoeda.Name = "lbMoeda";
            this.lbMoeda.Size = new System.Drawing.Size(43, 13);
            this.lbMoeda.TabIndex = 8;
            this.lbMoeda.Text = "Moeda:";
            // 
            // cbMoeda
            // 
            this.cbMoeda.DisplayMember = "Nome";
            this.cbMoeda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoeda.FormattingEnabled = true;
            this.cbMoeda.Location = new System.Drawing.Point(118, 111);
            this.cbMoeda.Name = "cbMoeda";
            this.cbMoeda.Size = new System.Drawing.Size(193, 21);
            this.cbMoeda.TabIndex = 9;
            this.cbMoeda.ValueMember = "Id";
            // 
            // FiltroDoDemonstrativoDeResultadoAnualView
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(694, 424);
            this.Controls.Add(this.panelExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FiltroDoDemonstrativoDeResultadoAnualView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "077 - Filtro do demonstrativo de resultado anual";
            this.Load += new System.EventHandler(this.FiltroDoDemonstrativoDeResultadoAnualView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpresas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUnidades)).EndInit();
            this.panelExterno.ResumeLayout(false);
            this.panelExterno.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelListas.ResumeLayout(false);
            this.panelListas.PerformLayout();
            this.panelUnidadesDeNegocio.ResumeLayout(false);
            this.panelUnidadesDeNegocio.PerformLayout();
            this.panelEmpresas.ResumeLayout(false);
            this.panelEmpresas.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
