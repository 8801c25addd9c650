/*
 * Shows a read-only grid of detail rows with date, id, description, entry, exit and financial
 * balance beside debit, credit and accounting balance, and hands all state and actions to a view
 * model built with this form as its callback target. On Load it attaches data sources, bindings
 * and permissions. It then builds the filter menu from the grid columns and applies saved column
 * preferences. The view model calls back through SelecionaContasCorrentes and EditaLancamento to
 * open dialogs. Toolbar buttons, grid keys and double click share the same handlers, and search
 * text reaches the view model only after a typing pause.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using GRBase.generico;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;
using Facilities.classes;
using Presentation.Infra.Context;
using GRBase.selecao;
using GRBase.selecao.Views;
using DataTransfer.DTO;
using ExcelUtility;
using PdfUtility;

namespace ValbeRex.Views
{
    public partial class ConciliacaoFinanceiroContabilView : GenericFormChild, IConciliacaoFinanceiroContabilView, IView
    {
        /// <summary>
        /// Created once in the constructor; every handler reads and changes screen state through
        /// it.
        /// </summary>
        private readonly ConciliacaoFinanceiroContabilViewModel viewModel;

        //==========================================================================================

        public ConciliacaoFinanceiroContabilView()
        {
            InitializeComponent();
            // Controls already exist when the view model gets this form, and bindings to it are
            // added later, in view_Load.
            viewModel = new ConciliacaoFinanceiroContabilViewModel(this);
        }

        public override void AtribuiDataSources()
        {
            // Replaces the designer's bindingSource with Detalhes, so grid row indexes match list
            // indexes, as grid_CellPainting assumes.
            grid.DataSource = viewModel.Detalhes;
        }

        public override void AtribuiDataBindings()
        {
            // The link label's text follows NomesDasContasCorrentes; clicking it asks the view
            // model to choose accounts.
            lkContasCorrentes.DataBindings.Add("Text", viewModel, "NomesDasContasCorrentes");

            // Binds to the inner TextBox with formatting on, writing back on every change, with 0
            // as the null value and "#,###" as the format.
            tbDataInicial.TextBox.DataBindings.Add("Text", viewModel, "DataInicial", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,###");
            tbDataFinal.TextBox.DataBindings.Add("Text", viewModel, "DataFinal", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,###");

            // Both filter buttons share one flag, so they always appear and hide together.
            btAplicarFiltro.DataBindings.Add("Visible", viewModel, "IsBotoesDoFiltroVisiveis");
            btCancelarFiltro.DataBindings.Add("Visible", viewModel, "IsBotoesDoFiltroVisiveis");

            // One flag disables toolbar and grid together; a disabled grid receives no keys, so
            // grid_KeyDown shortcuts stop too.
            toolBar.DataBindings.Add("Enabled", viewModel, "IsControlesHabilitados");
            grid.DataBindings.Add("Enabled", viewModel, "IsControlesHabilitados");
        }

        public override void AtribuiPermissoes()
        {
            // Read once at Load; later changes to these flags do not update the buttons.
            btIncluir.Enabled = viewModel.IsInclusaoPermitida;
            btAlterar.Enabled = viewModel.IsAlteracaoPermitida;
            btExcluir.Enabled = viewModel.IsExclusaoPermitida;
        }
        
        //-----
        // Interface IView
        //-----
        public List<ContaCorrenteDTO> SelecionaContasCorrentes(IEnumerable<ContaCorrenteDTO> contasCorrentes, IEnumerable<int> idsContasCorrentes)
        {
            var view = new SelecaoDeContasCorrentesView(contasCorrentes, idsContasCorrentes);
            view.ShowDialog();
            // A null return means the dialog was not confirmed, which is distinct from an empty
            // selection.
            if (view.DialogResult != DialogResult.OK) {
                return null;
            }
            return view.ContasCorrentesSelecionadas;
        }

        public bool EditaLancamento(LancamentoContabilDTO lancamento, bool isModoConsulta)
        {
            Form view = new GRBase.contabil.Views.LancamentoContabilView(lancamento, isModoConsulta);
            view.ShowDialog();
            // True only when the entry dialog closes with OK.
            return view.DialogResult == DialogResult.OK;
        }

        //-----

        void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiPermissoes();
            
            // Wrapped headers may contain line breaks, which the menu text below replaces with
            // spaces.
            grid.WrapColumnHeaders();

            foreach (DataGridViewColumn column in grid.Columns) {
                if (!String.IsNullOrEmpty(column.HeaderText)) {
                    // Each column with a non-empty header gets one menu item whose Tag is its
                    // DataPropertyName. For example, header "Saldo_Financeiro" gets Tag
                    // "ValorSaldoFinanceiro", which the filter handlers pass to the view model.
                    btFiltrar.DropDownItems.Add(column.HeaderText.Replace("\n", " ")).Tag = column.DataPropertyName;
                }
            }
            
            // Preferences are keyed by the form's type name, the same key given to
            // FSelecionaColunas.
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);
        }

        //--------------------------------------------------------------------
        // Controls event handlers
        //--------------------------------------------------------------------

        private void label_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).ForeColor = Color.Red;
        }

        /// <summary>
        /// Restores the designer's blue link color.
        /// </summary>
        private void label_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).ForeColor = Color.Blue;
        }

        private void lkContaCorrente_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaContasCorrentes();
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try {
                // Header cells have a negative row index and keep their style.
                if (e.RowIndex < 0) {
                    return;
                }
                // The last row is drawn bold and skips the difference check.
                if (e.RowIndex == grid.LastRowIndex()) {
                    e.CellStyle.Font = Fontes.Bold;
                    return;
                }
                // Other rows turn red when their detail is flagged as a difference; any exception
                // is ignored, leaving the default style.
                if (viewModel.Detalhes[e.RowIndex].IsDiferenca) {
                    e.CellStyle.ForeColor = Color.Red;
                }
            } catch {}
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btAlterar_Click(btAlterar, null);
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts fire only without Ctrl, Alt or Shift.
            if (e.Control || e.Alt || e.Shift) {
                return;
            }
            switch (e.KeyCode) {
            case Keys.Insert: btIncluir_Click(btIncluir, null); break;
            case Keys.F2: btAlterar_Click(btAlterar, null); break;
            case Keys.Delete: btExcluir_Click(btExcluir, null); break;
            case Keys.F5: btAtualizar_Click(btAtualizar, null); break;
            }
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Restarting the 750 ms timer on each keystroke delays the search until typing pauses
            // for that long.
            timer.Stop();
            timer.Start();
        }

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // With no rows there is nothing to move to.
            if (grid.RowCount == 0) {
                return;
            }
            switch (e.KeyCode) {
            // Focus moves to the grid and the key is re-sent so the grid moves its own selection.
            case Keys.Up: grid.Focus(); SendKeys.Send("{UP}"); break;
            case Keys.Down: grid.Focus(); SendKeys.Send("{DOWN}"); break;
            }
            e.Handled = false;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try {
                showWaitCursor();
                // Stopped here so one pause triggers one search.
                timer.Stop();
                viewModel.TextoBusca = tbLocalizar.Text;
            } catch (Exception ex) {
                showMessage(ex);
            } finally {
                showDefaultCursor();
            }
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.AtualizaView();
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try {
                showWaitCursor();
                // Exports the grid's contents, titled with the form's caption.
                XlsViewer.View(grid, Context.NomeDoAplicativo, Text);
            } catch (Exception ex) {
                showMessage(ex);
            } finally {
                showDefaultCursor();
            }
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try {
                var form = new FConfiguraImpressao();
                if (form.ShowDialog() != DialogResult.OK) {
                    return;
                }
                showWaitCursor();
                // Paper choice is the combo's index; landscape only when the orientation text is
                // "Paisagem".
                int idPapel = form.cbPapel.SelectedIndex;
                bool isPaisagem = form.cbOrientacao.Text == "Paisagem";
                PdfViewer.View(FileWriter.Write(PdfBuilder.Build(idPapel, grid, Text, null, Context.NomeDoAplicativo, isPaisagem)));
            } catch (Exception ex) {
                showMessage(ex);
            } finally {
                showDefaultCursor();
            }
        }

        private void btSelecionarColunas_Click(object sender, EventArgs e)
        {
            var form = new FSelecionaColunas(GetType().Name, grid.Columns);
            if (form.ShowDialog() != DialogResult.OK) {
                return;
            }
            // Redraws the grid after the dialog changes the columns.
            grid.Refresh();
        }

        private void btFiltrar_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripItem item in btFiltrar.DropDownItems) {
                // Image 0 of imageList marks items whose property has an active filter; others
                // show no image.
                item.Image = viewModel.FiltroAtivado(item.Tag as string) ? imageList.Images[0] : null;
            }
        }

        private void btFiltrar_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string dataPropertyName = e.ClickedItem.Tag as string;
            viewModel.Filtra(dataPropertyName);
        }

        private void btAplicarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.AplicaFiltro();
        }

        private void btCancelarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.CancelaFiltro();
        }

        private void btIncluir_Click(object sender, EventArgs e)
        {
            // Captured before the change so the same row position is selected again after success.
            int selectedIndex = grid.SelectedIndex();
            if (!viewModel.IncluiLancamentoContabil()) {
                return;
            }
            grid.SelectRow(selectedIndex);
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            int selectedIndex = grid.SelectedIndex();
            // On failure or cancel the selection is left as it is.
            if (!viewModel.AlteraLancamentoContabil(grid.SelectedIndex())) {
                return;
            }
            grid.SelectRow(selectedIndex);
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            int selectedIndex = grid.SelectedIndex();
            // The scroll position is also saved, so after deletion the view stays where it was.
            int firstDisplayedScrollingRowIndex = grid.FirstDisplayedScrollingRowIndex;
            if (!viewModel.ExcluiLancamentoContabil(grid.SelectedIndex())) {
                return;
            }
            grid.SelectRow(selectedIndex);
            grid.FirstDisplayedScrollingRowIndex = firstDisplayedScrollingRowIndex;
        }
    }
}
