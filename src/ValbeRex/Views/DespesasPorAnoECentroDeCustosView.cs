/*
 * Shows a read-only grid of accounts with one amount column per agricultural year, driven by a
 * view model that the form creates with itself as the view. On load, the view model is refreshed
 * before the grid and filter chips are bound. The year columns are built only once the form is
 * shown, so they match the years that refresh loaded. Refreshing and applying a filter both reload
 * the data and then rebuild the year columns. Clicking a year cell asks the view model to open the
 * ledger for that row and column.
 */
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.contabil.Views;
using GRBase.generico;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;
using Presentation.Infra.Context;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static DataTransfer.DTO.DespesasPorAnoECentroDeCustosDTO;
using AnoAgricolaDTO = DataTransfer.DTO.DespesasPorAnoECentroDeCustosDTO.AnoAgricolaDTO;
using static ValbeRex.ViewModels.DespesasPorAnoECentroDeCustosViewModel;

namespace ValbeRex.Views
{
    public partial class DespesasPorAnoECentroDeCustosView : GenericForm, IDespesasPorAnoECentroDeCustosView
    {
        private readonly DespesasPorAnoECentroDeCustosViewModel viewModel;

        public DespesasPorAnoECentroDeCustosView()
        {
            InitializeComponent();
            // The view model gets this form as its view, which lets it call back into methods such
            // as ApresentaRazao.
            viewModel = new DespesasPorAnoECentroDeCustosViewModel(this);
        }

        /// <summary>
        /// Replaces the designer's BindingSource with the view model's item list, so grid row
        /// indexes line up with indexes into Itens, which grid_CellPainting relies on.
        /// </summary>
        public override void AtribuiDataSources() => grid.DataSource = viewModel.Itens;

