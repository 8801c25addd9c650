/*
 * Shows a read-only grid of account rows bound to a view model, with paired Competencia and Caixa
 * value columns for up to twelve months plus a total of each. The constructor builds the designer
 * controls and then creates the view model, handing it this form so it can call back through the
 * view interface. On Load the form attaches bindings, the data source and permissions; on Shown it
 * hides unused month columns and writes month headers from NomesDosMeses. Toolbar buttons, keys
 * and grid clicks mostly delegate to the view model, which calls back into the Apresenta and
 * EditaFiltro methods to open modal dialogs. The export menu items pass the grid itself to the
 * Excel and PDF helpers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using Facilities.Caches;
using GRBase.contabil.Views;
using GRBase.generico;
using ValbeRex.Interfaces;
using ValbeRex.Properties;
using ValbeRex.ViewModels;
using Infra.TypeExtension;
using Presentation.Infra.Context;
using DRC = ValbeRex.ViewModels.DemonstrativoDeResultadoMensalViewModel;

namespace ValbeRex.Views
{
    public partial class DemonstrativoDeResultadoMensalView : GenericFormChild, IDemonstrativoDeResultadoMensalView
    {
        /// <summary>
        /// Assigned once in the constructor; holds the grid rows, the filter state and the month
        /// list that the column methods read.
        /// </summary>
        private readonly DemonstrativoDeResultadoMensalViewModel viewModel;

        public DemonstrativoDeResultadoMensalView()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so every control exists before the view model can
            // reach this form through the interface.
            viewModel = new DemonstrativoDeResultadoMensalViewModel(this);
        }

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Detalhes;
        }

        public override void AtribuiDataBindings()
        {
            // OnPropertyChanged pushes each toggle to the view model at once instead of waiting
            // for the checkbox to lose focus.
            ckIncluirProjecaoDeResultadosAgricolas.DataBindings.Add("Checked", viewModel, "IncluirProjecaoDeResultadosAgricolas", true, DataSourceUpdateMode.OnPropertyChanged);
            lbEmpresas.DataBindings.Add("Text", viewModel, "NomesDasEmpresas");
            lbUnidades.DataBindings.Add("Text", viewModel, "NomesDasUnidadesDeNegocio");
            // The projection panel is shown or hidden by the view model through this binding, not
            // by code in this form.
            panelProjecaoDeResultadosAgricolas.DataBindings.Add("Visible", viewModel, "ProjecoesVisiveis");
        }

        public override void AtribuiPermissoes()
        {
            // Read once during Load; later changes to these view model flags do not update the
            // buttons.
            btIncluirAjuste.Visible = viewModel.IncluirAjusteVisivel;
            btConsultarAjustes.Visible = viewModel.ConsultarAjustesVisivel;
        }

        /// <summary>
        /// Month column i is visible only when its regime flag is set and NomesDosMeses has at
        /// least i entries; the total columns need at least two months. Example: three months with
        /// both flags on shows 01 to 03 of both kinds plus both totals, while one month hides both
        /// totals.
        /// </summary>
        public void AtribuiVisibilidadeDaColunas()
        {
            // viewModel stays null until the constructor's last line, so a call made before then
            // returns without changes.
            if (grid == null) return;
            if (viewModel == null) return;

            // Suspending layout lets all 26 visibility changes apply with one layout pass at
            // ResumeLayout.
            grid.SuspendLayout();

            grid.Columns["CompetenciaValor01"].Visible = viewModel.IsIncluirRegimeDeCompetencia && viewModel.NomesDosMeses.Count > 0;
            grid.Columns["CompetenciaValor02"].Visible = viewModel.IsIncluirRegimeDeCompetencia && viewModel.NomesDosMeses.Count > 1;
            grid.Columns["CompetenciaValor03"].Visible = viewModel.IsIncluirRegimeDeCompetencia && viewModel.NomesDosMeses.Count > 2;
            grid.Columns["CompetenciaValor04"].Visible = viewModel.IsIncluirRegimeDeCompetencia && viewModel.NomesDosMeses.Count > 3;
            grid.Columns["CompetenciaValor05"].Visible = viewModel.IsIncluirRegimeDeCompetencia && viewModel.NomesDosMeses.Count > 4;
            grid.Columns["CompetenciaValor06"].Visible = viewModel.IsIncluirRegimeDeCompetencia && viewModel.NomesDosMeses.Count > 5;
            grid.Columns["CompetenciaValor07"].Visible = viewModel.IsIncluirRegimeDeCompetencia && viewModel.NomesDosMeses.Count > 6;
            grid.Columns["CompetenciaValor08"].Visible = viewModel.IsIncluirRegimeDeCompetencia && viewModel.NomesDosMeses.Count > 7;
            grid.Columns["CompetenciaValor09"].Visible = viewModel.IsIncluirRegimeDeCompetencia && viewModel.NomesDosMeses.Count > 8;
            grid.Columns["CompetenciaValor10"].Visible = viewModel.IsIncluirRegimeDeCompetencia && viewModel.NomesDosMeses.Count > 9;
            grid.Columns["CompetenciaValor11"].Visible = viewModel.IsIncluirRegimeDeCompetencia && viewModel.NomesDosMeses.Count > 10;
            grid.Columns["CompetenciaValor12"].Visible = viewModel.IsIncluirRegimeDeCompetencia && viewModel.NomesDosMeses.Count > 11;
            grid.Columns["CompetenciaValorTotal"].Visible = viewModel.IsIncluirRegimeDeCompetencia && viewModel.NomesDosMeses.Count > 1;

            grid.Columns["CaixaValor01"].Visible = viewModel.IsIncluirRegimeDeCaixa && viewModel.NomesDosMeses.Count > 0;
            grid.Columns["CaixaValor02"].Visible = viewModel.IsIncluirRegimeDeCaixa && viewModel.NomesDosMeses.Count > 1;
            grid.Columns["CaixaValor03"].Visible = viewModel.IsIncluirRegimeDeCaixa && viewModel.NomesDosMeses.Count > 2;
            grid.Columns["CaixaValor04"].Visible = viewModel.IsIncluirRegimeDeCaixa && viewModel.NomesDosMeses.Count > 3;
            grid.Columns["CaixaValor05"].Visible = viewModel.IsIncluirRegimeDeCaixa && viewModel.NomesDosMeses.Count > 4;
            grid.Columns["CaixaValor06"].Visible = viewModel.IsIncluirRegimeDeCaixa && viewModel.NomesDosMeses.Count > 5;
            grid.Columns["CaixaValor07"].Visible = viewModel.IsIncluirRegimeDeCaixa && viewModel.NomesDosMeses.Count > 6;
            grid.Columns["CaixaValor08"].Visible = viewModel.IsIncluirRegimeDeCaixa && viewModel.NomesDosMeses.Count > 7;
            grid.Columns["CaixaValor09"].Visible = viewModel.IsIncluirRegimeDeCaixa && viewModel.NomesDosMeses.Count > 8;
            grid.Columns["CaixaValor10"].Visible = viewModel.IsIncluirRegimeDeCaixa && viewModel.NomesDosMeses.Count > 9;
            grid.Columns["CaixaValor11"].Visible = viewModel.IsIncluirRegimeDeCaixa && viewModel.NomesDosMeses.Count > 10;
            grid.Columns["CaixaValor12"].Visible = viewModel.IsIncluirRegimeDeCaixa && viewModel.NomesDosMeses.Count > 11;
            grid.Columns["CaixaValorTotal"].Visible = viewModel.IsIncluirRegimeDeCaixa && viewModel.NomesDosMeses.Count > 1;

            grid.ResumeLayout();
        }

        /// <summary>
        /// Each header is the regime word, a line break, Right(2) of the month name, a slash and
        /// Left(4); if those take the last two and first four characters, "202403" becomes
        /// "Competência\n03/2024". Columns past the month count and both total columns keep their
        /// earlier text.
        /// </summary>
        public void AtribuiCabecalhosDasColunas()
        {
            if (grid == null) return;
            if (viewModel == null) return;

            grid.SuspendLayout();

            if (viewModel.NomesDosMeses.Count > 0) grid.Columns["CompetenciaValor01"].HeaderText = "Competência\n" + viewModel.NomesDosMeses[0].Right(2) + "/" + viewModel.NomesDosMeses[0].Left(4);
            if (viewModel.NomesDosMeses.Count > 1) grid.Columns["CompetenciaValor02"].HeaderText = "Competência\n" + viewModel.NomesDosMeses[1].Right(2) + "/" + viewModel.NomesDosMeses[1].Left(4);
            if (viewModel.NomesDosMeses.Count > 2) grid.Columns["CompetenciaValor03"].HeaderText = "Competência\n" + viewModel.NomesDosMeses[2].Right(2) + "/" + viewModel.NomesDosMeses[2].Left(4);
            if (viewModel.NomesDosMeses.Count > 3) grid.Columns["CompetenciaValor04"].HeaderText = "Competência\n" + viewModel.NomesDosMeses[3].Right(2) + "/" + viewModel.NomesDosMeses[3].Left(4);
            if (viewModel.NomesDosMeses.Count > 4) grid.Columns["CompetenciaValor05"].HeaderText = "Competência\n" + viewModel.NomesDosMeses[4].Right(2) + "/" + viewModel.NomesDosMeses[4].Left(4);
            if (viewModel.NomesDosMeses.Count > 5) grid.Columns["CompetenciaValor06"].HeaderText = "Competência\n" + viewModel.NomesDosMeses[5].Right(2) + "/" + viewModel.NomesDosMeses[5].Left(4);
            if (viewModel.NomesDosMeses.Count > 6) grid.Columns["CompetenciaValor07"].HeaderText = "Competência\n" + viewModel.NomesDosMeses[6].Right(2) + "/" + viewModel.NomesDosMeses[6].Left(4);
            if (viewModel.NomesDosMeses.Count > 7) grid.Columns["CompetenciaValor08"].HeaderText = "Competência\n" + viewModel.NomesDosMeses[7].Right(2) + "/" + viewModel.NomesDosMeses[7].Left(4);
            if (viewModel.NomesDosMeses.Count > 8) grid.Columns["CompetenciaValor09"].HeaderText = "Competência\n" + viewModel.NomesDosMeses[8].Right(2) + "/" + viewModel.NomesDosMeses[8].Left(4);
            if (viewModel.NomesDosMeses.Count > 9) grid.Columns["CompetenciaValor10"].HeaderText = "Competência\n" + viewModel.NomesDosMeses[9].Right(2) + "/" + viewModel.NomesDosMeses[9].Left(4);
            if (viewModel.NomesDosMeses.Count > 10) grid.Columns["CompetenciaValor11"].HeaderText = "Competência\n" + viewModel.NomesDosMeses[10].Right(2) + "/" + viewModel.NomesDosMeses[10].Left(4);
            if (viewModel.NomesDosMeses.Count > 11) grid.Columns["CompetenciaValor12"].HeaderText = "Competência\n" + viewModel.NomesDosMeses[11].Right(2) + "/" + viewModel.NomesDosMeses[11].Left(4);

            if (viewModel.NomesDosMeses.Count > 0) grid.Columns["CaixaValor01"].HeaderText = "Caixa\n" + viewModel.NomesDosMeses[0].Right(2) + "/" + viewModel.NomesDosMeses[0].Left(4);
            if (viewModel.NomesDosMeses.Count > 1) grid.Columns["CaixaValor02"].HeaderText = "Caixa\n" + viewModel.NomesDosMeses[1].Right(2) + "/" + viewModel.NomesDosMeses[1].Left(4);
            if (viewModel.NomesDosMeses.Count > 2) grid.Columns["CaixaValor03"].HeaderText = "Caixa\n" + viewModel.NomesDosMeses[2].Right(2) + "/" + viewModel.NomesDosMeses[2].Left(4);
            if (viewModel.NomesDosMeses.Count > 3) grid.Columns["CaixaValor04"].HeaderText = "Caixa\n" + viewModel.NomesDosMeses[3].Right(2) + "/" + viewModel.NomesDosMeses[3].Left(4);
            if (viewModel.NomesDosMeses.Count > 4) grid.Columns["CaixaValor05"].HeaderText = "Caixa\n" + viewModel.NomesDosMeses[4].Right(2) + "/" + viewModel.NomesDosMeses[4].Left(4);
            if (viewModel.NomesDosMeses.Count > 5) grid.Columns["CaixaValor06"].HeaderText = "Caixa\n" + viewModel.NomesDosMeses[5].Right(2) + "/" + viewModel.NomesDosMeses[5].Left(4);
            if (viewModel.NomesDosMeses.Count > 6) grid.Columns["CaixaValor07"].HeaderText = "Caixa\n" + viewModel.NomesDosMeses[6].Right(2) + "/" + viewModel.NomesDosMeses[6].Left(4);
            if (viewModel.NomesDosMeses.Count > 7) grid.Columns["CaixaValor08"].HeaderText = "Caixa\n" + viewModel.NomesDosMeses[7].Right(2) + "/" + viewModel.NomesDosMeses[7].Left(4);
            if (viewModel.NomesDosMeses.Count > 8) grid.Columns["CaixaValor09"].HeaderText = "Caixa\n" + viewModel.NomesDosMeses[8].Right(2) + "/" + viewModel.NomesDosMeses[8].Left(4);
            if (viewModel.NomesDosMeses.Count > 9) grid.Columns["CaixaValor10"].HeaderText = "Caixa\n" + viewModel.NomesDosMeses[9].Right(2) + "/" + viewModel.NomesDosMeses[9].Left(4);
            if (viewModel.NomesDosMeses.Count > 10) grid.Columns["CaixaValor11"].HeaderText = "Caixa\n" + viewModel.NomesDosMeses[10].Right(2) + "/" + viewModel.NomesDosMeses[10].Left(4);
            if (viewModel.NomesDosMeses.Count > 11) grid.Columns["CaixaValor12"].HeaderText = "Caixa\n" + viewModel.NomesDosMeses[11].Right(2) + "/" + viewModel.NomesDosMeses[11].Left(4);

            grid.ResumeLayout();
            // Forces a repaint so the new header text shows immediately.
            grid.Refresh();
        }

        /// <summary>
        /// The dialog gets the caller's filtro object; only an OK close counts as a confirmed edit.
        /// </summary>
        public bool EditaFiltro(FiltroDoDemonstrativoDeResultadoMensalDTO filtro)
        {
            var view = new FiltroDoDemonstrativoDeResultadoMensalView(filtro);
            return view.ShowDialog() == DialogResult.OK;
        }

        public void ApresentaRazaoRegimeDeCompetencia(FiltroDoRazaoContabilDTO filtro)
        {
            // Opened modally at a fixed 1000 by 700 size, centred on the screen.
            var child = new RazaoContabilView(filtro);
            child.ShowIcon = false;
            child.Size = new System.Drawing.Size(1000, 700);
            child.StartPosition = FormStartPosition.CenterScreen;
            child.ShowDialog();
            child.WindowState = FormWindowState.Maximized;
        }

        public void ApresentaRazaoRegimeDeCaixa(FiltroDoRazaoRegimeDeCaixaDTO filtro)
        {
            var child = new RazaoRegimeDeCaixaView(filtro);
            child.ShowIcon = false;
            child.Size = new System.Drawing.Size(1000, 700);
            child.StartPosition = FormStartPosition.CenterScreen;
            child.ShowDialog();
            child.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Opens the dialog with the filter's current IdCenario; only on OK is the chosen scenario
        /// written back and true returned, so a cancel leaves filtro unchanged.
        /// </summary>
        public bool ApresentaProjecaoDeResultadosAgricolas(FiltroDoDemonstrativoDeResultadoMensalDTO filtro)
        {
            var form = new FProjecaoDeResultadosAgricolas();
            form.IdCenario = filtro.IdCenario;

            form.ShowDialog();

            if (form.DialogResult != DialogResult.OK)
                return false;

            filtro.IdCenario = form.IdCenario;
            return true;
        }

        /// <summary>
        /// modoConsulta is passed straight to the dialog; the result is true only when it closes
        /// with OK.
        /// </summary>
        public bool ApresentaAjuste(AjusteDeCompetenciaDTO ajuste, bool modoConsulta)
        {
            var form = new AjusteDeCompetenciaView(ajuste, modoConsulta);
            form.ShowDialog();
            return form.DialogResult == DialogResult.OK;
        }

        /// <summary>
        /// Lets the view model read a header by index, including month headers written by
        /// AtribuiCabecalhosDasColunas.
        /// </summary>
        public string CabecalhoDaColuna(int index)
        {
            return grid.Columns[index].HeaderText;
        }

        /// <summary>
        /// Bindings, then data source, then permissions; WrapColumnHeaders runs after the columns
        /// are bound.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataBindings();
            AtribuiDataSources();
            AtribuiPermissoes();

            DataGridFacilities.WrapColumnHeaders(grid);
            // The panel is added to the form directly, not docked, and overlaps the toolbar at
            // 737,11; moving it to the top of the z-order keeps it drawn above the toolbar.
            panelProjecaoDeResultadosAgricolas.SendToBack();
            panelProjecaoDeResultadosAgricolas.BringToFront();
        }

        /// <summary>
        /// Column visibility and headers are applied here, after Load has attached the data source.
        /// </summary>
        private void DemonstrativoDeResultadoMensalView_Shown(object sender, EventArgs e)
        {
            AtribuiVisibilidadeDaColunas();
            AtribuiCabecalhosDasColunas();
        }

        /// <summary>
        /// KeyPreview is enabled on the form, so these keys reach it even while the grid has focus.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F5:
                    // Reuses the refresh handler; it does not read its event arguments, so null is
                    // passed.
                    btAtualizar_Click(btAtualizar, null);
                    break;
            }
        }

        private void btFiltrar_Click(object sender, EventArgs e)
        {
            // Filtra runs first and the grid is then repainted to show the result.
            viewModel.Filtra();
            grid.Refresh();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            // Row indices and the first visible row are captured before Atualiza reloads Detalhes,
            // so the view can be restored afterwards.
            var selecionados = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToList();
            var primeiroVisivel = grid.FirstDisplayedScrollingRowIndex;

            viewModel.Atualiza();

            // The scroll position is clamped to the new row count: a first visible row of 40 with
            // 25 rows after reload scrolls to row 24.
            if (primeiroVisivel >= 0 && grid.RowCount > 0)
                grid.FirstDisplayedScrollingRowIndex = Math.Min(primeiroVisivel, grid.RowCount - 1);
            DataGridFacilities.SelectRows(grid, selecionados);
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // A negative row index is the column header row, which has no bound item.
            if (e.RowIndex < 0) return;
            if (!(grid.Rows[e.RowIndex].DataBoundItem as DRC.DetalheVM).IsGrupo) return;
            // Setting the style font before painting makes every cell of a group row render bold
            // with the normal painting.
            e.CellStyle.Font = Fontes.Bold;
        }

        private void btReverPrecos_Click(object sender, EventArgs e)
        {
            // Through the two-way binding, this sets IncluirProjecaoDeResultadosAgricolas on the
            // view model; if the box is already checked, nothing changes.
            ckIncluirProjecaoDeResultadosAgricolas.Checked = true;
        }

        private void btIncluirAjuste_Click(object sender, EventArgs e)
        {
            // The index comes from the SelectedIndex extension on the grid and is passed to the
            // view model unchanged.
            viewModel.IncluiAjuste(grid.SelectedIndex());
        }

        private void btConsultarAjustes_Click(object sender, EventArgs e)
        {
            // Opens the adjustment list directly, without going through the view model.
            var child = new AjustesDeCompetenciaView();
            child.ShowIcon = false;
            child.Size = new System.Drawing.Size(1000, 700);
            child.StartPosition = FormStartPosition.CenterScreen;
            child.ShowDialog();
            child.WindowState = FormWindowState.Maximized;
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();
                // The company name is the Nome of the cached company with the lowest Id, or null
                // when the cache holds none.
                var empresa = Cache.EmpresaCache.Empresas.OrderBy(c => c.Id).FirstOrDefault()?.Nome;
                ExcelUtility.XlsViewer.View(grid, empresa, Text);
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                // Runs on success and on error, so the wait cursor never stays on.
                showDefaultCursor();
            }
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new FConfiguraImpressao();
                // Returning here on cancel still runs the finally block, which resets the cursor
                // even though no wait cursor was set.
                if (form.ShowDialog() != DialogResult.OK) return;

                showWaitCursor();
                // The paper is passed as the combo's selected index, and landscape is chosen only
                // when the orientation text is exactly "Paisagem"; the filter descriptions and
                // application name go into the document.
                var pdfFile = PdfUtility.PdfBuilder.Build(form.cbPapel.SelectedIndex, grid, Text, viewModel.DescricoesDosFiltros, Context.NomeDoAplicativo, form.cbOrientacao.Text == "Paisagem");
                PdfUtility.PdfViewer.View(pdfFile.Write());
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The column's DataPropertyName tells the view model which value was clicked,
            // Competencia or Caixa and which month or total, so it can pick the right ledger view.
            string propriedade = grid.Columns[e.ColumnIndex].DataPropertyName;
            viewModel.ConsultaRazao(e.RowIndex, e.ColumnIndex, propriedade);
        }
    }
}
