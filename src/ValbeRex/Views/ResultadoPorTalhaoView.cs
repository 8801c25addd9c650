/*
 * Shows a read-only grid of account rows against plot columns, bound to a view model that the
 * constructor creates with this form as its view, and turns user actions into calls on that view
 * model. These actions are filter chips, the search box, toolbar items and clicks on grid links.
 * On Load the grid is bound to viewModel.Itens, the filter labels and panel visibility are bound
 * to view-model properties, headers are wrapped and saved column preferences are applied. On
 * Shown, CriaColunas rebuilds the plot columns from viewModel.Cabecalhos. Typing in the search box
 * restarts a 700 ms timer, so the search text reaches the view model only after a pause.
 */
using DataTransfer.DTO;
using ExcelUtility;
using Facilities.classes;
using GRBase.generico;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;
using PdfUtility;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValbeRex.Views
{
    public partial class ResultadoPorTalhaoView : GenericFormChild, IResultadoPorTalhaoView
    {
        private readonly ResultadoPorTalhaoViewModel viewModel;

        public ResultadoPorTalhaoView()
        {
            InitializeComponent();
            // The field stays null until this assignment completes, which is the case CriaColunas
            // checks for.
            viewModel = new ResultadoPorTalhaoViewModel(this);
        }

        public override void AtribuiDataSources()
        {
            // This replaces the designer's bindingSource with the view model's list.
            // grid_CellPainting indexes viewModel.Itens by grid row index, so grid rows must
            // follow this list's order.
            grid.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            // The Text of each label follows a view-model property, matched by name; the strings
            // must match the property names exactly.
            lbAnoAgricola.DataBindings.Add("Text", viewModel, "NomeDoAnoAgricola");
            lbCultura.DataBindings.Add("Text", viewModel, "NomeDaCultura");
            lbFazendas.DataBindings.Add("Text", viewModel, "NomesDasFazendas");
            lbTalhoes.DataBindings.Add("Text", viewModel, "CodigosDosTalhoes");

            // These bindings let the view model show or hide the Ok/Cancel buttons and the farm
            // and plot chips without this form touching them.
            panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, "IsBotoesDoFiltroVisiveis");
            panelFazendas.DataBindings.Add("Visible", viewModel, "IsFiltrarFazendas");
            panelTalhoes.DataBindings.Add("Visible", viewModel, "IsFiltrarTalhoes");
        }

        public void CriaColunas()
        {
            if (viewModel == null)
            {
                return;
            }

            // The account-name and code columns are kept by position, so they must stay first and
            // second. All other columns, including the designer's Valor00 to Valor149 and Sumario,
            // are dropped and rebuilt.
            try
            {
                var colunaNomeConta = grid.Columns[0];
                var colunaCodigoConta = grid.Columns[1];
                grid.Columns.Clear();
                grid.Columns.Add(colunaNomeConta);
                grid.Columns.Add(colunaCodigoConta);

                foreach (ResultadoPorTalhaoDTO.Talhao talhao in viewModel.Cabecalhos)
                {
                    // The designer columns bind Valor00 through Valor149, so a header with
                    // Sequencia 150 or more gets no column.
                    if (talhao.Sequencia <= 149)
                    {
                        criaColuna(talhao);
                    }
                }

                // The summary column is added last, so it always sits after every plot column.
                criaColunaDeSumario();
            }
            catch { }
        }

        /// <summary>
        /// Returns true only when the options dialog is closed with OK.
        /// </summary>
        public bool EditaOpcoes(PreferenciasDeResultadoPorTalhaoDTO preferencias)
        {
            Form editor = new OpcoesDeCustosAgricolasPorTalhaoView(preferencias);
            editor.ShowDialog();
            return (editor.DialogResult == DialogResult.OK);
        }

        public void ApresentaDetalhes(FiltroDetalhesResultadoPorTalhaoDTO filtro, PreferenciasDeResultadoPorTalhaoDTO preferencias)
        {
            Form leitor = new DetalhesResultadoPorTalhaoView(filtro, preferencias);
            leitor.ShowIcon = false;
            leitor.ShowDialog();
        }

        private void criaColuna(ResultadoPorTalhaoDTO.Talhao talhao)
        {
            // The sequence is padded to at least two digits: 7 gives "Valor07" and 120 gives
            // "Valor120", the property the column binds to.
            string nomeColuna = string.Format("Valor{0:00}", talhao.Sequencia);
            // The header shows estimated or actual productivity, depending on the
            // IsProducaoEstimada preference.
            int produtividade = viewModel.Preferencias.IsProducaoEstimada ? talhao.ProdutividadeEstimada : talhao.ProdutividadeEfetiva;
            // Area keeps up to two decimals: 1234.567 becomes "1234.57" and 10 becomes "10",
            // followed by the area unit.
            string area = string.Format("{0:###0.##} {1}", talhao.Area, viewModel.UnidadeDeArea);
            string producao = string.Format("{0:###0} {1}/{2}", produtividade, viewModel.UnidadeDeProducao, viewModel.UnidadeDeArea);

            var novaColuna = new DataGridViewLinkColumn();
            novaColuna.Name = $"{nomeColuna}";
            novaColuna.DataPropertyName = $"{nomeColuna}";
            // The header has five lines. They show because the grid's header style wraps text and
            // the header height auto-sizes.
            novaColuna.HeaderText = $"{talhao.Safra}\n{talhao.CodigoDoTalhao}\n{talhao.NomeDaVariedade}\n{area}\n{producao}";
            novaColuna.Visible = true;
            novaColuna.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            novaColuna.Width = 100;
            grid.Columns.Add(novaColuna);
            novaColuna.TrackVisitedState = false;
            novaColuna.ActiveLinkColor = Color.Blue;
            novaColuna.LinkBehavior = LinkBehavior.HoverUnderline;
            novaColuna.LinkColor = Color.Black;
            novaColuna.SortMode = DataGridViewColumnSortMode.NotSortable;
            // Cells get four decimals when the metric is "Valor por unidade produzida" and two
            // otherwise, so 1234.5 shows as "1,234.5000" or "1,234.50". The transparent selection
            // colours keep selected cells looking unselected.
            novaColuna.DefaultCellStyle = new DataGridViewCellStyle()
            {
                Alignment = DataGridViewContentAlignment.MiddleRight,
                Format = viewModel.Preferencias.Metrica == "Valor por unidade produzida" ? "#,##0.0000" : "#,##0.00",
                SelectionBackColor = Color.Transparent,
                SelectionForeColor = Color.Black,
                ForeColor = Color.Black
            };
        }

        private void criaColunaDeSumario()
        {
            var novaColuna = new DataGridViewTextBoxColumn();
            novaColuna.Name = $"Sumario";
            novaColuna.DataPropertyName = $"Sumario";
            // The header reads "Total" only for the metric "Valor total"; any other metric gives
            // "Média".
            novaColuna.HeaderText = viewModel.Preferencias.Metrica == "Valor total" ? "Total" : "Média";
            novaColuna.Visible = true;
            novaColuna.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            novaColuna.Width = 90;
            novaColuna.SortMode = DataGridViewColumnSortMode.NotSortable;
            novaColuna.DefaultCellStyle = new DataGridViewCellStyle()
            {
                Alignment = DataGridViewContentAlignment.MiddleRight,
                Format = viewModel.Preferencias.Metrica == "Valor por unidade produzida" ? "#,##0.0000" : "#,##0.00"
            };

            grid.Columns.Add(novaColuna);
        }

        private void resultadoPorTalhaoView_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();

            DataGridFacilities.WrapColumnHeaders(grid);
            // Preferences are keyed by the class name and applied here to the designer's columns.
            // This happens before CriaColunas replaces those columns at Shown.
            PreferenciasDeColunasCache.AplicaPreferencias(this.GetType().Name, grid.Columns);
        }

        private void resultadoPorTalhaoView_Shown(object sender, EventArgs e)
        {
            // Columns are built at Shown, after Load has set the data source and bindings.
            CriaColunas();
        }

        private void resultadoPorTalhaoView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        Close();

                        break;
                    }
                case Keys.F5:
                    {
                        // F5 takes the same path as the refresh button; the handler ignores its
                        // arguments.
                        btAtualizar_Click(btAtualizar, null);

                        break;
                    }
            }
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The header row arrives with index -1 and has no item.
            if (e.RowIndex < 0)
            {
                return;
            }

            // Rows whose Grau is 2 keep the regular font; rows of any other degree are painted
            // bold.
            if (viewModel.Itens[e.RowIndex].Grau == 2)
            {
                return;
            }

            e.CellStyle.Font = Fontes.Bold;
        }

        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The raw row and column indices are passed on, and the view model decides what a
            // clicked cell maps to.
            viewModel.ConsultaRazao(e.RowIndex, e.ColumnIndex);
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.Atualiza();
        }

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // With no rows there is nothing to move to, so arrow keys stay in the text box.
            if (grid.RowCount == 0)
            {
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.Up:
                    {
                        grid.Focus();
                        // Focus moves to the grid and the key is re-sent, so the selected row
                        // moves up or down one row.
                        SendKeys.Send("{UP}");
                        break;
                    }

                case Keys.Down:
                    {
                        grid.Focus();
                        SendKeys.Send("{DOWN}");
                        break;
                    }
            }

            e.Handled = false;
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Restarting on each keystroke delays the search until typing pauses for 700 ms.
            timer.Stop();
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped first, so each pause triggers a single tick.
                timer.Stop();
                this.showWaitCursor();

                // The search text reaches the view model only through this assignment.
                viewModel.TextoParaBusca = tbLocalizar.Text;
            }
            catch (Exception exception)
            {
                this.showMessage(exception);
            }
            finally
            {
                this.showDefaultCursor();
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
            Button botao = (Button)sender;
            // The menu opens at the button's bottom-left corner, converted to screen coordinates.
            Point posicao = new Point(0, botao.Height);
            posicao = botao.PointToScreen(posicao);

            mnFiltros.Show(posicao);
        }

        private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            mnFiltros.Close();
            // The year and crop items always reopen their selection.
            if (e.ClickedItem == miAnoAgricola)
            {
                viewModel.SelecionaAnoAgricola();
                return;
            }

            if (e.ClickedItem == miCultura)
            {
                viewModel.SelecionaCultura();
                return;
            }

            // The farms and plots items act only when that filter is off, so clicking them again
            // while the filter is on does nothing.
            if (e.ClickedItem == miFazendas && !viewModel.IsFiltrarFazendas)
            {
                viewModel.IsFiltrarFazendas = true;
                viewModel.SelecionaFazendas();
                return;
            }

            if (e.ClickedItem == miTalhoes && !viewModel.IsFiltrarTalhoes)
            {
                viewModel.IsFiltrarTalhoes = true;
                viewModel.SelecionaTalhoes();
                return;
            }

            return;
        }

        private void lbAnoAgricola_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaAnoAgricola();
        }

        private void lbCultura_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaCultura();
        }

        private void lbFazendas_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaFazendas();
        }

        private void lbTalhoes_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaTalhoes();
        }

        private void btRemoverFazendas_Click(object sender, EventArgs e)
        {
            // Turning the flag off hides the chip through the Visible binding set in
            // AtribuiDataBindings.
            viewModel.IsFiltrarFazendas = false;
        }

        private void btRemoverTalhoes_Click(object sender, EventArgs e)
        {
            viewModel.IsFiltrarTalhoes = false;
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();
                XlsViewer.View(grid, Presentation.Infra.Context.Context.NomeDoAplicativo, Text);
                showDefaultCursor();
            }
            catch (Exception exception)
            {
                showMessage(exception);
            }
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                FConfiguraImpressao filtro = new FConfiguraImpressao();

                if (filtro.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                showWaitCursor();

                // The paper is passed as the combo index, and the layout is landscape only when
                // the text is exactly "Paisagem".
                int papel = filtro.cbPapel.SelectedIndex;
                bool paisagem = (filtro.cbOrientacao.Text == "Paisagem");

                showWaitCursor();
                // The PDF is built from the grid as currently shown, written to a file, and that
                // file is opened.
                PdfViewer.View(FileWriter.Write(PdfBuilder.Build(papel, grid, Text, null, Presentation.Infra.Context.Context.NomeDoAplicativo, paisagem)));
            }
            catch (Exception exception)
            {
                this.showMessage(exception);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void miDefinirPreferencias_Click(object sender, EventArgs e)
        {
            viewModel.DefinePreferencias();
        }

        private void mnSelecionarColunas_Click(object sender, EventArgs e)
        {
            // The column choices are keyed by the class name, the same key Load uses with
            // PreferenciasDeColunasCache.
            GRBase.selecao.FSelecionaColunas editor = new GRBase.selecao.FSelecionaColunas(GetType().Name, grid.Columns);

            if (editor.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            grid.Refresh();
        }
    }
}
