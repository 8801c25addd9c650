/*
 * Shows budget accounts in a read-only grid: description, initial balance, twelve realized months,
 * realized total, twelve budgeted months, budgeted-to-date and budgeted total. The constructor
 * builds the view model and hands it this form. On Load the grid gets the view model's list, three
 * labels are bound, month headers are renamed and column visibility is applied, in that order.
 * Toolbar buttons and the version label forward to the view model. Menu check items store their
 * flag in the view model and show or hide the matching columns.
 */
using Facilities.classes;

using GRBase.generico;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace ValbeRex.Views
{
	public partial class BudgetOrcadoRealizadoView : GenericFormModal, IBudgetOrcadoRealizadoView
	{
		private readonly BudgetOrcadoRealizadoViewModel viewModel;

		public BudgetOrcadoRealizadoView()
		{
			InitializeComponent();
			// Created after InitializeComponent so that the grid and labels already exist when the
			// view model is given this form.
			viewModel = new BudgetOrcadoRealizadoViewModel(this);
		}

		public override void AtribuiDataSources()
		{
			// Replaces the designer's bindingSource as the data source. grid_CellPainting looks up
			// viewModel.Verbas by grid row index, so grid rows must stay in the same order as this
			// list.
			grid.DataSource = viewModel.Verbas;
		}

		public override void AtribuiDataBindings()
		{
			// Each label's Text follows the named view model property. Clicking the version label
			// calls SelecionaBudget.
			lbNumeroVersaoETitulo.DataBindings.Add("Text", viewModel, nameof(BudgetOrcadoRealizadoViewModel.NumeroVersaoETitulo));
			lbNomesDasEmpresas.DataBindings.Add("Text", viewModel, nameof(BudgetOrcadoRealizadoViewModel.NomesDasEmpresas));
			lbNomesDasUnidadesDeNegocio.DataBindings.Add("Text", viewModel, nameof(BudgetOrcadoRealizadoViewModel.NomesDasUnidadesDeNegocio));
		}

		public void AtribuiCabecalhosDasColunas()
		{
			// When the grid is hidden, the designer's header texts are left as they are.
			if (!grid.Visible)
				return;
			int i1 = 0;
			int i2 = 0;
			// Columns are addressed by position. Index 0 is the account and 1 is the initial
			// balance, so 2 is ValorRealizado01. After twelve realized months and the realized
			// total at 14, index 15 is ValorOrcado01. For example, the third entry with text "Mar"
			// renames columns 4 and 17. Both counters always hold the same value. Twelve entries
			// at most keep the renaming off the total columns.
			foreach (var coluna in viewModel.OrcadoRealizado.Colunas)
			{
				grid.Columns[i1 + 2].HeaderText = string.Format("Realizado_{0}", coluna.Texto);
				grid.Columns[i2 + 15].HeaderText = string.Format("Orçado_{0}", coluna.Texto);
				i1++;
				i2++;
			}

			// Runs after the renaming so that wrapping works on the final header texts.
			DataGridFacilities.WrapColumnHeaders(grid);
		}

		public System.IO.MemoryStream GeraPdf(Dictionary<string, string> filtros, string textoDoRodape)
		{
			var fConf = new FConfiguraImpressao();
			// Returns null when the print setup dialog is not confirmed, so callers must expect
			// null.
			if (fConf.ShowDialog() != DialogResult.OK)
				return null;
			showWaitCursor();
			var indicePapel = fConf.cbPapel.SelectedIndex;
			// Only the exact text "Paisagem" passes true; any other orientation text passes false.
			var paisagem = fConf.cbOrientacao.Text == "Paisagem";
			// The grid itself is passed together with the form's caption, the filters and the
			// footer text.
			var stream = PdfUtility.PdfBuilder.Build(indicePapel, grid, Text, filtros, textoDoRodape, paisagem);
			return stream;
		}

		public void GeraXls(string titulo, string subtitulo)
		{
			ExcelUtility.XlsViewer.View(grid, titulo, subtitulo);
		}

		private void atribuiVisibilidadeDasColunas()
		{
			// A realized month column is shown only when its month number is at most this count.
			// For example, a count of 3 shows ValorRealizado01 to 03 and hides 04 to 12.
			var numeroDeMesesRealizados = viewModel.NumeroDeMesesRealizados;
			// Setting Checked to a different value raises CheckedChanged, and the handlers below
			// run at that point. They write the same flag back and set their columns. The lines
			// that follow then reapply the month limit.
			miExibirOrcadoMensal.Checked = viewModel.IsExibirOrcadoMensal;
			miExibirRealizadoMensal.Checked = viewModel.IsExibirRealizadoMensal;
			miExibirOrcadoTotal.Checked = viewModel.IsExibirOrcadoTotal;
			miExibirRealizadoTotal.Checked = viewModel.IsExibirRealizadoTotal;

			grid.Columns["ValorOrcado01"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado02"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado03"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado04"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado05"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado06"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado07"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado08"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado09"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado10"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado11"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado12"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcadoTotal"].Visible = viewModel.IsExibirOrcadoTotal;

			grid.Columns["ValorRealizado01"].Visible = viewModel.IsExibirRealizadoMensal && 1 <= numeroDeMesesRealizados;
			grid.Columns["ValorRealizado02"].Visible = viewModel.IsExibirRealizadoMensal && 2 <= numeroDeMesesRealizados;
			grid.Columns["ValorRealizado03"].Visible = viewModel.IsExibirRealizadoMensal && 3 <= numeroDeMesesRealizados;
			grid.Columns["ValorRealizado04"].Visible = viewModel.IsExibirRealizadoMensal && 4 <= numeroDeMesesRealizados;
			grid.Columns["ValorRealizado05"].Visible = viewModel.IsExibirRealizadoMensal && 5 <= numeroDeMesesRealizados;
			grid.Columns["ValorRealizado06"].Visible = viewModel.IsExibirRealizadoMensal && 6 <= numeroDeMesesRealizados;
			grid.Columns["ValorRealizado07"].Visible = viewModel.IsExibirRealizadoMensal && 7 <= numeroDeMesesRealizados;
			grid.Columns["ValorRealizado08"].Visible = viewModel.IsExibirRealizadoMensal && 8 <= numeroDeMesesRealizados;
			grid.Columns["ValorRealizado09"].Visible = viewModel.IsExibirRealizadoMensal && 9 <= numeroDeMesesRealizados;
			grid.Columns["ValorRealizado10"].Visible = viewModel.IsExibirRealizadoMensal && 10 <= numeroDeMesesRealizados;
			grid.Columns["ValorRealizado11"].Visible = viewModel.IsExibirRealizadoMensal && 11 <= numeroDeMesesRealizados;
			grid.Columns["ValorRealizado12"].Visible = viewModel.IsExibirRealizadoMensal && 12 <= numeroDeMesesRealizados;
			// The to-date budget column needs both the realized-monthly flag and the view model's
			// to-date flag.
			grid.Columns["ValorOrcadoAteAData"].Visible = viewModel.IsExibirRealizadoMensal && viewModel.IsExibirOrcadoAteAData;
		}

		private void budgetOrcadoRealizadoView_Load(object sender, EventArgs e)
		{
			AtribuiDataSources();
			AtribuiDataBindings();
			AtribuiCabecalhosDasColunas();
			atribuiVisibilidadeDasColunas();
			// Starts with no row highlighted. grid_Leave does the same when focus leaves the grid.
			grid.ClearSelection();
		}

		private void lbNumeroVersaoETitulo_Click(object sender, EventArgs e)
		{
			viewModel.SelecionaBudget();
		}

		private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// Header cells arrive with RowIndex -1 and keep default styling.
			if (e.RowIndex < 0)
				return;
			var verbaVM = viewModel.Verbas[e.RowIndex];
			if (verbaVM == null)
				return;

			if (!verbaVM.IsSintetica)
				return;

			// Bold applies only while this cell is painted, so synthetic rows are drawn bold and
			// all other rows keep the default font.
			e.CellStyle.Font = Fontes.Bold;
		}

		private void grid_Leave(object sender, EventArgs e)
		{
			grid.ClearSelection();
		}

		private void btAtualizar_Click(object sender, EventArgs e)
		{
			viewModel.Atualiza();
		}

		private void btVisualizarImpressao_Click(object sender, EventArgs e)
		{
			viewModel.ExportaParaPdf();
		}

		private void btExcel_Click(object sender, EventArgs e)
		{
			viewModel.ExportaParaExcel();
		}

		private void miExibirOrcadoMensal_CheckedChanged(object sender, EventArgs e)
		{
			viewModel.IsExibirOrcadoMensal = miExibirOrcadoMensal.Checked;
			grid.Columns["ValorOrcado01"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado02"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado03"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado04"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado05"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado06"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado07"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado08"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado09"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado10"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado11"].Visible = viewModel.IsExibirOrcadoMensal;
			grid.Columns["ValorOrcado12"].Visible = viewModel.IsExibirOrcadoMensal;
		}

		private void miExibirRealizadoMensal_CheckedChanged(object sender, EventArgs e)
		{
			// Shows or hides all twelve realized months, without the month-count limit applied at
			// load. ValorOrcadoAteAData is left unchanged.
			viewModel.IsExibirRealizadoMensal = miExibirRealizadoMensal.Checked;
			grid.Columns["ValorRealizado01"].Visible = viewModel.IsExibirRealizadoMensal;
			grid.Columns["ValorRealizado02"].Visible = viewModel.IsExibirRealizadoMensal;
			grid.Columns["ValorRealizado03"].Visible = viewModel.IsExibirRealizadoMensal;
			grid.Columns["ValorRealizado04"].Visible = viewModel.IsExibirRealizadoMensal;
			grid.Columns["ValorRealizado05"].Visible = viewModel.IsExibirRealizadoMensal;
			grid.Columns["ValorRealizado06"].Visible = viewModel.IsExibirRealizadoMensal;
			grid.Columns["ValorRealizado07"].Visible = viewModel.IsExibirRealizadoMensal;
			grid.Columns["ValorRealizado08"].Visible = viewModel.IsExibirRealizadoMensal;
			grid.Columns["ValorRealizado09"].Visible = viewModel.IsExibirRealizadoMensal;
			grid.Columns["ValorRealizado10"].Visible = viewModel.IsExibirRealizadoMensal;
			grid.Columns["ValorRealizado11"].Visible = viewModel.IsExibirRealizadoMensal;
			grid.Columns["ValorRealizado12"].Visible = viewModel.IsExibirRealizadoMensal;
		}

		private void miExibirOrcadoTotal_CheckedChanged(object sender, EventArgs e)
		{
			// Toggles the single budgeted-total column. ValorOrcadoAteAData is not affected.
			viewModel.IsExibirOrcadoTotal = miExibirOrcadoTotal.Checked;
			grid.Columns["ValorOrcadoTotal"].Visible = viewModel.IsExibirOrcadoTotal;
		}

		private void miExibirRealizadoTotal_CheckedChanged(object sender, EventArgs e)
		{
			viewModel.IsExibirRealizadoTotal = miExibirRealizadoTotal.Checked;
			grid.Columns["ValorRealizadoTotal"].Visible = viewModel.IsExibirRealizadoTotal;
		}
	}
}
