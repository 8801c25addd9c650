/*
 * Implements the budget maintenance dialog as a thin view over OrcamentoViewModel: the constructor
 * builds the view model with this form, and the Load handler sizes the form, then wires data
 * sources, bindings, permissions, read-only mode and month columns, in that order. User actions
 * (saving, picking companies, units, cost centres or the period, import and export) are forwarded
 * unchanged to the view model. The view model in turn calls back through the IOrcamentoView
 * methods here to show columns, ask for a period or produce PDF and Excel output. The grid blocks
 * editing of rows without an account, and the search box is debounced through the timer.
 */
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.cadastro.ViewModels;
using GRBase.cadastro.Views;
using GRBase.generico;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ValbeRex.Views
{
    public partial class OrcamentoView : GenericFormModal, IOrcamentoView, IView
    {
        private readonly OrcamentoViewModel viewModel;

        public OrcamentoView(OrcamentoDTO orcamento, bool modoConsulta)
        {
            this.InitializeComponent();

            // Created after InitializeComponent and given this form, so the view model can reach
            // the view's controls and its IOrcamentoView methods.
            this.viewModel = new OrcamentoViewModel(this, orcamento, modoConsulta);
        }

        public override void AtribuiDataSources()
        {
            this.cbAbrangencia.DataSource = this.viewModel.Abrangencias;

            // Replaces the designer's typed bindingSource; because AutoGenerateColumns is off,
            // only the designer's fourteen columns appear, matched to VerbaVM through their
            // DataPropertyName.
            this.grid.DataSource = this.viewModel.Verbas;
        }

        public override void AtribuiDataBindings()
        {
            // OnValidation writes Titulo back only when the text box validates, usually on losing
            // focus, not on every keystroke.
            this.tbTitulo.DataBindings.Add("Text", this.viewModel, "Titulo", true, DataSourceUpdateMode.OnValidation);

            this.lbDescricaoDoPeriodo.DataBindings.Add("Text", this.viewModel, "DescricaoDoPeriodo");

            this.lbNomesDasEmpresas.DataBindings.Add("Text", this.viewModel, "NomesDasEmpresas");
            this.lbNomesDasUnidadesDeNegocio.DataBindings.Add("Text", this.viewModel, "NomesDasUnidadesDeNegocio");
            this.lbNomesDosCentrosDeCustos.DataBindings.Add("Text", this.viewModel, "NomesDosCentrosDeCustos");

            this.lbNumeroEVersao.DataBindings.Add("Text", this.viewModel, "NumeroEVersao");

            // OnPropertyChanged pushes each new selection to the view model at once.
            this.cbAbrangencia.DataBindings.Add("Text", this.viewModel, "Abrangencia", true, DataSourceUpdateMode.OnPropertyChanged);

            this.ckIsVerbasZeradasVisiveis.DataBindings.Add("Checked", this.viewModel, "IsVerbasZeradasVisiveis", true, DataSourceUpdateMode.OnPropertyChanged);

            // Each caption and its value label share one visibility property, so they hide and
            // show together.
            this.lbNumero.DataBindings.Add("Visible", this.viewModel, "IsNumeroEVersaoVisiveis");
            this.lbNumeroEVersao.DataBindings.Add("Visible", this.viewModel, "IsNumeroEVersaoVisiveis");

            this.lbUnidadesDeNegocio.DataBindings.Add("Visible", this.viewModel, "IsUnidadesDeNegocioVisiveis");
            this.lbNomesDasUnidadesDeNegocio.DataBindings.Add("Visible", this.viewModel, "IsUnidadesDeNegocioVisiveis");
            this.lbCentrosDeCustos.DataBindings.Add("Visible", this.viewModel, "IsCentrosDeCustosVisiveis");
            this.lbNomesDosCentrosDeCustos.DataBindings.Add("Visible", this.viewModel, "IsCentrosDeCustosVisiveis");
        }

        public override void AtribuiPermissoes()
        {
            this.miImportarValoresDoDRE.Enabled = this.viewModel.IsImportacaoDeValoresDoDREHabilitada;
        }

        public override void AplicaModoConsulta()
        {
            base.AplicaModoConsulta(this);
            this.btAcoes.Visible = true;
            this.btCancelar.Visible = true;
            this.btCancelar.Text = "Fechar";
        }

        /// <summary>
        /// Grid columns 1 to 12 hold Valor01 to Valor12, while column 0 (account) and 13 (total)
        /// are left as they are. With NumeroDeMeses = 3, columns 1 to 3 are shown with headers from
        /// Colunas[0] to Colunas[2] and columns 4 to 12 are hidden; Colunas needs at least
        /// NumeroDeMeses entries.
        /// </summary>
        public void ExibeColunas()
        {
            for (int i = 1; i <= 12; i++)
            {
                DataGridViewColumn coluna = this.grid.Columns[i];

                if (i <= this.viewModel.Orcamento.NumeroDeMeses)
                {
                    coluna.Visible = true;
                    coluna.HeaderText = this.viewModel.Orcamento.Colunas[i - 1].Cabecalho;
                    continue;
                }

                coluna.Visible = false;
            }
        }

        public PeriodoEmMesesViewModel SelecionaPeriodo(DateTime dataInicial, DateTime dataFinal, int numeroMaximoDeMeses)
        {
            PeriodoEmMesesView view = new PeriodoEmMesesView(dataInicial, dataFinal, numeroMaximoDeMeses);
            view.ShowDialog();

            // Any result other than OK, including closing the dialog, yields null.
            if (view.DialogResult != DialogResult.OK)
                return null;

            return view.ViewModel;
        }

        public System.IO.MemoryStream GeraPdf(Dictionary<string, string> filtros, string textoDoRodape)
        {
            FConfiguraImpressao configuraImpressao = new FConfiguraImpressao();
            // Cancelling the print setup returns null and produces no PDF.
            if (configuraImpressao.ShowDialog() != DialogResult.OK)
                return null;

            // The paper type is passed as the combo's index, and landscape is detected by
            // comparing the orientation text with "Paisagem".
            int tipoPapel = configuraImpressao.cbPapel.SelectedIndex;
            bool isPaisagem = (configuraImpressao.cbOrientacao.Text == "Paisagem");

            return PdfUtility.PdfBuilder.Build(tipoPapel, this.grid, this.Text, filtros, textoDoRodape, isPaisagem);
        }

        public void GeraXls(string titulo, string subtitulo)
        {
            ExcelUtility.XlsViewer.View(this.grid, titulo, subtitulo);
        }

        private void view_Load(object sender, EventArgs e)
        {
            // Caps the form to the screen's working area so the auto-sizing dialog cannot outgrow
            // the screen.
            this.MaximumSize = new Size(SystemInformation.WorkingArea.Width - 10, SystemInformation.WorkingArea.Height - 40);
            
            //GRID
            this.grid.MaximumSize = new Size(SystemInformation.WorkingArea.Width - 100, SystemInformation.WorkingArea.Height - 100);
            // Reserves 340 px for the rest of the form and rounds the grid down to whole 18 px
            // rows, the RowTemplate height. For a 1040 px working area, (1040 - 340) / 18 = 38 by
            // integer division, so the height is 38 * 18 + 1 = 685.
            int maximoEmAltura = (SystemInformation.WorkingArea.Height - 340) / 18;
            this.grid.Height = maximoEmAltura * 18 + 1;

            // Matching widths puts the right-anchored Salvar and Cancelar buttons under the right
            // edge of the main panel.
            this.panelBotoes.Width = this.panelPrincipal.Width;

            this.CenterToScreen();

            this.AtribuiDataSources();
            this.AtribuiDataBindings();
            this.AtribuiPermissoes();

            if (this.viewModel.IsModoConsulta == true)
                this.AplicaModoConsulta();

            // Runs after AtribuiDataSources so the month columns are set up once the grid has its
            // data.
            this.ExibeColunas();

            this.grid.ClearSelection();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Under Mono, Enter and Tab typed in a cell reach Salvar or leave a grid whose rows the totals have rebuilt: they commit the value, as a click on another cell does.
            if ((keyData == Keys.Enter || keyData == Keys.Tab) && this.grid.IsCurrentCellInEditMode)
            {
                this.grid.EndEdit();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            this.viewModel.Salva();
        }

        private void lbNomesDasEmpresas_Click(object sender, EventArgs e)
        {
            this.viewModel.SelecionaEmpresas();
        }

        private void lbNomesDasUnidadesDeNegocio_Click(object sender, EventArgs e)
        {
            this.viewModel.SelecionaUnidadesDeNegocio();
        }

        private void lbNomesDosCentrosDeCustos_Click(object sender, EventArgs e)
        {
            this.viewModel.SelecionaCentrosDeCustos();
        }

        private void lbDescricaoDoPeriodo_Click(object sender, EventArgs e)
        {
            this.viewModel.SelecionaPeriodo();
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells arrive with index -1 and have no bound item.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            OrcamentoViewModel.VerbaVM verbaVM = (OrcamentoViewModel.VerbaVM)this.grid.Rows[e.RowIndex].DataBoundItem;
            
            if (verbaVM == null)
                return;

            // Only rows with an account id above zero stay editable. All other rows are painted
            // bold and their cells are marked read-only as they are drawn.
            if (verbaVM.IdConta > 0)
                return;

            this.grid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
            e.CellStyle.Font = Fontes.Bold;
        }

        private void grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            OrcamentoViewModel.VerbaVM verbaVM = this.grid.Rows[e.RowIndex].DataBoundItem as OrcamentoViewModel.VerbaVM;

            if (verbaVM == null)
                return;

            // Editing is also cancelled while the right button is held, so a right click opens the
            // copy and paste menu instead of an editor.
            if (verbaVM.IdConta > 0 && Control.MouseButtons != MouseButtons.Right)
                return;

            e.Cancel = true;
        }

        private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Suppresses the exception the grid would raise for a value it cannot convert or
            // format.
            e.ThrowException = false;
        }

        private void grid_Leave(object sender, EventArgs e)
        {
            this.grid.ClearSelection();
        }

        private void btAcoes_Click(object sender, EventArgs e)
        {
            // The negative height offset opens the menu above the button, whose row sits at the
            // bottom of the form.
            this.mnAcoes.Show(this.btAcoes, new Point(0, -this.mnAcoes.Height));
        }

        private void miImportarValoresDoDRE_Click(object sender, EventArgs e)
        {
            this.viewModel.ImportaValoresDoDRE();
        }

        private void miExportarParaExcel_Click(object sender, EventArgs e)
        {
            this.viewModel.ExportaParaExcel();
        }

        private void miExportarParaPdf_Click(object sender, EventArgs e)
        {
            this.viewModel.ExportaParaPdf();
        }

        private void miCopiar_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridFacilities.Copy(this.grid);
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
        }

        private void miColar_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridFacilities.Paste(this.grid);
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first makes each pause in typing cause a single search.
                this.timer.Stop();
                this.showWaitCursor();

                // Setting TextoBusca triggers the search in the view model; the wait cursor is
                // restored in finally even if it throws.
                this.viewModel.TextoBusca = this.tbLocalizar.Text;
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            this.timer.Stop();
            // Restarting on every keystroke delays the search until 750 ms after the last change.
            this.timer.Start();
        }

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move focus to the grid and resend the key there, so the user can step
            // through results from the search box; nothing happens while the grid is empty.
            if (this.grid.RowCount == 0)
                return;

            switch (e.KeyCode)
            {
                case Keys.Up:
                    this.grid.Focus();
                    SendKeys.Send("{UP}");
                    break;
                case Keys.Down:
                    this.grid.Focus();
                    SendKeys.Send("{DOWN}");
                    break;
            }
        }
    }
}