        public override void AtribuiDataBindings()
        {
            // Chip texts and visibility follow view model properties, and the Ok/Cancel pair shows
            // only while IsBotoesDoFiltroVisiveis is true.
            lbAnosAgricolas.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDosAnosAgricolas));
            lbCentrosDeCustos.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDosCentrosDeCustos));

            panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsBotoesDoFiltroVisiveis));

            panelAnosAgricolas.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsFiltrarAnosAgricolas));
            panelCentrosDeCustos.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsFiltrarCentrosDeCustos));
        }

        /// <summary>
        /// Opens the ledger form modally, centred at 1000 by 700, with the filter the view model
        /// built; the call blocks until that form closes.
        /// </summary>
        public void ApresentaRazao(FiltroDoRazaoContabilDTO filtro)
        {
            Form view = new RazaoContabilView(filtro)
            {
                ShowIcon = false,
                Size = new Size(1000, 700),
                StartPosition = FormStartPosition.CenterScreen
            };

            view.ShowDialog();
            view.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Keeps the first two grid columns in their current order and drops every other column, so
        /// running this again after a refresh replaces the year columns instead of stacking them.
        /// Years whose Sequencia is above 19 get no column.
        /// </summary>
        private void criaColunas()
        {
            DataGridViewColumn codigo = grid.Columns[0];
            DataGridViewColumn nome = grid.Columns[1];
            grid.Columns.Clear();

            grid.Columns.Add(codigo);
            grid.Columns.Add(nome);
            foreach (AnoAgricolaDTO aa in viewModel.Anos)
                if (aa.Sequencia <= 19) criaColuna(aa);
        }

        private void criaColuna(AnoAgricolaDTO anoAgricola)
        {
            // The column name and the bound property share one pattern: Sequencia 3 gives
            // "Valor03" and binds to a Valor03 property on each item.
            string nome = string.Format("Valor{0:00}", anoAgricola.Sequencia);

            DataGridViewLinkColumn nova = new DataGridViewLinkColumn
            {
                Name = nome,
                DataPropertyName = nome,
                HeaderText = anoAgricola.AnoFormatado,
                Visible = true,
                DefaultCellStyle = new DataGridViewCellStyle
                {
                    Alignment = DataGridViewContentAlignment.MiddleRight,
                    Format = "#,##0.00",
                    SelectionBackColor = Color.Transparent,
                    SelectionForeColor = Color.Black,
                    ForeColor = Color.Black,
                },
                AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
                Width = 90
            };

            // The column is added before its link colours are set: black text, blue while pressed,
            // underline only on hover, and no visited colour.
            grid.Columns.Add(nova);
            nova.TrackVisitedState = false;
            nova.ActiveLinkColor = Color.Blue;
            nova.LinkBehavior = LinkBehavior.HoverUnderline;
            nova.LinkColor = Color.Black;
        }

        private void view_Load(object sender, EventArgs e)
        {
            // Atualiza must run before binding so that Itens and the filter texts exist; columns
            // are built later, in view_Shown.
            viewModel.Atualiza();

            AtribuiDataSources();
            AtribuiDataBindings();
        }

        private void view_Shown(object sender, EventArgs e) => criaColunas();

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while the grid has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.F5: btAtualizar_Click(btAtualizar, null); break;
            }
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                FConfiguraImpressao fConfigura = new FConfiguraImpressao();

                // If the setup dialog is not confirmed nothing is exported, but the finally block
                // still restores the cursor.
                if (fConfigura.ShowDialog() != DialogResult.OK)
                    return;

                showWaitCursor();

                // The paper is passed as the combo box index, and landscape is chosen only when
                // the orientation text equals "Paisagem".
                int papel = fConfigura.cbPapel.SelectedIndex;
                bool paisagem = (fConfigura.cbOrientacao.Text == "Paisagem");

                PdfUtility.PdfViewer.View(FileWriter.Write(PdfUtility.PdfBuilder.Build(
                    papel, grid, Text, viewModel.DescricoesDosFiltros,
                    Context.NomeDoAplicativo, paisagem))
                );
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

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> listaDeFiltros = new List<string>();

                foreach (var item in viewModel.DescricoesDosFiltros)
                {
                    // Each filter description becomes its key and value joined by one space, so
                    // key "A" with value "B" gives "A B".
                    listaDeFiltros.Add(item.Key + " " + item.Value);
                }

                showWaitCursor();
                ExcelUtility.XlsViewer.View(grid, Context.NomeDoAplicativo, this.Text, listaDeFiltros);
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

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.Atualiza();
            // A reload can change the set of years, so the columns are rebuilt from
            // viewModel.Anos.
            criaColunas();
        }

        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
            => viewModel.ConsultaRazao(e.RowIndex, e.ColumnIndex);

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have row index -1, which would fall outside Itens.
            if (e.RowIndex < 0) return;

            CentroDeCustosVM item = viewModel.Itens[e.RowIndex];
            // Only items with Grau 2 keep the regular font; every other level is drawn bold.
            if (item.Grau == 2) return;

            e.CellStyle.Font = Fontes.Bold;
        }

        private void btAplicarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.AplicaFiltro();
            // Applying the filter can change the years, so the columns are rebuilt; cancelling
            // does not rebuild them.
            criaColunas();
        }

        private void btCancelarFiltro_Click(object sender, EventArgs e) => viewModel.CancelaFiltro();

        private void btAdicionarFiltro_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // The menu opens just under the button's bottom-left corner, converted to screen
            // coordinates.
            Point point = new Point(0, btn.Height);
            point = btn.PointToScreen(point);
            mnFiltros.Show(point);
        }

        private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            mnFiltros.Close();
            // The years item reopens its selection every time, while cost centres open only when
            // their chip is not yet shown; after that, clicking the chip's label reopens the
            // selection.
            if (e.ClickedItem == miAnosAgricolas)
            {
                viewModel.IsFiltrarAnosAgricolas = true;
                viewModel.SelecionaAnosAgricolas();
                return;
            }

            if (e.ClickedItem == miCentrosDeCustos && viewModel.IsFiltrarCentrosDeCustos == false)
            {
                viewModel.IsFiltrarCentrosDeCustos = true;
                viewModel.SelecionaCentrosDeCustos();
            }
        }

        private void lbAnosAgricolas_Click(object sender, EventArgs e) => viewModel.SelecionaAnosAgricolas();

        private void lbCentrosDeCustos_Click(object sender, EventArgs e) => viewModel.SelecionaCentrosDeCustos();

        /// <summary>
        /// The flag drives the chip's Visible binding set up in AtribuiDataBindings.
        /// </summary>
        private void btRemoverAnosAgricolas_Click(object sender, EventArgs e) => viewModel.IsFiltrarAnosAgricolas = false;

        private void btRemoverCentrosDeCustos_Click(object sender, EventArgs e) => viewModel.IsFiltrarCentrosDeCustos = false;
    }
}
