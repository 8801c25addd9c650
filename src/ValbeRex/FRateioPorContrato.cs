/*
 * A modal dialog edits a contract-based distribution held in a RateioPorContratoDTO. The user
 * picks a method, an amount, a reference date and, for "Faturamento", a billing date range. The
 * grid and total labels are bound directly to the DTO, while the method and date properties on the
 * form sit between their controls and the DTO so that a change also switches visible controls or
 * reloads billing from the service. Bindings are created only in the Load handler, after the
 * constructor has stored the DTO. Ratear validates and saves the DTO, then closes with OK; on any
 * exception it shows the message and stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Facilities.classes;
using DataTransfer.DTO;
using WebserviceClients.Services;
using GRBase.generico;
using GRBase.components;

namespace ValbeRex
{
    public class FRateioPorContrato : GenericFormModal
    {
        /// <summary>
        /// Assigned once in the constructor; every binding and handler reads and writes this same
        /// object.
        /// </summary>
        readonly RateioPorContratoDTO rateio;

        private IContainer components;
        private Button btCancelar;
        private Button btRatear;
        private ToolTip toolTip;
        private NumericTextBox tbValor;
        private Label label8;
        private MaskedTextBox tbDataReferencia;
        private Label label1;
        private Label label6;
        private CheckBox ckMarcarTodos;
        private DataGridView grid;
        private BindingSource bindingSource;
        private ComboBox cbMetodos;
        private Panel panel1;
        private Label lbValorTotal;
        private Label lbPercentagemTotal;
        private Label lbValorFaturamentoTotal;
        private DateTimePicker tbDataFinalFaturamento;
        private Label lbDataFinalFaturamento;
        private DateTimePicker tbDataInicialFaturamento;
        private Label lbDataInicialFaturamento;
        private DataGridViewCheckBoxColumn IsChecked;
        private DataGridViewTextBoxColumn NumeroDoContrato;
        private DataGridViewTextBoxColumn NomeDoCliente;
        private DataGridViewTextBoxColumn NomeDaUnidadeDeNegocio;
        private DataGridViewTextBoxColumn ValorFaturamento;
        private DataGridViewTextBoxColumn Percentagem;
        private DataGridViewTextBoxColumn Valor;

        /// <summary>
        /// Bound to cbMetodos.SelectedItem. Only a real change reapplies visibility, and
        /// NotifyPropertyChanged is raised even when the value is unchanged.
        /// </summary>
        public string Metodo
        {
            get { return rateio.Metodo; }
            set
            {
                if( value != rateio.Metodo )
                {
                    rateio.Metodo = value;

                    exibeControles();
                    // Skips the service call when a billing total is already loaded, so switching
                    // back to "Faturamento" reuses it; a range whose total is really zero is
                    // fetched again each time.
                    if( rateio.Metodo == "Faturamento" && rateio.ValorFaturamentoTotal == 0 )
                        carregaFaturamento();
                }

                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Each actual change reloads billing for the new range, so editing both dates makes two
        /// service calls.
        /// </summary>
        public DateTime DataInicialFaturamento
        {
            get { return rateio.DataInicialFaturamento; }
            set
            {
                if( value != rateio.DataInicialFaturamento )
                {
                    rateio.DataInicialFaturamento = value;
                    carregaFaturamento();
                }

                NotifyPropertyChanged();
            }
        }

        public DateTime DataFinalFaturamento
        {
            get { return rateio.DataFinalFaturamento; }
            set
            {
                if( value != rateio.DataFinalFaturamento )
                {
                    rateio.DataFinalFaturamento = value;
                    carregaFaturamento();
                }

                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// InitializeComponent may run before the DTO is stored because nothing touches rateio
        /// until Load calls inicializa.
        /// </summary>
        public FRateioPorContrato( RateioPorContratoDTO rateio )
        {
            InitializeComponent();
            this.rateio = rateio;
        }

        private void inicializa()
        {
            Text += " - " + rateio.ContaDeOrigem.Nome;

            // Visibility is applied here because the Metodo setter calls exibeControles only when
            // the value changes, and binding the combo to the current method is not a change.
            exibeControles();

            cbMetodos.DataSource = Constants.Constants.MetodoDeRateio.MetodosRateioPorContrato;

            // Replaces the designer's bindingSource, which only gave the columns their schema,
            // with the DTO's contract list.
            grid.DataSource = rateio.Contratos;

            // OnValidation pushes the typed value to the DTO only when the control validates; a
            // null value shows as 0, and 1234.5 shows as 1,234.50 (separators follow the culture).
            tbValor.DataBindings.Add( "Text", rateio, "ValorARatear", true, DataSourceUpdateMode.OnValidation, 0, "###,##0.00" );
            tbDataReferencia.DataBindings.Add( "Text", rateio, "DataDeReferencia", true, DataSourceUpdateMode.OnValidation );
            cbMetodos.DataBindings.Add( "SelectedItem", this, "Metodo", true, DataSourceUpdateMode.OnValidation );
            // The total labels are read-only views refreshed from the DTO's change notifications,
            // showing null as 0.00.
            lbValorFaturamentoTotal.DataBindings.Add( "Text", rateio, "ValorFaturamentoTotal", true, DataSourceUpdateMode.OnPropertyChanged, "0.00", "#,##0.00" );
            tbDataInicialFaturamento.DataBindings.Add( "Value", this, "DataInicialFaturamento", true, DataSourceUpdateMode.OnValidation );
            tbDataFinalFaturamento.DataBindings.Add( "Value", this, "DataFinalFaturamento", true, DataSourceUpdateMode.OnValidation );
            lbPercentagemTotal.DataBindings.Add( "Text", rateio, "PercentagemTotal", true, DataSourceUpdateMode.OnPropertyChanged, "0.00", "#,##0.00" );
            lbValorTotal.DataBindings.Add( "Text", rateio, "ValorTotal", true, DataSourceUpdateMode.OnPropertyChanged, "0.00", "#,##0.00" );

            // Covers a DTO that opens already in "Faturamento" mode, since the Metodo setter does
            // not fire for the initial value.
            if( rateio.Metodo == "Faturamento" && rateio.ValorFaturamentoTotal == 0 )
                carregaFaturamento();
        }

        /// <summary>
        /// Billing column, checkboxes, date pickers, billing total and mark-all appear only for
        /// "Faturamento", and the percentage column and total only for "Percentagem"; any other
        /// method hides both sets.
        /// </summary>
        private void exibeControles()
        {
            grid.Columns["IsChecked"].Visible = rateio.Metodo == "Faturamento";
            grid.Columns["ValorFaturamento"].Visible = rateio.Metodo == "Faturamento";
            grid.Columns["Percentagem"].Visible = rateio.Metodo == "Percentagem";

            tbDataInicialFaturamento.Visible = rateio.Metodo == "Faturamento";
            tbDataFinalFaturamento.Visible = rateio.Metodo == "Faturamento";
            lbDataInicialFaturamento.Visible = rateio.Metodo == "Faturamento";
            lbDataFinalFaturamento.Visible = rateio.Metodo == "Faturamento";

            lbValorFaturamentoTotal.Visible = rateio.Metodo == "Faturamento";
            lbPercentagemTotal.Visible = rateio.Metodo == "Percentagem";
            ckMarcarTodos.Visible = rateio.Metodo == "Faturamento";
        }

        /// <summary>
        /// If the service call throws, AtualizaFaturamento is not called and the error is shown;
        /// the cursor is restored either way.
        /// </summary>
        private void carregaFaturamento()
        {
            try
            {
                showWaitCursor();

                var faturamento = Servicos.ListaFaturamentoPorContrato( Login.SessionId, rateio.DataInicialFaturamento, rateio.DataFinalFaturamento );

                rateio.AtualizaFaturamento( faturamento );
            }
            catch( Exception ex )
            {
                showMessage( ex );
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void FRateioPorContrato_Load( object sender, EventArgs e )
        {
            inicializa();
        }

        /// <summary>
        /// Valida runs before the wait cursor is set, and the finally block restores the cursor in
        /// both cases; DialogResult is set only after the save returns normally.
        /// </summary>
        private void btSalvar_Click( object sender, EventArgs e )
        {
            try
            {
                rateio.Valida();

                showWaitCursor();

                ContabilidadeGerencial2.SalvaRateioPorContrato( Login.SessionId, rateio );
                DialogResult = DialogResult.OK;
            }
            catch( Exception ex )
            {
                showMessage( ex );
            }
            finally
            {
                showDefaultCursor();
            }
        }

        /// <summary>
        /// An emptied amount box is reset to "0" so the field is not left blank.
        /// </summary>
        private void tbValorARatear_Validating( object sender, CancelEventArgs e )
        {
            if( String.IsNullOrEmpty( tbValor.Text ) )
                tbValor.Text = "0";
        }

        /// <summary>
        /// Moving focus off the combo makes it validate, which is what pushes SelectedItem into
        /// Metodo under OnValidation.
        /// </summary>
        private void cbMetodos_SelectionChangeCommitted( object sender, EventArgs e )
        {
            grid.Focus();
        }

        /// <summary>
        /// Toggles the whole list: when all contracts are checked (cont == total) all are
        /// unchecked, otherwise all are checked. Example: 3 of 5 checked gives marcado true and
        /// checks all 5; an empty list gives 0 == 0 and false. The box is then forced back to
        /// Indeterminate.
        /// </summary>
        private void ckMarcarTodos_Click( object sender, EventArgs e )
        {
            var cont = rateio.Contratos.Where( c => c.IsChecked ).Count();
            var total = rateio.Contratos.Count;

            var marcado = cont != total;

            rateio.MarcaContratos( marcado );

            ckMarcarTodos.CheckState = CheckState.Indeterminate;
        }

        /// <summary>
        /// Suppresses the grid's default error dialog, e.g. for unparsable text in the editable
        /// Percentagem column, and cancels the failing operation.
        /// </summary>
        private void grid_DataError( object sender, DataGridViewDataErrorEventArgs e )
        {
            e.Cancel = true;
        }

        /// <summary>
        /// A grid checkbox otherwise writes its value only when the cell is left, so checkbox edits
        /// are committed at once; other columns keep normal editing.
        /// </summary>
        private void grid_CurrentCellDirtyStateChanged( object sender, EventArgs e )
        {
            if( !grid.Columns["IsChecked"].Visible )
                return;

            if( grid.CurrentCell.OwningColumn.Name != "IsChecked" )
                return;

            if( grid.IsCurrentCellDirty )
                grid.CommitEdit( DataGridViewDataErrorContexts.Commit );
        }

        /// <summary>
        /// Only read-only cells are handed to DataGridFacilities.SelectCell; editable cells are
        /// left to normal editing.
        /// </summary>
        private void grid_CellEnter( object sender, DataGridViewCellEventArgs e )
        {
            if( !grid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly )
                return;

            DataGridFacilities.SelectCell( grid, e.ColumnIndex, e.RowIndex );
        }

        /// <summary>
        /// Strong selection colours while the grid has focus.
        /// </summary>
        private void grid_Enter( object sender, EventArgs e )
        {
            grid.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            grid.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
        }

        /// <summary>
        /// Muted selection colours once focus leaves.
        /// </summary>
        private void grid_Leave( object sender, EventArgs e )
        {
            grid.DefaultCellStyle.SelectionBackColor = Color.GhostWhite;
            grid.DefaultCellStyle.SelectionForeColor = Color.Black;
        }

        /// <summary>
        /// Sorting is done on the DTO's list by the column's DataPropertyName, e.g. clicking
        /// "Cliente" sorts by NomeDoCliente.
        /// </summary>
        private void grid_ColumnHeaderMouseClick( object sender, DataGridViewCellMouseEventArgs e )
        {
            rateio.Contratos.Sort( grid.Columns[e.ColumnIndex].DataPropertyName );
        }

        /// <summary>
        /// The designer container owns toolTip and bindingSource.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
                components.Dispose();

            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            components = new Container();
            var estiloCabecalho = new DataGridViewCellStyle();
            var estiloLinhas = new DataGridViewCellStyle();
            var estiloContrato = new DataGridViewCellStyle();
            var estiloCliente = new DataGridViewCellStyle();
            var estiloUnidade = new DataGridViewCellStyle();
            var estiloFaturamento = new DataGridViewCellStyle();
            var estiloPercentagem = new DataGridViewCellStyle();
            var estiloValor = new DataGridViewCellStyle();
            toolTip = new ToolTip( components );
            btRatear = new Button();
            btCancelar = new Button();
            cbMetodos = new ComboBox();
            ckMarcarTodos = new CheckBox();
            grid = new DataGridView();
            IsChecked = new DataGridViewCheckBoxColumn();
            NumeroDoContrato = new DataGridViewTextBoxColumn();
            NomeDoCliente = new DataGridViewTextBoxColumn();
            NomeDaUnidadeDeNegocio = new DataGridViewTextBoxColumn();
            ValorFaturamento = new DataGridViewTextBoxColumn();
            Percentagem = new DataGridViewTextBoxColumn();
            Valor = new DataGridViewTextBoxColumn();
            bindingSource = new BindingSource( components );
            label6 = new Label();
            tbDataReferencia = new MaskedTextBox();
            label1 = new Label();
            tbValor = new NumericTextBox();
            label8 = new Label();
            panel1 = new Panel();
            tbDataFinalFaturamento = new DateTimePicker();
            lbDataFinalFaturamento = new Label();
            tbDataInicialFaturamento = new DateTimePicker();
            lbDataInicialFaturamento = new Label();
            lbValorTotal = new Label();
            lbPercentagemTotal = new Label();
            lbValorFaturamentoTotal = new Label();
            ( (ISupportInitialize)grid ).BeginInit();
            ( (ISupportInitialize)bindingSource ).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            //
            // btRatear
            //
            btRatear.Location = new Point( 817, 642 );
            btRatear.Name = "btRatear";
            btRatear.Size = new Size( 75, 23 );
            btRatear.TabIndex = 1;
            btRatear.Text = "&Ratear";
            btRatear.UseVisualStyleBackColor = true;
            btRatear.Click += btSalvar_Click;
            //
            // btCancelar
            //
            btCancelar.DialogResult = DialogResult.Cancel;
            btCancelar.Location = new Point( 898, 642 );
            btCancelar.Name = "btCancelar";
            btCancelar.Size = new Size( 75, 23 );
            btCancelar.TabIndex = 2;
            btCancelar.Text = "&Cancelar";
            btCancelar.UseVisualStyleBackColor = true;
            //
            // cbMetodos
            //
            cbMetodos.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMetodos.FormattingEnabled = true;
            cbMetodos.Location = new Point( 220, 42 );
            cbMetodos.Name = "cbMetodos";
            cbMetodos.Size = new Size( 130, 21 );
            cbMetodos.TabIndex = 3;
            cbMetodos.SelectionChangeCommitted += cbMetodos_SelectionChangeCommitted;
            //
            // ckMarcarTodos
            //
            ckMarcarTodos.AutoSize = true;
            ckMarcarTodos.Checked = true;
            ckMarcarTodos.CheckState = CheckState.Indeterminate;
            ckMarcarTodos.ForeColor = Color.Black;
            ckMarcarTodos.Location = new Point( 15, 593 );
            ckMarcarTodos.Name = "ckMarcarTodos";
            ckMarcarTodos.Size = new Size( 143, 17 );
            ckMarcarTodos.TabIndex = 4;
            ckMarcarTodos.TabStop = false;
            ckMarcarTodos.Text = "Marcar/desmarcar todos";
            ckMarcarTodos.UseVisualStyleBackColor = true;
            ckMarcarTodos.Click += ckMarcarTodos_Click;
            //
            // grid
            //
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.AutoGenerateColumns = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.BackgroundColor = SystemColors.Window;
            grid.BorderStyle = BorderStyle.Fixed3D;
            grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            estiloCabecalho.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloCabecalho.BackColor = SystemColors.Control;
            estiloCabecalho.Font = new Font( "Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            estiloCabecalho.ForeColor = SystemColors.WindowText;
            estiloCabecalho.SelectionBackColor = SystemColors.Highlight;
            estiloCabecalho.SelectionForeColor = SystemColors.HighlightText;
            estiloCabecalho.WrapMode = DataGridViewTriState.True;
            grid.ColumnHeadersDefaultCellStyle = estiloCabecalho;
            grid.Columns.AddRange( new DataGridViewColumn[] { IsChecked, NumeroDoContrato, NomeDoCliente, NomeDaUnidadeDeNegocio, ValorFaturamento, Percentagem, Valor } );
            grid.DataSource = bindingSource;
            grid.EditMode = DataGridViewEditMode.EditOnKeystroke;
            grid.GridColor = SystemColors.ControlLight;
            grid.Location = new Point( 15, 80 );
            grid.MultiSelect = false;
            grid.Name = "grid";
            grid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            grid.RowHeadersVisible = false;
            estiloLinhas.ForeColor = Color.Black;
            grid.RowsDefaultCellStyle = estiloLinhas;
            grid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            grid.RowTemplate.Height = 18;
            grid.ScrollBars = ScrollBars.Vertical;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.ShowEditingIcon = false;
            grid.Size = new Size( 930, 505 );
            grid.TabIndex = 0;
            grid.CellEnter += grid_CellEnter;
            grid.ColumnHeaderMouseClick += grid_ColumnHeaderMouseClick;
            grid.CurrentCellDirtyStateChanged += grid_CurrentCellDirtyStateChanged;
            grid.DataError += grid_DataError;
            grid.Enter += grid_Enter;
            grid.Leave += grid_Leave;
            //
            // IsChecked
            //
            IsChecked.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            IsChecked.DataPropertyName = "IsChecked";
            IsChecked.HeaderText = "";
            IsChecked.Name = "IsChecked";
            IsChecked.Width = 5;
            //
            // NumeroDoContrato
            //
            NumeroDoContrato.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            NumeroDoContrato.DataPropertyName = "NumeroDoContrato";
            estiloContrato.Alignment = DataGridViewContentAlignment.MiddleCenter;
            NumeroDoContrato.DefaultCellStyle = estiloContrato;
            NumeroDoContrato.HeaderText = "Contrato";
            NumeroDoContrato.Name = "NumeroDoContrato";
            NumeroDoContrato.ReadOnly = true;
            NumeroDoContrato.Width = 75;
            //
            // NomeDoCliente
            //
            NomeDoCliente.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            NomeDoCliente.DataPropertyName = "NomeDoCliente";
            estiloCliente.Alignment = DataGridViewContentAlignment.MiddleLeft;
            NomeDoCliente.DefaultCellStyle = estiloCliente;
            NomeDoCliente.HeaderText = "Cliente";
            NomeDoCliente.Name = "NomeDoCliente";
            NomeDoCliente.ReadOnly = true;
            //
            // NomeDaUnidadeDeNegocio
            //
            NomeDaUnidadeDeNegocio.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            NomeDaUnidadeDeNegocio.DataPropertyName = "NomeDaUnidadeDeNegocio";
            estiloUnidade.Alignment = DataGridViewContentAlignment.MiddleLeft;
            NomeDaUnidadeDeNegocio.DefaultCellStyle = estiloUnidade;
            NomeDaUnidadeDeNegocio.HeaderText = "Unidade de Negócio";
            NomeDaUnidadeDeNegocio.Name = "NomeDaUnidadeDeNegocio";
            NomeDaUnidadeDeNegocio.ReadOnly = true;
            //
            // ValorFaturamento
            //
            ValorFaturamento.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            ValorFaturamento.DataPropertyName = "ValorFaturamento";
            estiloFaturamento.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloFaturamento.Format = "N2";
            estiloFaturamento.NullValue = null;
            ValorFaturamento.DefaultCellStyle = estiloFaturamento;
            ValorFaturamento.HeaderText = "Faturamento";
            ValorFaturamento.Name = "ValorFaturamento";
            ValorFaturamento.ReadOnly = true;
            //
            // Percentagem
            //
            Percentagem.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Percentagem.DataPropertyName = "Percentagem";
            estiloPercentagem.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloPercentagem.Format = "N2";
            estiloPercentagem.NullValue = null;
            Percentagem.DefaultCellStyle = estiloPercentagem;
            Percentagem.HeaderText = "Perc.";
            Percentagem.Name = "Percentagem";
            Percentagem.Width = 70;
            //
            // Valor
            //
            Valor.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Valor.DataPropertyName = "Valor";
            estiloValor.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloValor.Format = "N2";
            estiloValor.NullValue = null;
            Valor.DefaultCellStyle = estiloValor;
            Valor.HeaderText = "Valor Rateio";
            Valor.Name = "Valor";
            Valor.ReadOnly = true;
            //
            // bindingSource
            //
            bindingSource.DataSource = typeof( RateioPorContratoDTO.Contrato );
            //
            // label6
            //
            label6.AutoSize = true;
            label6.ForeColor = Color.Black;
            label6.Location = new Point( 220, 26 );
            label6.Name = "label6";
            label6.Size = new Size( 49, 13 );
            label6.TabIndex = 82;
            label6.Text = "Método*";
            //
            // tbDataReferencia
            //
            tbDataReferencia.Location = new Point( 15, 42 );
            tbDataReferencia.Mask = "00/00/0000";
            tbDataReferencia.Name = "tbDataReferencia";
            tbDataReferencia.PromptChar = ' ';
            tbDataReferencia.Size = new Size( 76, 21 );
            tbDataReferencia.TabIndex = 1;
            tbDataReferencia.ValidatingType = typeof( DateTime );
            //
            // label1
            //
            label1.AutoSize = true;
            label1.ForeColor = Color.Black;
            label1.Location = new Point( 15, 26 );
            label1.Name = "label1";
            label1.Size = new Size( 36, 13 );
            label1.TabIndex = 72;
            label1.Text = "Data*";
            //
            // tbValor
            //
            tbValor.AllowedDecimalPlaces = 2;
            tbValor.AllowGroupSeparator = true;
            tbValor.AllowNegative = true;
            tbValor.AllowSpace = false;
            tbValor.CustomFormat = "";
            tbValor.Location = new Point( 97, 42 );
            tbValor.Name = "tbValor";
            tbValor.Size = new Size( 117, 21 );
            tbValor.TabIndex = 2;
            tbValor.Validating += tbValorARatear_Validating;
            //
            // label8
            //
            label8.AutoSize = true;
            label8.ForeColor = Color.Black;
            label8.Location = new Point( 97, 26 );
            label8.Name = "label8";
            label8.Size = new Size( 82, 13 );
            label8.TabIndex = 70;
            label8.Text = "Valor a Ratear*";
            //
            // panel1
            //
            panel1.BackColor = Color.White;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add( tbDataFinalFaturamento );
            panel1.Controls.Add( lbDataFinalFaturamento );
            panel1.Controls.Add( tbDataInicialFaturamento );
            panel1.Controls.Add( lbDataInicialFaturamento );
            panel1.Controls.Add( lbValorTotal );
            panel1.Controls.Add( lbPercentagemTotal );
            panel1.Controls.Add( ckMarcarTodos );
            panel1.Controls.Add( cbMetodos );
            panel1.Controls.Add( tbValor );
            panel1.Controls.Add( grid );
            panel1.Controls.Add( label8 );
            panel1.Controls.Add( label1 );
            panel1.Controls.Add( label6 );
            panel1.Controls.Add( tbDataReferencia );
            panel1.Controls.Add( lbValorFaturamentoTotal );
            panel1.Location = new Point( 12, 12 );
            panel1.Name = "panel1";
            panel1.Size = new Size( 961, 621 );
            panel1.TabIndex = 0;
            //
            // tbDataFinalFaturamento
            //
            tbDataFinalFaturamento.CustomFormat = "dd/MM/yyyy";
            tbDataFinalFaturamento.Format = DateTimePickerFormat.Custom;
            tbDataFinalFaturamento.Location = new Point( 492, 42 );
            tbDataFinalFaturamento.Name = "tbDataFinalFaturamento";
            tbDataFinalFaturamento.Size = new Size( 129, 21 );
            tbDataFinalFaturamento.TabIndex = 5;
            //
            // lbDataFinalFaturamento
            //
            lbDataFinalFaturamento.AutoSize = true;
            lbDataFinalFaturamento.Location = new Point( 492, 26 );
            lbDataFinalFaturamento.Name = "lbDataFinalFaturamento";
            lbDataFinalFaturamento.Size = new Size( 126, 13 );
            lbDataFinalFaturamento.TabIndex = 87;
            lbDataFinalFaturamento.Text = "Data Final Faturamento*";
            //
            // tbDataInicialFaturamento
            //
            tbDataInicialFaturamento.CustomFormat = "dd/MM/yyyy";
            tbDataInicialFaturamento.Format = DateTimePickerFormat.Custom;
            tbDataInicialFaturamento.Location = new Point( 356, 42 );
            tbDataInicialFaturamento.Name = "tbDataInicialFaturamento";
            tbDataInicialFaturamento.Size = new Size( 130, 21 );
            tbDataInicialFaturamento.TabIndex = 4;
            //
            // lbDataInicialFaturamento
            //
            lbDataInicialFaturamento.AutoSize = true;
            lbDataInicialFaturamento.Location = new Point( 356, 26 );
            lbDataInicialFaturamento.Name = "lbDataInicialFaturamento";
            lbDataInicialFaturamento.Size = new Size( 131, 13 );
            lbDataInicialFaturamento.TabIndex = 85;
            lbDataInicialFaturamento.Text = "Data Inicial Faturamento*";
            //
            // lbValorTotal
            //
            lbValorTotal.BackColor = Color.WhiteSmoke;
            lbValorTotal.BorderStyle = BorderStyle.FixedSingle;
            lbValorTotal.Location = new Point( 846, 589 );
            lbValorTotal.Name = "lbValorTotal";
            lbValorTotal.Size = new Size( 99, 18 );
            lbValorTotal.TabIndex = 77;
            lbValorTotal.TextAlign = ContentAlignment.MiddleRight;
            //
            // lbPercentagemTotal
            //
            lbPercentagemTotal.BackColor = Color.WhiteSmoke;
            lbPercentagemTotal.BorderStyle = BorderStyle.FixedSingle;
            lbPercentagemTotal.Location = new Point( 775, 589 );
            lbPercentagemTotal.Name = "lbPercentagemTotal";
            lbPercentagemTotal.Size = new Size( 70, 18 );
            lbPercentagemTotal.TabIndex = 76;
            lbPercentagemTotal.TextAlign = ContentAlignment.MiddleRight;
            //
            // lbValorFaturamentoTotal
            //
            lbValorFaturamentoTotal.BackColor = Color.WhiteSmoke;
            lbValorFaturamentoTotal.BorderStyle = BorderStyle.FixedSingle;
            lbValorFaturamentoTotal.Location = new Point( 746, 589 );
            lbValorFaturamentoTotal.Name = "lbValorFaturamentoTotal";
            lbValorFaturamentoTotal.Size = new Size( 99, 18 );
            lbValorFaturamentoTotal.TabIndex = 83;
            lbValorFaturamentoTotal.TextAlign = ContentAlignment.MiddleRight;
            //
            // FRateioPorContrato
            //
            AcceptButton = btRatear;
            AutoScaleDimensions = new SizeF( 6F, 13F );
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btCancelar;
            ClientSize = new Size( 985, 674 );
            Controls.Add( panel1 );
            Controls.Add( btCancelar );
            Controls.Add( btRatear );
            Font = new Font( "Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FRateioPorContrato";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "057 - Rateio por contrato";
            Load += FRateioPorContrato_Load;
            ( (ISupportInitialize)grid ).EndInit();
            ( (ISupportInitialize)bindingSource ).EndInit();
            panel1.ResumeLayout( false );
            panel1.PerformLayout();
            ResumeLayout( false );
        }
    }
}
