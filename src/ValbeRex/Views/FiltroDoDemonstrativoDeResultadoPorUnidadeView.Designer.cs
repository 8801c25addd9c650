using System.Drawing;
using System.Windows.Forms;

namespace ValbeRex.Views
{
    partial class FiltroDoDemonstrativoDeResultadoPorUnidadeView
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

        #region Código gerado pelo Designer de Componentes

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
            this.btCancelar = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btOk = new System.Windows.Forms.Button();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.cbGrau = new System.Windows.Forms.ComboBox();
            this.cbOrdem = new System.Windows.Forms.ComboBox();
            this.lbDataFinal = new System.Windows.Forms.Label();
            this.panelExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.panelLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lbMoeda = new System.Windows.Forms.Label();
            this.cbAnoAgricola = new System.Windows.Forms.ComboBox();
            this.lbAnoAgricola = new System.Windows.Forms.Label();
            this.ckIncluirPrevisoes = new System.Windows.Forms.CheckBox();
            this.cbCriterioDeApuracao = new System.Windows.Forms.ComboBox();
            this.lbCriterioDeApuracao = new System.Windows.Forms.Label();
            this.cbAbrangencia = new System.Windows.Forms.ComboBox();
            this.lbAbrangencia = new System.Windows.Forms.Label();
            this.panelUnidadesDeNegocio = new System.Windows.Forms.FlowLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.gridUnidades = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ckMarcarUnidades = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbDataFinal = new GRBase.components.DateTextBox();
            this.cbRegime = new System.Windows.Forms.ComboBox();
            this.tbDataInicial = new GRBase.components.DateTextBox();
            this.lbDataInicial = new System.Windows.Forms.Label();
            this.panelEmpresas = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.gridEmpresas = new System.Windows.Forms.DataGridView();
            this.selectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.captionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ckMarcarEmpresas = new System.Windows.Forms.CheckBox();
            this.panelBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.selectedDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.captionDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagAsIntDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.objetoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectedDataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.captionDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagAsIntDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.objetoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectedDataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.captionDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagAsIntDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.objetoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbMoeda = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panelExterno.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.panelLayout.SuspendLayout();
            this.panelUnidadesDeNegocio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUnidades)).BeginInit();
            this.panelEmpresas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpresas)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(627, 10);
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
            this.label10.Location = new System.Drawing.Point(3, 169);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "Grau:";
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(549, 10);
            this.btOk.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Domain.selectable.SelectableItem);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(3, 196);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Ordem:";
            // 
            // cbGrau
            // 
            this.cbGrau.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbGrau.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGrau.FormattingEnabled = true;
            this.cbGrau.Location = new System.Drawing.Point(89, 165);
            this.cbGrau.Name = "cbGrau";
            this.cbGrau.Size = new System.Drawing.Size(196, 21);
            this.cbGrau.TabIndex = 13;
            // 
            // cbOrdem
            // 
            this.cbOrdem.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbOrdem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrdem.FormattingEnabled = true;
            this.cbOrdem.Location = new System.Drawing.Point(89, 192);
            this.cbOrdem.Name = "cbOrdem";
            this.cbOrdem.Size = new System.Drawing.Size(196, 21);
            this.cbOrdem.TabIndex = 15;
            // 
            // lbDataFinal
            // 
            this.lbDataFinal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDataFinal.AutoSize = true;
            this.lbDataFinal.ForeColor = System.Drawing.Color.Black;
            this.lbDataFinal.Location = new System.Drawing.Point(3, 88);
            this.lbDataFinal.Name = "lbDataFinal";
            this.lbDataFinal.Size = new System.Drawing.Size(66, 13);
            this.lbDataFinal.TabIndex = 6;
            this.lbDataFinal.Text = "Data final: *";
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
            this.panelExterno.Padding = new System.Windows.Forms.Padding(10);
            this.panelExterno.RowCount = 2;
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.panelExterno.Size = new System.Drawing.Size(722, 565);
            this.panelExterno.TabIndex = 0;
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.panelLayout);
            this.panelDados.Location = new System.Drawing.Point(10, 10);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(702, 512);
            this.panelDados.TabIndex = 0;
            // 
            // panelLayout
            // 
            this.panelLayout.AutoSize = true;
            this.panelLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayout.ColumnCount = 3;
            this.panelLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayout.Controls.Add(this.lbMoeda, 0, 8);
            this.panelLayout.Controls.Add(this.cbAnoAgricola, 1, 1);
            this.panelLayout.Controls.Add(this.lbAnoAgricola, 0, 1);
            this.panelLayout.Controls.Add(this.ckIncluirPrevisoes, 2, 0);
            this.panelLayout.Controls.Add(this.cbCriterioDeApuracao, 1, 5);
            this.panelLayout.Controls.Add(this.lbCriterioDeApuracao, 0, 5);
            this.panelLayout.Controls.Add(this.cbAbrangencia, 1, 0);
            this.panelLayout.Controls.Add(this.lbAbrangencia, 0, 0);
            this.panelLayout.Controls.Add(this.panelUnidadesDeNegocio, 2, 9);
            this.panelLayout.Controls.Add(this.label4, 0, 4);
            this.panelLayout.Controls.Add(this.tbDataFinal, 1, 3);
            this.panelLayout.Controls.Add(this.cbRegime, 1, 4);
            this.panelLayout.Controls.Add(this.tbDataInicial, 1, 2);
            this.panelLayout.Controls.Add(this.lbDataInicial, 0, 2);
            this.panelLayout.Controls.Add(this.lbDataFinal, 0, 3);
            this.panelLayout.Controls.Add(this.cbOrdem, 1, 7);
            this.panelLayout.Controls.Add(this.label10, 0, 6);
            this.panelLayout.Controls.Add(this.label2, 0, 7);
            this.panelLayout.Controls.Add(this.panelEmpresas, 0, 9);
            this.panelLayout.Controls.Add(this.cbGrau, 1, 6);
            this.panelLayout.Controls.Add(this.cbMoeda, 1, 8);
            this.panelLayout.Location = new System.Drawing.Point(10, 10);
            this.panelLayout.Margin = new System.Windows.Forms.Padding(0);
            this.panelLayout.Name = "panelLayout";
            this.panelLayout.RowCount = 10;
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelLayout.Size = new System.Drawing.Size(680, 490);
            this.panelLayout.TabIndex = 0;
            // 
            // lbMoeda
            // 
            this.lbMoeda.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbMoeda.AutoSize = true;
            this.lbMoeda.ForeColor = System.Drawing.Color.Black;
            this.lbMoeda.Location = new System.Drawing.Point(3, 223);
            this.lbMoeda.Name = "lbMoeda";
            this.lbMoeda.Size = new System.Drawing.Size(43, 13);
            this.lbMoeda.TabIndex = 16;
            this.lbMoeda.Text = "Moeda:";
            // 
            // cbAnoAgricola
            // 
            this.cbAnoAgricola.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbAnoAgricola.DisplayMember = "AnoFormatado";
            this.cbAnoAgricola.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnoAgricola.FormattingEnabled = true;
            this.cbAnoAgricola.Location = new System.Drawing.Point(89, 30);
            this.cbAnoAgricola.Name = "cbAnoAgricola";
            this.cbAnoAgricola.Size = new System.Drawing.Size(151, 21);
            this.cbAnoAgricola.TabIndex = 3;
            this.cbAnoAgricola.ValueMember = "Id";
            // 
            // lbAnoAgricola
            // 
            this.lbAnoAgricola.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAnoAgricola.AutoSize = true;
            this.lbAnoAgricola.ForeColor = System.Drawing.Color.Black;
            this.lbAnoAgricola.Location = new System.Drawing.Point(3, 34);
            this.lbAnoAgricola.Name = "lbAnoAgricola";
            this.lbAnoAgricola.Size = new System.Drawing.Size(79, 13);
            this.lbAnoAgricola.TabIndex = 2;
            this.lbAnoAgricola.Text = "Ano agrícola: *";
            // 
            // ckIncluirPrevisoes
            // 
            this.ckIncluirPrevisoes.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ckIncluirPrevisoes.AutoSize = true;
            this.ckIncluirPrevisoes.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckIncluirPrevisoes.Location = new System.Drawing.Point(573, 5);
            this.ckIncluirPrevisoes.Name = "ckIncluirPrevisoes";
            this.ckIncluirPrevisoes.Size = new System.Drawing.Size(104, 17);
            this.ckIncluirPrevisoes.TabIndex = 2;
            this.ckIncluirPrevisoes.TabStop = false;
            this.ckIncluirPrevisoes.Text = "Incluir previsões";
            this.ckIncluirPrevisoes.UseVisualStyleBackColor = true;
            // 
            // cbCriterioDeApuracao
            // 
            this.cbCriterioDeApuracao.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbCriterioDeApuracao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCriterioDeApuracao.FormattingEnabled = true;
            this.cbCriterioDeApuracao.Location = new System.Drawing.Point(89, 138);
            this.cbCriterioDeApuracao.Name = "cbCriterioDeApuracao";
            this.cbCriterioDeApuracao.Size = new System.Drawing.Size(196, 21);
            this.cbCriterioDeApuracao.TabIndex = 11;
            // 
            // lbCriterioDeApuracao
            // 
            this.lbCriterioDeApuracao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCriterioDeApuracao.AutoSize = true;
            this.lbCriterioDeApuracao.ForeColor = System.Drawing.Color.Black;
            this.lbCriterioDeApuracao.Location = new System.Drawing.Point(3, 142);
            this.lbCriterioDeApuracao.Name = "lbCriterioDeApuracao";
            this.lbCriterioDeApuracao.Size = new System.Drawing.Size(57, 13);
            this.lbCriterioDeApuracao.TabIndex = 10;
            this.lbCriterioDeApuracao.Text = "Apuração:";
            // 
            // cbAbrangencia
            // 
            this.cbAbrangencia.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbAbrangencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAbrangencia.FormattingEnabled = true;
            this.cbAbrangencia.Location = new System.Drawing.Point(89, 3);
            this.cbAbrangencia.Name = "cbAbrangencia";
            this.cbAbrangencia.Size = new System.Drawing.Size(151, 21);
            this.cbAbrangencia.TabIndex = 1;
            this.cbAbrangencia.SelectionChangeCommitted += new System.EventHandler(this.cbAbrangencia_SelectionChangeCommitted);
            // 
            // lbAbrangencia
            // 
            this.lbAbrangencia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAbrangencia.AutoSize = true;
            this.lbAbrangencia.ForeColor = System.Drawing.Color.Black;
            this.lbAbrangencia.Location = new System.Drawing.Point(3, 7);
            this.lbAbrangencia.Name = "lbAbrangencia";
            this.lbAbrangencia.Size = new System.Drawing.Size(80, 13);
            this.lbAbrangencia.TabIndex = 0;
            this.lbAbrangencia.Text = "Abrangência: *";
            // 
            // panelUnidadesDeNegocio
            // 
            this.panelUnidadesDeNegocio.Controls.Add(this.label5);
            this.panelUnidadesDeNegocio.Controls.Add(this.gridUnidades);
            this.panelUnidadesDeNegocio.Controls.Add(this.ckMarcarUnidades);
            this.panelUnidadesDeNegocio.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelUnidadesDeNegocio.Location = new System.Drawing.Point(340, 243);
            this.panelUnidadesDeNegocio.Margin = new System.Windows.Forms.Padding(0);
            this.panelUnidadesDeNegocio.Name = "panelUnidadesDeNegocio";
            this.panelUnidadesDeNegocio.Size = new System.Drawing.Size(340, 247);
            this.panelUnidadesDeNegocio.TabIndex = 19;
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
            // gridUnidades
            // 
            this.gridUnidades.AllowUserToAddRows = false;
            this.gridUnidades.AllowUserToDeleteRows = false;
            this.gridUnidades.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.gridUnidades.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridUnidades.AutoGenerateColumns = false;
            this.gridUnidades.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridUnidades.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridUnidades.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridUnidades.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridUnidades.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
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
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.gridUnidades.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridUnidades.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.gridUnidades.RowTemplate.Height = 18;
            this.gridUnidades.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridUnidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridUnidades.ShowEditingIcon = false;
            this.gridUnidades.Size = new System.Drawing.Size(334, 190);
            this.gridUnidades.StandardTab = true;
            this.gridUnidades.TabIndex = 1;
            this.gridUnidades.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUnidades_CellClick);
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
            // ckMarcarUnidades
            // 
            this.ckMarcarUnidades.AutoSize = true;
            this.ckMarcarUnidades.Checked = true;
            this.ckMarcarUnidades.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.ckMarcarUnidades.ForeColor = System.Drawing.Color.Black;
            this.ckMarcarUnidades.Location = new System.Drawing.Point(3, 219);
            this.ckMarcarUnidades.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.ckMarcarUnidades.Name = "ckMarcarUnidades";
            this.ckMarcarUnidades.Size = new System.Drawing.Size(203, 17);
            this.ckMarcarUnidades.TabIndex = 2;
            this.ckMarcarUnidades.Text = "Marcar/desmarcar todas as unidades";
            this.ckMarcarUnidades.UseVisualStyleBackColor = true;
            this.ckMarcarUnidades.Click += new System.EventHandler(this.ckMarcarUnidades_Click);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Regime:";
            // 
            // tbDataFinal
            // 
            this.tbDataFinal.Location = new System.Drawing.Point(89, 84);
            this.tbDataFinal.Name = "tbDataFinal";
            this.tbDataFinal.Size = new System.Drawing.Size(104, 21);
            this.tbDataFinal.TabIndex = 7;
            // 
            // cbRegime
            // 
            this.cbRegime.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbRegime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRegime.FormattingEnabled = true;
            this.cbRegime.Location = new System.Drawing.Point(89, 111);
            this.cbRegime.Name = "cbRegime";
            this.cbRegime.Size = new System.Drawing.Size(196, 21);
            this.cbRegime.TabIndex = 9;
            this.cbRegime.SelectionChangeCommitted += new System.EventHandler(this.cbRegime_SelectionChangeCommitted);
            // 
            // tbDataInicial
            // 
            this.tbDataInicial.Location = new System.Drawing.Point(89, 57);
            this.tbDataInicial.Name = "tbDataInicial";
            this.tbDataInicial.Size = new System.Drawing.Size(104, 21);
            this.tbDataInicial.TabIndex = 5;
            // 
            // lbDataInicial
            // 
            this.lbDataInicial.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDataInicial.AutoSize = true;
            this.lbDataInicial.ForeColor = System.Drawing.Color.Black;
            this.lbDataInicial.Location = new System.Drawing.Point(3, 61);
            this.lbDataInicial.Name = "lbDataInicial";
            this.lbDataInicial.Size = new System.Drawing.Size(71, 13);
            this.lbDataInicial.TabIndex = 4;
            this.lbDataInicial.Text = "Data inicial: *";
            // 
            // panelEmpresas
            // 
            this.panelLayout.SetColumnSpan(this.panelEmpresas, 2);
            this.panelEmpresas.Controls.Add(this.label1);
            this.panelEmpresas.Controls.Add(this.gridEmpresas);
            this.panelEmpresas.Controls.Add(this.ckMarcarEmpresas);
            this.panelEmpresas.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelEmpresas.Location = new System.Drawing.Point(0, 243);
            this.panelEmpresas.Margin = new System.Windows.Forms.Padding(0);
            this.panelEmpresas.Name = "panelEmpresas";
            this.panelEmpresas.Size = new System.Drawing.Size(340, 247);
            this.panelEmpresas.TabIndex = 18;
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
            // gridEmpresas
            // 
            this.gridEmpresas.AllowUserToAddRows = false;
            this.gridEmpresas.AllowUserToDeleteRows = false;
            this.gridEmpresas.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.gridEmpresas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridEmpresas.AutoGenerateColumns = false;
            this.gridEmpresas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridEmpresas.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridEmpresas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridEmpresas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEmpresas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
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
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            this.gridEmpresas.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.gridEmpresas.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEmpresas.RowTemplate.Height = 18;
            this.gridEmpresas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridEmpresas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridEmpresas.ShowEditingIcon = false;
            this.gridEmpresas.Size = new System.Drawing.Size(334, 190);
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
            // ckMarcarEmpresas
            // 
            this.ckMarcarEmpresas.AutoSize = true;
            this.ckMarcarEmpresas.Checked = true;
            this.ckMarcarEmpresas.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.ckMarcarEmpresas.ForeColor = System.Drawing.Color.Black;
            this.ckMarcarEmpresas.Location = new System.Drawing.Point(3, 219);
            this.ckMarcarEmpresas.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.ckMarcarEmpresas.Name = "ckMarcarEmpresas";
            this.ckMarcarEmpresas.Size = new System.Drawing.Size(206, 17);
            this.ckMarcarEmpresas.TabIndex = 2;
            this.ckMarcarEmpresas.Text = "Marcar/desmarcar todas as empresas";
            this.ckMarcarEmpresas.UseVisualStyleBackColor = true;
            this.ckMarcarEmpresas.Click += new System.EventHandler(this.ckMarcarEmpresas_Click);
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.AutoSize = true;
            this.panelBotoes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btOk);
            this.panelBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelBotoes.Location = new System.Drawing.Point(10, 522);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(702, 33);
            this.panelBotoes.TabIndex = 1;
            // 
            // selectedDataGridViewCheckBoxColumn1
            // 
            this.selectedDataGridViewCheckBoxColumn1.DataPropertyName = "Selected";
            this.selectedDataGridViewCheckBoxColumn1.HeaderText = "Selected";
            this.selectedDataGridViewCheckBoxColumn1.Name = "selectedDataGridViewCheckBoxColumn1";
            this.selectedDataGridViewCheckBoxColumn1.Width = 55;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.Width = 56;
            // 
            // captionDataGridViewTextBoxColumn1
            // 
            this.captionDataGridViewTextBoxColumn1.DataPropertyName = "Caption";
            this.captionDataGridViewTextBoxColumn1.HeaderText = "Caption";
            this.captionDataGridViewTextBoxColumn1.Name = "captionDataGridViewTextBoxColumn1";
            this.captionDataGridViewTextBoxColumn1.Width = 55;
            // 
            // tagDataGridViewTextBoxColumn
            // 
            this.tagDataGridViewTextBoxColumn.DataPropertyName = "Tag";
            this.tagDataGridViewTextBoxColumn.HeaderText = "Tag";
            this.tagDataGridViewTextBoxColumn.Name = "tagDataGridViewTextBoxColumn";
            this.tagDataGridViewTextBoxColumn.Width = 55;
            // 
            // tagAsIntDataGridViewTextBoxColumn
            // 
            this.tagAsIntDataGridViewTextBoxColumn.DataPropertyName = "TagAsInt";
            this.tagAsIntDataGridViewTextBoxColumn.HeaderText = "TagAsInt";
            this.tagAsIntDataGridViewTextBoxColumn.Name = "tagAsIntDataGridViewTextBoxColumn";
            this.tagAsIntDataGridViewTextBoxColumn.Width = 56;
            // 
            // objetoDataGridViewTextBoxColumn
            // 
            this.objetoDataGridViewTextBoxColumn.DataPropertyName = "Objeto";
            this.objetoDataGridViewTextBoxColumn.HeaderText = "Objeto";
            this.objetoDataGridViewTextBoxColumn.Name = "objetoDataGridViewTextBoxColumn";
            this.objetoDataGridViewTextBoxColumn.Width = 55;
            // 
            // selectedDataGridViewCheckBoxColumn2
            // 
            this.selectedDataGridViewCheckBoxColumn2.DataPropertyName = "Selected";
            this.selectedDataGridViewCheckBoxColumn2.HeaderText = "Selected";
            this.selectedDataGridViewCheckBoxColumn2.Name = "selectedDataGridViewCheckBoxColumn2";
            this.selectedDataGridViewCheckBoxColumn2.Width = 55;
            // 
            // idDataGridViewTextBoxColumn1
            // 
            this.idDataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn1.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn1.Name = "idDataGridViewTextBoxColumn1";
            this.idDataGridViewTextBoxColumn1.Width = 56;
            // 
            // captionDataGridViewTextBoxColumn2
            // 
            this.captionDataGridViewTextBoxColumn2.DataPropertyName = "Caption";
            this.captionDataGridViewTextBoxColumn2.HeaderText = "Caption";
            this.captionDataGridViewTextBoxColumn2.Name = "captionDataGridViewTextBoxColumn2";
            this.captionDataGridViewTextBoxColumn2.Width = 55;
            // 
            // tagDataGridViewTextBoxColumn1
            // 
            this.tagDataGridViewTextBoxColumn1.DataPropertyName = "Tag";
            this.tagDataGridViewTextBoxColumn1.HeaderText = "Tag";
            this.tagDataGridViewTextBoxColumn1.Name = "tagDataGridViewTextBoxColumn1";
            this.tagDataGridViewTextBoxColumn1.Width = 55;
            // 
            // tagAsIntDataGridViewTextBoxColumn1
            // 
            this.tagAsIntDataGridViewTextBoxColumn1.DataPropertyName = "TagAsInt";
            this.tagAsIntDataGridViewTextBoxColumn1.HeaderText = "TagAsInt";
            this.tagAsIntDataGridViewTextBoxColumn1.Name = "tagAsIntDataGridViewTextBoxColumn1";
            this.tagAsIntDataGridViewTextBoxColumn1.Width = 56;
            // 
            // objetoDataGridViewTextBoxColumn1
            // 
            this.objetoDataGridViewTextBoxColumn1.DataPropertyName = "Objeto";
            this.objetoDataGridViewTextBoxColumn1.HeaderText = "Objeto";
            this.objetoDataGridViewTextBoxColumn1.Name = "objetoDataGridViewTextBoxColumn1";
            this.objetoDataGridViewTextBoxColumn1.Width = 55;
            // 
            // selectedDataGridViewCheckBoxColumn3
            // 
            this.selectedDataGridViewCheckBoxColumn3.DataPropertyName = "Selected";
            this.selectedDataGridViewCheckBoxColumn3.HeaderText = "Selected";
            this.selectedDataGridViewCheckBoxColumn3.Name = "selectedDataGridViewCheckBoxColumn3";
            this.selectedDataGridViewCheckBoxColumn3.Width = 55;
            // 
            // idDataGridViewTextBoxColumn2
            // 
            this.idDataGridViewTextBoxColumn2.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn2.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn2.Name = "idDataGridViewTextBoxColumn2";
            this.idDataGridViewTextBoxColumn2.Width = 56;
            // 
            // captionDataGridViewTextBoxColumn3
            // 
            this.captionDataGridViewTextBoxColumn3.DataPropertyName = "Caption";
            this.captionDataGridViewTextBoxColumn3.HeaderText = "Caption";
            this.captionDataGridViewTextBoxColumn3.Name = "captionDataGridViewTextBoxColumn3";
            this.captionDataGridViewTextBoxColumn3.Width = 55;
            // 
            // tagDataGridViewTextBoxColumn2
            // 
            this.tagDataGridViewTextBoxColumn2.DataPropertyName = "Tag";
            this.tagDataGridViewTextBoxColumn2.HeaderText = "Tag";
            this.tagDataGridViewTextBoxColumn2.Name = "tagDataGridViewTextBoxColumn2";
            this.tagDataGridViewTextBoxColumn2.Width = 55;
            // 
            // tagAsIntDataGridViewTextBoxColumn2
            // 
            this.tagAsIntDataGridViewTextBoxColumn2.DataPropertyName = "TagAsInt";
            this.tagAsIntDataGridViewTextBoxColumn2.HeaderText = "TagAsInt";
            this.tagAsIntDataGridViewTextBoxColumn2.Name = "tagAsIntDataGridViewTextBoxColumn2";
            this.tagAsIntDataGridViewTextBoxColumn2.Width = 56;
            // 
            // objetoDataGridViewTextBoxColumn2
            // 
            this.objetoDataGridViewTextBoxColumn2.DataPropertyName = "Objeto";
            this.objetoDataGridViewTextBoxColumn2.HeaderText = "Objeto";
            this.objetoDataGridViewTextBoxColumn2.Name = "objetoDataGridViewTextBoxColumn2";
            this.objetoDataGridViewTextBoxColumn2.Width = 55;
            // 
            // cbMoeda
            // 
            this.cbMoeda.DisplayMember = "Nome";
            this.cbMoeda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoeda.FormattingEnabled = true;
            this.cbMoeda.Location = new System.Drawing.Point(89, 219);
            this.cbMoeda.Name = "cbMoeda";
            this.cbMoeda.Size = new System.Drawing.Size(193, 21);
            this.cbMoeda.TabIndex = 17;
            this.cbMoeda.ValueMember = "Id";
            // 
            // FiltroDoDemonstrativoDeResultadoPorUnidadeView
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(722, 566);
            this.Controls.Add(this.panelExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FiltroDoDemonstrativoDeResultadoPorUnidadeView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "158 - Filtro do demonstrativo de resultado por unidade";
            this.Load += new System.EventHandler(this.FiltroDoDemonstrativoDeResultadoPorUnidadeView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panelExterno.ResumeLayout(false);
            this.panelExterno.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelLayout.ResumeLayout(false);
            this.panelLayout.PerformLayout();
            this.panelUnidadesDeNegocio.ResumeLayout(false);
            this.panelUnidadesDeNegocio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUnidades)).EndInit();
            this.panelEmpresas.ResumeLayout(false);
            this.panelEmpresas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpresas)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbGrau;
        private System.Windows.Forms.ComboBox cbOrdem;
        private System.Windows.Forms.Label lbDataFinal;
        private System.Windows.Forms.TableLayoutPanel panelExterno;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.FlowLayoutPanel panelBotoes;
        private System.Windows.Forms.TableLayoutPanel panelLayout;
        private System.Windows.Forms.Label lbDataInicial;
        private GRBase.components.DateTextBox tbDataFinal;
        private GRBase.components.DateTextBox tbDataInicial;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn captionDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagAsIntDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn objetoDataGridViewTextBoxColumn;
        private Label label4;
        private ComboBox cbRegime;
        private Label label5;
        private CheckBox ckMarcarUnidades;
        private DataGridView gridUnidades;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private FlowLayoutPanel panelEmpresas;
        private Label label1;
        private DataGridView gridEmpresas;
        private DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn captionDataGridViewTextBoxColumn;
        private CheckBox ckMarcarEmpresas;
        private DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn2;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn captionDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn tagDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn tagAsIntDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn objetoDataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn3;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn captionDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn tagDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn tagAsIntDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn objetoDataGridViewTextBoxColumn2;
        private FlowLayoutPanel panelUnidadesDeNegocio;
        private ComboBox cbAnoAgricola;
        private Label lbAnoAgricola;
        private ComboBox cbAbrangencia;
        private Label lbAbrangencia;
        private Label lbCriterioDeApuracao;
        private ComboBox cbCriterioDeApuracao;
        private CheckBox ckIncluirPrevisoes;
        private ComboBox cbMoeda;
        private Label lbMoeda;
    }
}
