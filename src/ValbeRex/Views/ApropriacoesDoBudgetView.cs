/*
 * Shows budget appropriation items in a grid and hands most user actions to an
 * ApropriacoesDoBudgetViewModel, which owns the items, the filters and the search text. The form
 * implements IApropriacoesDoBudgetView so the view model can call back to open the edit and
 * closing dialogs. On Load the three Atribui overrides run in order (grid source, bindings,
 * permissions), then headers are wrapped and saved column preferences applied. Row actions pass
 * grid.SelectedIndexes() to the view model, while search text reaches it only after a 700 ms pause
 * in typing, through the timer.
 */
using DataTransfer.DTO;
using ExcelUtility;
using Facilities.classes;
using GRBase.generico;
using GRBase.selecao;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;
using PdfUtility;
using Presentation.Infra.Context;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValbeRex.Views
{
    public partial class ApropriacoesDoBudgetView : GenericFormChild, IApropriacoesDoBudgetView
    {
        private readonly ApropriacoesDoBudgetViewModel viewModel;

        public ApropriacoesDoBudgetView() : base()
        {
            InitializeComponent();

            // The view model is given this form as its IApropriacoesDoBudgetView, after
            // InitializeComponent has created the controls.
            viewModel = new ApropriacoesDoBudgetViewModel(this);
        }

        #region Interface e herança
        public override void AtribuiDataSources()
        {
            // Replaces the designer's bindingSource. AutoGenerateColumns is false, so cells are
            // filled only through each column's DataPropertyName (IdOrigem, Data, ValorEntrada and
            // so on), and item properties must keep those names.
            grid.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            // OnPropertyChanged writes the check state to the view model as soon as it changes,
            // instead of when focus leaves the box.
            ckConsiderarTransferencias.DataBindings.Add("Checked", viewModel, nameof(viewModel.IsConsiderarTransferencias), true, DataSourceUpdateMode.OnPropertyChanged);

            // Each filter chip displays text that the view model builds. The binding is made on
            // the chip's Text control, not on the FilterButton itself.
            filtroDeEmpresas.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDasEmpresas));
            filtroDeContasCorrentes.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDasContasCorrentes));
            filtroDeContas.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDasContas));
            filtroDeData.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.Periodo));

            panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsBotoesDoFiltroVisiveis));

            // Visibility follows the IsFiltrar flags. The close-icon handlers below only clear a
            // flag, and this binding then hides the chip.
            filtroDeEmpresas.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsFiltrarEmpresas));
            filtroDeContasCorrentes.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsFiltrarContasCorrentes));
            filtroDeContas.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsFiltrarContas));
            filtroDeData.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsFiltrarData));

        }

        public override void AtribuiPermissoes()
        {
            // Read once during Load. Both buttons share one flag, and btAlterar is not gated.
            btApropriar.Enabled = viewModel.IsApropriacaoPermitida;
            btRemoverApropriacao.Enabled = viewModel.IsApropriacaoPermitida;
        }

        /// <summary>
        /// Modal. Returns true only when the dialog closes with OK, so Cancel or closing the window
        /// counts as no change.
        /// </summary>
        public bool EditaApropriacao(ApropriacaoDoBudgetDTO apropriacao)
        {
            Form form = new ApropriacaoDoBudgetView(apropriacao);
            form.ShowDialog();

            return form.DialogResult == DialogResult.OK;
        }

        public void ApresentaFechamento(FechamentoDasApropriacoesDoBudgetDTO fechamento)
        {
            FechamentoDasApropriacoesDoBudgetView view = new FechamentoDasApropriacoesDoBudgetView(fechamento);
            view.ShowDialog();
        }
        #endregion

        #region Eventos
        private void apropriacoesDoBudgetView_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiPermissoes();

            // Runs after the source is set so the wrapping applies to the columns already in the
            // grid.
            DataGridFacilities.WrapColumnHeaders(grid);

            // Keyed by the type name, the same key that mnSelecionarColunas_Click passes to
            // FSelecionaColunas, so choices made there come back here on the next load.
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);
        }

        private void apropriacoesDoBudgetView_KeyDown(object sender, KeyEventArgs e)
        {
            // Any modifier skips the switch, so Shift+Delete or Ctrl+F5 do nothing here.
            // KeyPreview is set, so the form sees these keys before the focused control. F3, F7
            // and F8 come from menu ShortcutKeys instead.
            if (e.Modifiers != Keys.None)
                return;

            switch (e.KeyCode)
            {
                case Keys.F2:
                    btAlterar_Click(btAlterar, null);
                    break;
                case Keys.F5:
                    btAtualizar_Click(btAtualizar, null);
                    break;
                case Keys.F9:
                    btApropriar_Click(btApropriar, null);
                    break;
                case Keys.Delete:
                    btRemoverApropriacao_Click(btRemoverApropriacao, null);
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only the last row is drawn bold. The RowIndex >= 0 test excludes header cells, which
            // have index -1. For example, with 10 rows only row 9 is bold, and with no rows the
            // test never passes.
            if (e.RowIndex == grid.RowCount - 1 && e.RowIndex >= 0)
            {
                e.CellStyle.Font = Fontes.Bold;
            }
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting goes by property name rather than header text. For example, clicking "Valor
            // Saída" passes "ValorSaida".
            viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void grid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same action as F2 and btAlterar.
            viewModel.Altera(grid.SelectedIndexes());
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();

                // The window Text becomes the sheet title.
                XlsViewer.View(grid, Context.NomeDoAplicativo, Text);

                showDefaultCursor();
            }
            catch (Exception error)
            {
                showMessage(error);
            }
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                FConfiguraImpressao dialog = new FConfiguraImpressao();
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;

                showWaitCursor();

                // The combo's index is passed as the paper size, so PdfBuilder depends on the
                // combo's item order.
                int papelDoPdf = dialog.cbPapel.SelectedIndex;
                // Only the exact text "Paisagem" gives landscape. Any other value gives portrait.
                bool isPaisagem = dialog.cbOrientacao.Text == "Paisagem";

                showWaitCursor();

                PdfViewer.View(FileWriter.Write(PdfBuilder.Build(papelDoPdf, grid, Text, (Dictionary<string, string>)null, Context.NomeDoAplicativo, isPaisagem)));
            }
            catch (Exception error)
            {
                showMessage(error);
            }
            finally
            {
                // Restores the cursor on success and on error. It also runs after the early return
                // above, where nothing had changed.
                showDefaultCursor();
            }
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.Atualiza();
        }

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // With no rows there is no selection to move.
            if (grid.RowCount == 0)
            {
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.Up:
                    grid.Focus();
                    // Focus moves to the grid before the key is sent, so Up and Down in the search
                    // box move the grid selection. Other keys stay in the box.
                    SendKeys.Send("{UP}");
                    break;
                case Keys.Down:
                    grid.Focus();
                    SendKeys.Send("{DOWN}");
                    break;
            }
            e.Handled = false;
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Stop then Start restarts the 700 ms interval. Typing "abc" quickly causes one
            // search, 700 ms after the "c".
            timer.Stop();
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopped first so each pause in typing causes exactly one tick.
                timer.Stop();

                showWaitCursor();

                // This assignment is the only hand-off of the search text. The wait cursor covers
                // whatever work the setter does.
                viewModel.TextoParaBusca = tbLocalizar.Text;
            }
            catch (Exception error)
            {
                showMessage(error);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void btAplicarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.AplicaFiltro();
        }

        private void btCancelarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.CancelaFiltro();
        }

        private void btAdicionarFiltro_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // The button's bottom-left corner is converted to screen coordinates so the menu opens
            // just below it.
            Point point = new Point(0, button.Height);
            point = button.PointToScreen(point);

            mnFiltros.Show(point);
        }

        private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu is closed first. Each check compares against a distinct item, so at most
            // one selection runs.
            mnFiltros.Close();
            if (e.ClickedItem == miEmpresas) viewModel.SelecionaEmpresas();
            if (e.ClickedItem == miContasCorrentes) viewModel.SelecionaContasCorrentes();
            if (e.ClickedItem == miContas) viewModel.SelecionaContas();
            if (e.ClickedItem == miPeriodoDeEntrada) viewModel.SelecionaPeriodoDeEntrada();
        }

        private void filtroDeEmpresas_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaEmpresas();
        }

        private void filtroDeContasCorrentes_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaContasCorrentes();
        }

        private void filtroDeContas_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaContas();
        }

        private void filtroDeData_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaPeriodoDeEntrada();
        }

        private void filtroDeEmpresas_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarEmpresas = false;
        }

        private void filtroDeContasCorrentes_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarContasCorrentes = false;
        }

        private void filtroDeContas_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarContas = false;
        }

        private void filtroDeData_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarData = false;
        }

        private void btApropriar_Click(object sender, EventArgs e)
        {
            viewModel.Apropria(grid.SelectedIndexes());
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            viewModel.Altera(grid.SelectedIndexes());
        }

        private void btRemoverApropriacao_Click(object sender, EventArgs e)
        {
            // Remembers the first selected position, or 0 when nothing is selected, before the
            // view model changes the items. The same position is reselected afterwards, so the
            // cursor stays where the removed rows were.
            int index = grid.SelectedIndexes().Any() ? grid.SelectedIndexes().First() : 0;

            viewModel.Exclui(grid.SelectedIndexes());

            DataGridFacilities.SelectRow(grid, index);
        }

        private void mnSelecionarColunas_Click(object sender, EventArgs e)
        {
            FSelecionaColunas view = new FSelecionaColunas(GetType().Name, grid.Columns);
            if (view.ShowDialog() != DialogResult.OK) return;

            // The grid is redrawn only when the dialog returns OK.
            grid.Refresh();
        }

        private void mnConsultarFechamento_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaFechamento();
        }

        private void mnConsultarLog_Click(object sender, EventArgs e)
        {
            // The selected rows are passed so the view model can pick which log to show.
            viewModel.ConsultaLog(grid.SelectedIndexes());
        }
        #endregion
    }
}
