/*
 * Budget-versus-actual grid in which each row is an OrcadoRealizadoDTO.Verba. The 24 month
 * columns, Orcado01 to Orcado12 and Realizado01 to Realizado12, are unbound, and their cells are
 * filled by hand from each row's Orcados and Realizados lists. That happens after every data
 * binding and again after ExibeColunas shows and retitles the months in use. Toolbar commands go
 * to OrcadoRealizadoViewModel, which receives this form and can call back to pick a period, build
 * PDF or Excel output, or open the accrual or cash ledger as a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DataTransfer.DTO;
using ExcelUtility;
using Facilities.classes;
using GRBase.cadastro.ViewModels;
using GRBase.cadastro.Views;
using GRBase.contabil.Views;
using GRBase.generico;
using PdfUtility;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>
    /// Budgeted against actual: the budgets chosen, a period within theirs and the accrual or cash basis; for each P&amp;L account the budgeted and
    /// actual values of each month and their totals; a row opens its ledger.
    /// </summary>
    public class OrcadoRealizadoView : GenericFormChild, IOrcadoRealizadoView
    {
        private readonly OrcadoRealizadoViewModel viewModel;

        private ToolStrip toolBar;
        private ToolStripButton btOrcamento;
        private ToolStripButton btPeriodo;
        private ToolStripDropDownButton btRegime;
        private ToolStripMenuItem mnCompetencia;
        private ToolStripMenuItem mnCaixa;
        private ToolStripButton btAtualizar;
        private ToolStripButton btRazao;
        private ToolStripDropDownButton btExportar;
        private ToolStripMenuItem mnExportarParaExcel;
        private ToolStripMenuItem mnExportarParaPdf;
        private Label lbOrcamentos;
        private Label lbPeriodo;
        private Label lbRegime;
        private DataGridView grid;

        public OrcadoRealizadoView()
        {
            InitializeComponent();
            viewModel = new OrcadoRealizadoViewModel(this);
        }

        private void InitializeComponent()
        {
            grid = gradeDeLista();
            grid.Columns.Add(coluna("DescricaoDaConta", "Conta", 300));
            for (var mes = 1; mes <= 12; mes++)
                grid.Columns.AddRange(colunaDoMes($"Orcado{mes:00}", "Orçado"), colunaDoMes($"Realizado{mes:00}", "Realizado"));
            grid.Columns.AddRange(
                coluna("Orcado", "Orçado total", 100, "#,##0.00"),
                coluna("Realizado", "Realizado total", 100, "#,##0.00"),
                coluna("Diferenca", "Diferença", 100, "#,##0.00"),
                coluna("Percentual", "% realizado", 80, "#,##0.00"));
            grid.DataBindingComplete += (s, e) => preencheMeses();
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) viewModel.ConsultaRazao(e.RowIndex); };
            btOrcamento = new ToolStripButton("Orçamento...") { Name = "btOrcamento" };
            btOrcamento.Click += (s, e) => viewModel.SelecionaOrcamento();
            btPeriodo = new ToolStripButton("Período...") { Name = "btPeriodo" };
            btPeriodo.Click += (s, e) => viewModel.SelecionaPeriodo();
            mnCompetencia = new ToolStripMenuItem("Regime de competência", null, (s, e) => viewModel.AplicaRegimeDeCompetencia()) { Name = "mnCompetencia" };
            mnCaixa = new ToolStripMenuItem("Regime de caixa", null, (s, e) => viewModel.AplicaRegimeDeCaixa()) { Name = "mnCaixa" };
            btRegime = new ToolStripDropDownButton("Regime") { Name = "btRegime" };
            btRegime.DropDownItems.AddRange(new ToolStripItem[] { mnCompetencia, mnCaixa });
            btAtualizar = new ToolStripButton("Atualizar") { Name = "btAtualizar" };
            btAtualizar.Click += (s, e) => viewModel.Atualiza();
            btRazao = new ToolStripButton("Razão") { Name = "btRazao" };
            btRazao.Click += (s, e) => viewModel.ConsultaRazao(grid.SelectedIndex());
            mnExportarParaExcel = new ToolStripMenuItem("Excel", null, (s, e) => viewModel.ExportaParaExcel()) { Name = "mnExportarParaExcel" };
            mnExportarParaPdf = new ToolStripMenuItem("PDF", null, (s, e) => viewModel.ExportaParaPdf()) { Name = "mnExportarParaPdf" };
            btExportar = new ToolStripDropDownButton("Exportar") { Name = "btExportar" };
            btExportar.DropDownItems.AddRange(new ToolStripItem[] { mnExportarParaExcel, mnExportarParaPdf });
            toolBar = new ToolStrip { Name = "toolBar" };
            toolBar.Items.AddRange(new ToolStripItem[] { btOrcamento, btPeriodo, btRegime, btAtualizar, new ToolStripSeparator(), btRazao, btExportar });
            lbOrcamentos = new Label { Name = "lbOrcamentos", Width = 300 };
            lbPeriodo = new Label { Name = "lbPeriodo", Width = 150 };
            lbRegime = new Label { Name = "lbRegime", Width = 150 };
            var filtro = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 26, Padding = new Padding(4) };
            filtro.Controls.AddRange(new Control[] { rotulo("Orçamento(s):"), lbOrcamentos, rotulo("Período:"), lbPeriodo, rotulo("Regime:"), lbRegime });
            Controls.AddRange(new Control[] { grid, filtro, toolBar });
            Text = "Orçado x realizado";
            ClientSize = new Size(1000, 500);
            Load += (s, e) => AtribuiDataSources();
        }

        /// <summary>A month's column, filled from the row's values by preencheMeses.</summary>
        private static DataGridViewTextBoxColumn colunaDoMes(string nome, string titulo)
        {
            var doMes = coluna(nome, titulo, 90, "#,##0.00");
            // Clearing DataPropertyName leaves the column unbound, so its cells hold whatever
            // preencheMeses writes.
            doMes.DataPropertyName = null;
            return doMes;
        }

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Verbas;
            // While OrcadoRealizado is null, every toolbar command except the budget button is
            // disabled, so a budget has to be chosen first.
            btPeriodo.Enabled = btRegime.Enabled = btAtualizar.Enabled = btRazao.Enabled = btExportar.Enabled = viewModel.OrcadoRealizado != null;
        }

        public override void AtribuiDataBindings()
        {
            // Each label's bindings are cleared before the Text binding is added, so this method
            // can run again without adding a second Text binding, which would throw.
            foreach (var (rotulo, propriedade) in new[] { (lbOrcamentos, nameof(viewModel.NumerosDosOrcamentos)), (lbPeriodo, nameof(viewModel.DescricaoDoPeriodo)), (lbRegime, nameof(viewModel.Regime)) })
            {
                rotulo.DataBindings.Clear();
                rotulo.DataBindings.Add("Text", viewModel, propriedade);
            }
        }

        /// <summary>Shows the months of the period the view model marks visible, titled by month.</summary>
        public void ExibeColunas()
        {
            // Reads OrcadoRealizado with no null check, so this may only be called once a result
            // exists.
            var colunas = viewModel.OrcadoRealizado.Colunas;
            for (var mes = 0; mes < 12; mes++)
            {
                // Months beyond the end of Colunas are hidden and get no title; with 3 entries,
                // indices 3 to 11 hide Orcado04 to Orcado12 and Realizado04 to Realizado12.
                var visivel = mes < colunas.Count && colunas[mes].Visivel;
                // The title is the month as two digits, then a slash, then the year; month 3 gives
                // 03 followed by a slash and the year.
                var titulo = mes < colunas.Count ? $"{colunas[mes].Mes:00}/{colunas[mes].Ano}" : null;
                // The loop counter is 0-based and the column names are 1-based, so index 0 maps to
                // Orcado01 and Realizado01.
                grid.Columns[$"Orcado{mes + 1:00}"].Visible = grid.Columns[$"Realizado{mes + 1:00}"].Visible = visivel;
                grid.Columns[$"Orcado{mes + 1:00}"].HeaderText = $"Orçado\n{titulo}";
                grid.Columns[$"Realizado{mes + 1:00}"].HeaderText = $"Realizado\n{titulo}";
            }
            grid.WrapColumnHeaders();
            // The month cells are refilled from the current rows after the columns change.
            preencheMeses();
        }

        private void preencheMeses()
        {
            foreach (DataGridViewRow linha in grid.Rows)
            {
                // Every row must be bound to a Verba; the cast throws for any other item.
                var verba = (OrcadoRealizadoDTO.Verba)linha.DataBoundItem;
                // The loop is bounded by Orcados and capped at 12, while Realizados is read with
                // the same index, so it needs at least as many entries as are copied.
                for (var mes = 0; mes < verba.Orcados.Count && mes < 12; mes++)
                {
                    linha.Cells[$"Orcado{mes + 1:00}"].Value = verba.Orcados[mes];
                    linha.Cells[$"Realizado{mes + 1:00}"].Value = verba.Realizados[mes];
                }
            }
        }

        public PeriodoEmMesesViewModel SelecionaPeriodo(DateTime dataInicial, DateTime dataFinal, DateTime dataInicialMinima, DateTime dataFinalMaxima)
        {
            // Returns the dialog's view model only on OK; null means the user cancelled.
            using (var view = new PeriodoEmMesesView(dataInicial, dataFinal, dataInicialMinima, dataFinalMaxima) { Owner = this })
                return view.ShowDialog() == DialogResult.OK ? view.ViewModel : null;
        }

        public MemoryStream GeraPdf(Dictionary<string, string> filtros, string textoDoRodape)
        {
            var configuraImpressao = new FConfiguraImpressao();
            // Cancelling the print settings yields null instead of a stream.
            if (configuraImpressao.ShowDialog() != DialogResult.OK)
                return null;
            // The paper is passed as the combo's selected index, and landscape is true only when
            // the orientation text is Paisagem; the grid and the form's Text go to PdfBuilder
            // along with the filters and footer.
            return PdfBuilder.Build(configuraImpressao.cbPapel.SelectedIndex, grid, Text, filtros, textoDoRodape, configuraImpressao.cbOrientacao.Text == "Paisagem");
        }

        public void GeraXls(string titulo, string subtitulo)
        {
            XlsViewer.View(grid, titulo, subtitulo);
        }

        public void ApresentaRazaoRegimeDeCompetencia(FiltroDoRazaoContabilDTO filtro)
        {
            // The ledger opens as a modal dialog, centred on screen at 1000 by 700, and is
            // disposed when it closes.
            using (var razao = new RazaoContabilView(filtro) { ShowIcon = false, Size = new Size(1000, 700), StartPosition = FormStartPosition.CenterScreen })
                razao.ShowDialog();
        }

        public void ApresentaRazaoRegimeDeCaixa(FiltroDoRazaoRegimeDeCaixaDTO filtro)
        {
            using (var razao = new RazaoRegimeDeCaixaView(filtro) { ShowIcon = false, Size = new Size(1000, 700), StartPosition = FormStartPosition.CenterScreen })
                razao.ShowDialog();
        }
    }
}
