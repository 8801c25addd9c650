/*
 * Shows out-of-deadline posting authorizations in a read-only grid and forwards every user action
 * to a single view model, which receives this form as its view. On Load the form sets the grid's
 * data source, binds the filter labels and panels to view-model properties, applies permissions,
 * and then restores saved column preferences, in that order. Filters are chips chosen from a
 * context menu, and their visibility and text come only from view-model flags and labels. Typing
 * in the search box is debounced through the designer's 700 ms timer before the text reaches the
 * view model.
 */
using DataTransfer.DTO;
using DataTransfer.Filter;
using ExcelUtility;
using Facilities.classes;
using Facilities.componentes;
using GRBase;
using GRBase.generico;
using GRBase.selecao;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;
using PdfUtility;
using Presentation.Infra.Context;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValbeRex.Views
{
    public partial class AutorizacoesDeLancamentoForaDoPrazoView : GenericFormChild, IAutorizacoesDeLancamentoForaDoPrazoView
    {
        private readonly AutorizacoesDeLancamentoForaDoPrazoViewModel viewModel;

        public AutorizacoesDeLancamentoForaDoPrazoView()
        {
            InitializeComponent();
            // All handlers below forward to this one instance, so filter flags, search text and
            // sort state live in the view model, not in the form's controls.
            viewModel = new AutorizacoesDeLancamentoForaDoPrazoViewModel(this);
        }

        /// <summary>
        /// Replaces the designer's binding source, which only carries the row type so columns could
        /// be designed. With AutoGenerateColumns off, only the nine designer columns appear, each
        /// matched to a row property by its DataPropertyName.
        /// </summary>
        public override void AtribuiDataSources()
            => grid.DataSource = viewModel.Autorizacoes;

        public override void AtribuiDataBindings()
        {
            // Each chip label shows the view model's current description of its filter and updates
            // when the view model raises a property-change notification.
            lbPeriodoDeCriacao.DataBindings.Add("Text", viewModel, nameof(viewModel.RotuloPeriodoDeCriacao));
            lbUsuarios.DataBindings.Add("Text", viewModel, nameof(viewModel.RotuloUsuarios));
            lbPeriodoDeReferencia.DataBindings.Add("Text", viewModel, nameof(viewModel.RotuloPeriodoDeReferencia));
            lbPeriodoDeVigencia.DataBindings.Add("Text", viewModel, nameof(viewModel.RotuloPeriodoDeVigencia));
            lbUsuariosCriadores.DataBindings.Add("Text", viewModel, nameof(viewModel.RotuloUsuariosCriadores));
            lbPeriodoDeCancelamento.DataBindings.Add("Text", viewModel, nameof(viewModel.RotuloPeriodoDeCancelamento));

            // Chip and Ok/Cancelar visibility follow view-model flags, so handlers hide or show a
            // chip by setting a flag and never touch the panel directly.
            panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsBotoesDoFiltroVisiveis));
            panelPeriodoDeCriacao.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsFiltrarPeriodoDeCriacao));
            panelUsuarios.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsFiltrarUsuarios));
            panelPeriodoDeReferencia.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsFiltrarPeriodoDeReferencia));
            panelPeriodoDeVigencia.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsFiltrarPeriodoDeVigencia));
            panelUsuariosCriadores.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsFiltrarUsuariosCriadores));
            panelPeriodoDeCancelamento.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsFiltrarPeriodoDeCancelamento));
        }

        /// <summary>
        /// Read only once, from Load, so a later change in the view model's permission flags does
        /// not re-enable or disable these buttons.
        /// </summary>
        public override void AtribuiPermissoes()
        {
            btIncluir.Enabled = viewModel.IsInclusaoHabilitada;
            btCancelar.Enabled = viewModel.IsCancelamentoHabilitado;
        }

        /// <summary>
        /// Opens the editor modally and returns true only if it was closed with OK. isModoConsulta
        /// is passed through so the same dialog can also serve for viewing.
        /// </summary>
        public bool EditaAutorizacao(AutorizacaoDeLancamentoForaDoPrazoDTO autorizacao, bool isModoConsulta)
        {
            var view = new AutorizacaoDeLancamentoForaDoPrazoView(autorizacao, isModoConsulta);
            ((Form)view).ShowDialog();

            return view.DialogResult == DialogResult.OK;
        }

        #region Main

        private void autorizacoesDeLancamentoForaDoPrazoView_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiPermissoes();
            // Header wrapping and column preferences run after the data source is set. Preferences
            // are keyed by the form's type name, the same key btSelecionarColunas passes to
            // FSelecionaColunas.
            DataGridFacilities.WrapColumnHeaders(grid);
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);
        }

        private void autorizacoesDeLancamentoForaDoPrazoView_KeyDown(object sender, KeyEventArgs e)
        {
            // Any held modifier cancels these shortcuts, so Ctrl+F5 or Shift+Insert do nothing
            // here. KeyPreview is on, so the form sees these keys even while the grid or search
            // box has focus.
            if (e.Modifiers != Keys.None)
                return;

            switch (e.KeyCode)
            {
                case Keys.Insert:
                    viewModel.IncluiAutorizacao();
                    break;

                case Keys.F5:
                    // Reuses the toolbar handler, so F5 and the button always refresh the same
                    // way.
                    btAtualizar_Click(btAtualizar, null);
                    break;

                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btIncluir_Click(object sender, EventArgs e)
            => viewModel.IncluiAutorizacao();

        /// <summary>
        /// Passes the indexes of the selected grid rows; what to do with zero or several rows is
        /// left to the view model.
        /// </summary>
        private void btCancelar_Click(object sender, EventArgs e)
            => viewModel.CancelaAutorizacoes(DataGridFacilities.SelectedIndexes(grid));

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();
                XlsViewer.View(grid, Context.NomeDoAplicativo, Text);
                showDefaultCursor();
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks for paper and orientation first. Closing that dialog without OK returns
                // before any cursor change or PDF work.
                var fEscolhaPdf = new FConfiguraImpressao();

                if (fEscolhaPdf.ShowDialog() != DialogResult.OK)
                    return;

                showWaitCursor();

                var tipoDePapel = fEscolhaPdf.cbPapel.SelectedIndex;
                // Landscape only when the orientation text is exactly "Paisagem"; the paper type
                // is passed as the combo's index.
                var isPaisagem = fEscolhaPdf.cbOrientacao.Text == "Paisagem";

                showWaitCursor();

                // The PDF is built from the grid as displayed and the form title, written to a
                // file, and that file is then opened.
                var filePath = FileWriter.Write(PdfBuilder.Build(tipoDePapel, grid, Text, null, Context.NomeDoAplicativo, isPaisagem));
                PdfViewer.View(filePath);

                return;
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                // Runs on every path, including the early return after a successful export, so the
                // wait cursor is always restored.
                showDefaultCursor();
            }
        }

        private void btAtualizar_Click(object sender, EventArgs e)
            => viewModel.Atualiza();

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
            => viewModel.OrdenaAutorizacoes(grid.Columns[e.ColumnIndex].DataPropertyName);

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
            => viewModel.ConsultaAutorizacao(DataGridFacilities.SelectedIndexes(grid));

        private void btSelecionarColunas_Click(object sender, EventArgs e)
        {
            var view = new FSelecionaColunas(GetType().Name, grid.Columns);

            if (view.ShowDialog() != DialogResult.OK)
                return;

            // Repaints so visibility or order changes made in the column dialog show at once.
            grid.Refresh();
        }

        #endregion.

        #region Usuários.

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // With no rows, arrow keys stay in the search box.
            if (grid.RowCount == 0)
                return;

            switch (e.KeyCode)
            {
                case Keys.Up:
                    grid.Focus();
                    // Focus moves to the grid and the key is replayed there, so Up or Down moves
                    // the row selection by one from the search box.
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
            // Reinicia o timer para chamar o método de pesquisar.
            timer.Stop();
            // Each keystroke pushes the tick back by 700 ms; typing "abc" quickly gives a single
            // tick after the last letter.
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopped first so one pause in typing causes exactly one hand-off of the search
                // text.
                timer.Stop();
                showWaitCursor();
                viewModel.TextoParaBusca = tbLocalizar.Text;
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

        #endregion

        #region Filtros.

        private void btAplicarFiltro_Click(object sender, EventArgs e)
            => viewModel.AplicaFiltro();

        private void btCancelarFiltro_Click(object sender, EventArgs e)
            => viewModel.CancelaFiltro();

        private void btAdicionarFiltro_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;

            // The point (0, Height) is the button's bottom-left corner; with a 22 px button, (0,
            // 22) converted to screen coordinates opens the menu just under it.
            var desktopPoint = new Point(0, button.Height);
            desktopPoint = button.PointToScreen(desktopPoint);

            mnFiltros.Show(desktopPoint);
        }

        private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu is closed before any picker dialog opens.
            mnFiltros.Close();
            if (e.ClickedItem == miPeriodoDeCriacao)
            {
                // A filter that is already active is left alone here; its label click reopens the
                // picker instead.
                if (viewModel.IsFiltrarPeriodoDeCriacao)
                    return;

                // The flag is set before the picker opens, so the chip is already visible, through
                // its binding, while the value is chosen.
                viewModel.IsFiltrarPeriodoDeCriacao = true;
                viewModel.SelecionaPeriodoDeCriacao();
            }
            else if (e.ClickedItem == miUsuarios)
            {
                if (viewModel.IsFiltrarUsuarios)
                    return;

                viewModel.IsFiltrarUsuarios = true;
                viewModel.SelecionaUsuarios();
            }
            else if (e.ClickedItem == miPeriodoDeReferencia)
            {
                if (viewModel.IsFiltrarPeriodoDeReferencia)
                    return;

                viewModel.IsFiltrarPeriodoDeReferencia = true;
                viewModel.SelecionaPeriodoDeReferencia();
            }
            else if (e.ClickedItem == miPeriodoDeVigencia)
            {
                if (viewModel.IsFiltrarPeriodoDeVigencia)
                    return;

                viewModel.IsFiltrarPeriodoDeVigencia = true;
                viewModel.SelecionaPeriodoDeVigencia();
            }
            else if (e.ClickedItem == miUsuariosCriadores)
            {
                if (viewModel.IsFiltrarUsuariosCriadores)
                    return;

                viewModel.IsFiltrarUsuariosCriadores = true;
                viewModel.SelecionaUsuariosCriadores();
            }
            else if (e.ClickedItem == miPeriodoDeCancelamento)
            {
                if (viewModel.IsFiltrarPeriodoDeCancelamento)
                    return;

                viewModel.IsFiltrarPeriodoDeCancelamento = true;
                viewModel.SelecionaPeriodoDeCancelamento();
            }
        }

        /// <summary>
        /// Clicking a chip's label reopens that filter's picker to change its value without
        /// removing the chip.
        /// </summary>
        private void lbPeriodoDeCriacao_Click(object sender, EventArgs e)
            => viewModel.SelecionaPeriodoDeCriacao();

        private void lbUsuarios_Click(object sender, EventArgs e)
            => viewModel.SelecionaUsuarios();

        private void lbPeriodoDeReferencia_Click(object sender, EventArgs e)
            => viewModel.SelecionaPeriodoDeReferencia();

        private void lbPeriodoDeVigencia_Click(object sender, EventArgs e)
            => viewModel.SelecionaPeriodoDeVigencia();

        private void lbUsuariosCriadores_Click(object sender, EventArgs e)
            => viewModel.SelecionaUsuariosCriadores();

        private void lbPeriodoDeCancelamento_Click(object sender, EventArgs e)
            => viewModel.SelecionaPeriodoDeCancelamento();

        /// <summary>
        /// Clearing the flag hides the chip through its Visible binding; any refresh of the results
        /// is left to the view model.
        /// </summary>
        private void btRemoverPeriodoDeCriacao_Click(object sender, EventArgs e)
            => viewModel.IsFiltrarPeriodoDeCriacao = false;

        private void btRemoverUsuarios_Click(object sender, EventArgs e)
            => viewModel.IsFiltrarUsuarios = false;

        private void btRemoverPeriodoDeReferencia_Click(object sender, EventArgs e)
            => viewModel.IsFiltrarPeriodoDeReferencia = false;

        private void btRemoverPeriodoDeVigencia_Click(object sender, EventArgs e)
            => viewModel.IsFiltrarPeriodoDeVigencia = false;

        private void btRemoverUsuariosCriadores_Click(object sender, EventArgs e)
            => viewModel.IsFiltrarUsuariosCriadores = false;

        private void btRemoverPeriodoDeCancelamento_Click(object sender, EventArgs e)
            => viewModel.IsFiltrarPeriodoDeCancelamento = false;

        #endregion

        /// <summary>
        /// Same call as a grid double-click, so both open the selected authorization the same way.
        /// </summary>
        private void btConsultar_Click(object sender, EventArgs e)
            => viewModel.ConsultaAutorizacao(DataGridFacilities.SelectedIndexes(grid));
    }
}
