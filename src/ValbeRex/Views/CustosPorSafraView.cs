/*
 * Shows a read-only grid of accounts with one cost column per harvest plus an average, driven by a
 * CustosPorSafraViewModel that receives this form when it is built. On Load the view model
 * refreshes, then the grid and the filter chips are bound to it. The harvest columns are rebuilt
 * from viewModel.Safras when the form is first shown and again after each refresh, criteria change
 * or applied filter. The public EditaCriterios and ApresentaRazao open modal dialogs on behalf of
 * the view interface. Excel and PDF exports read the grid itself, so they carry whatever columns
 * and headers are current.
 */
using DataTransfer.DTO;
using Facilities.classes;
using Infra.TypeExtension;
using GRBase.contabil.Views;
using GRBase.generico;
using ValbeRex.Interfaces;
using Presentation.Infra.Context;
using ValbeRex.ViewModels;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ValbeRex.Views
{
    public partial class CustosPorSafraView : GenericForm, ICustosPorSafraView, IView
    {
        #region Properties

        /// <summary>
        /// Holds all data, criteria and filter state. The form only reads its properties and calls
        /// its commands.
        /// </summary>
        private readonly CustosPorSafraViewModel viewModel;

        #endregion

        #region Constructors

        public CustosPorSafraView()
        {
            InitializeComponent();

            this.viewModel = new CustosPorSafraViewModel(this);
        }

        #endregion

        #region Methods

        public override void AtribuiDataSources()
        {
            // Replaces the designer's bindingSource with the view model's list. grid_CellPainting
            // indexes this same list by grid row, so row order must match Itens.
            this.grid.DataSource = this.viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            // Bindings name view model properties as strings, so renaming one of them fails only
            // at run time.
            this.lbAnosAgricolas.DataBindings.Add("Text", this.viewModel, "NomesDosAnosAgricolas");
            this.lbCultura.DataBindings.Add("Text", this.viewModel, "NomeDaCultura");
            this.lbFazendas.DataBindings.Add("Text", this.viewModel, "NomesDasFazendas");

            // panelCultura has no Visible binding, so the culture chip always shows, while the
            // other two chips and the Ok/Cancelar pair follow view model flags.
            this.panelBotoesDoFiltro.DataBindings.Add("Visible", this.viewModel, "IsBotoesDoFiltroVisiveis");
            this.panelAnosAgricolas.DataBindings.Add("Visible", this.viewModel, "IsFiltrarAnosAgricolas");
            this.panelFazendas.DataBindings.Add("Visible", this.viewModel, "IsFiltrarFazendas");
        }

        /// <summary>
        /// Returns true only when the criteria dialog is closed with OK.
        /// </summary>
        public bool EditaCriterios(CriteriosDeCustosPorSafraDTO criterios)
        {
            Form view = new CriteriosDeCustosAgricolasPorSafraView(criterios);
            view.ShowDialog();

            return view.DialogResult == DialogResult.OK;
        }

        public void ApresentaRazao(FiltroDoRazaoContabilDTO filtro)
        {
            Form view = new RazaoContabilView(filtro);
            
            view.ShowIcon = false;
            view.Size = new System.Drawing.Size(1000, 700);
            view.StartPosition = FormStartPosition.CenterScreen;
            view.ShowDialog();
            view.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Keeps the two designer columns, drops every harvest column from the last build, and adds
        /// one per harvest with Sequencia up to 19, then Média. Example: sequences 1 to 22 give
        /// Valor01..Valor19, skip three, and total 2 + 19 + 1 = 22 columns.
        /// </summary>
        private void criaColunas()
        {
            // References are taken before Clear so Conta and Código can be re-added first, in
            // their original order.
            var primeiraColuna = this.grid.Columns[0];
            var segundaColuna = this.grid.Columns[1];

            this.grid.Columns.Clear();

            this.grid.Columns.Add(primeiraColuna);
            this.grid.Columns.Add(segundaColuna);

            foreach (var safra in this.viewModel.Safras)
            {
                if (safra.Sequencia > 19) continue;

                criaColuna(safra);
            }

            criaColunaDaMedia();
        }

        private void criaColuna(CustosPorSafraDTO.SafraDTO safra)
        {
            var coluna = new DataGridViewTextBoxColumn();

            // The name is also the bound property, so each row item needs a matching property.
            // Sequencia 7 gives "Valor07".
            var nomeDaColuna = $"Valor{safra.Sequencia:00}";
            var produtividade = this.viewModel.Criterios.IsProducaoEstimada ? safra.ProdutividadeEstimada : safra.ProdutividadeEfetiva;
            // With Area 1234.5 and productivity 58.6, the header reads "<Safra> <ano> 1234.50
            // <área> 59 <produto>/<área>", because ###0 rounds to whole units.
            var area = $"{safra.Area:###0.00} {this.viewModel.UnidadeDeArea}";
            var capacidadeProducao = $"{produtividade:###0} {this.viewModel.UnidadeDeProduto}/{this.viewModel.UnidadeDeArea}";

            coluna.Name = nomeDaColuna;
            coluna.DataPropertyName = nomeDaColuna;
            coluna.HeaderText = $"{safra.NomeDaSafra.CapitalizeAll()} {safra.AnoFormatado} {area} {capacidadeProducao}";
            coluna.Visible = true;
            coluna.DefaultCellStyle = new DataGridViewCellStyle();
            coluna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Only the exact metric text "Valor por unidade produzida" gets four decimals, and
            // every other metric gets two. Group and decimal separators follow the current
            // culture.
            coluna.DefaultCellStyle.Format = this.viewModel.Criterios.Metrica == "Valor por unidade produzida" ? "#,##0.0000" : "#,##0.00";
            coluna.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            coluna.Width = 90;

            this.grid.Columns.Add(coluna);
        }

        private void criaColunaDaMedia()
        {
            var coluna = new DataGridViewTextBoxColumn();

            coluna.Name = "Media";
            coluna.DataPropertyName = "Media";
            coluna.HeaderText = "Média";
            coluna.Visible = true;
            coluna.DefaultCellStyle = new DataGridViewCellStyle();
            coluna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Uses the same precision rule as the harvest columns, so the average matches them.
            coluna.DefaultCellStyle.Format = this.viewModel.Criterios.Metrica == "Valor por unidade produzida" ? "#,##0.0000" : "#,##0.00";
            coluna.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            coluna.Width = 90;

            this.grid.Columns.Add(coluna);
        }

        #endregion

        #region Events

        private void view_Load(object sender, EventArgs e)
        {
            // Data is loaded before the grid and labels are bound. Columns are left to view_Shown.
            this.viewModel.Atualiza();
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
        }

        private void view_Shown(object sender, EventArgs e)
        {
            this.criaColunas();
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form even when the grid has focus.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            var key = e.KeyCode;

            if (key == Keys.Escape)
            {
                this.Close();
            }
            else if (key == Keys.F5)
            {
                // F5 behaves exactly like the Atualizar button. The handler does not read its
                // EventArgs.
                btAtualizar_Click(this.btAtualizar, null);
            }
        }

        /// <summary>
        /// If the print dialog is cancelled, the method returns before the wait cursor is set, and
        /// finally still restores the default cursor.
        /// </summary>
        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new FConfiguraImpressao();

                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                this.showWaitCursor();

                var opcaoPapel = form.cbPapel.SelectedIndex;
                // Only the exact text "Paisagem" selects landscape, and any other orientation text
                // prints portrait.
                var isPaisagem = form.cbOrientacao.Text == "Paisagem";

                var pdf = PdfUtility.PdfBuilder.Build(opcaoPapel, this.grid, this.Text, this.viewModel.DescricoesDosFiltros, Context.NomeDoAplicativo, isPaisagem);

                PdfUtility.PdfViewer.View(FileWriter.Write(pdf));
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

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Each filter description becomes one "key value" line added to the spreadsheet.
                var itensAdicionais = this.viewModel.DescricoesDosFiltros.Select(d => d.Key + " " + d.Value).ToList();

                this.showWaitCursor();
                ExcelUtility.XlsViewer.View(this.grid, Context.NomeDoAplicativo, this.Text, itensAdicionais);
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

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            this.viewModel.Atualiza();
            // Columns are rebuilt after the refresh because the set of harvests may have changed.
            this.criaColunas();
        }

        private void btRazao_Click(object sender, EventArgs e)
        {
            // The selected row index goes to the view model. A cell double-click reuses this path.
            var itemSelecionado = this.grid.SelectedIndex();

            viewModel.ConsultaRazao(itemSelecionado);
        }

        private void btDefinirCriterios_Click(object sender, EventArgs e)
        {
            this.viewModel.DefineCriterios();
            this.criaColunas();
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btRazao_Click(this.btRazao, null);
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have a negative row index and are skipped. Rows whose Grau is 2 keep
            // the regular font, and every other level is drawn bold.
            if (e.RowIndex < 0) return;

            if (this.viewModel.Itens[e.RowIndex].Grau == 2)
            {
                return;
            }
            
           e.CellStyle.Font = Fontes.Bold;
        }

        private void btAplicarFiltro_Click(object sender, EventArgs e)
        {
            this.viewModel.AplicaFiltro();
            this.criaColunas();
        }

        private void btCancelarFiltro_Click(object sender, EventArgs e)
        {
            // Unlike applying a filter, cancelling does not rebuild the columns.
            this.viewModel.CancelaFiltro();
        }

        private void btAdicionarFiltro_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            // Opens the menu just under the button by converting its bottom-left corner to screen
            // coordinates.
            var position = new System.Drawing.Point(0, button.Height);
            position = button.PointToScreen(position);

            this.mnFiltros.Show(position);
        }

        private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.mnFiltros.Close();
            // The menu is closed first. Cultura is ignored while the farm filter is active, and
            // Fazendas is ignored once it is already on; the Fazendas label click handles
            // re-selection. Setting a flag shows its chip through the Visible binding.
            if (e.ClickedItem == this.miCultura && !this.viewModel.IsFiltrarFazendas)
            {
                this.viewModel.SelecionaCultura();
            }
            else if (e.ClickedItem == this.miAnosAgricolas)
            {
                this.viewModel.IsFiltrarAnosAgricolas = true;
                this.viewModel.SelecionaAnosAgricolas();
            }
            else if (e.ClickedItem == this.miFazendas && !this.viewModel.IsFiltrarFazendas)
            {
                this.viewModel.IsFiltrarFazendas = true;
                this.viewModel.SelecionaFazendas();
            }
        }

        private void lbAnosAgricolas_Click(object sender, EventArgs e)
        {
            this.viewModel.SelecionaAnosAgricolas();
        }

        private void lbCultura_Click(object sender, EventArgs e)
        {
            this.viewModel.SelecionaCultura();
        }

        private void lbFazendas_Click(object sender, EventArgs e)
        {
            this.viewModel.SelecionaFazendas();
        }

        private void btRemoverAnosAgricolas_Click(object sender, EventArgs e)
        {
            // Only clears the flag, which hides the chip through its binding. No data reload
            // happens here.
            this.viewModel.IsFiltrarAnosAgricolas = false;
        }

        private void btRemoverFazendas_Click(object sender, EventArgs e)
        {
            this.viewModel.IsFiltrarFazendas = false;
        }
        #endregion
    }
}
