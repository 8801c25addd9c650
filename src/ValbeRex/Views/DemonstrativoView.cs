/*
 * Every P&L report shares this abstract base form. It owns the grid, a toolbar with Filtrar,
 * Atualizar, Razão and an Exportar menu for Excel and PDF, and the projection checkbox, which
 * starts hidden. Each subclass supplies the hooks that do the work, usually by passing them to its
 * view model. On Load the form calls AtribuiDataSources and then AtribuiDataBindings, so
 * subclasses fill those in. A double click and the Razão button both go to ConsultaRazao, and
 * group rows are drawn bold through IsGrupo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ExcelUtility;
using Facilities.classes;
using GRBase.generico;
using Presentation.Infra.Context;

namespace ValbeRex.Views
{
    /// <summary>A P&L report: Filtrar, Atualizar, the ledger of the current row (Razão or a double click), Excel and PDF; group rows in bold; optionally the agricultural projections.</summary>
    public abstract class DemonstrativoView : GenericFormChild
    {
        protected readonly DataGridView grid = gradeDeLista();
        protected readonly ToolStripButton btFiltrar = new ToolStripButton("Filtrar") { Name = "btFiltrar" };
        protected readonly ToolStripButton btAtualizar = new ToolStripButton("Atualizar") { Name = "btAtualizar" };
        protected readonly ToolStripButton btRazao = new ToolStripButton("Razão") { Name = "btRazao" };
        protected readonly CheckBox ckIncluirProjecaoDeResultadosAgricolas = new CheckBox { Name = "ckIncluirProjecaoDeResultadosAgricolas", Text = "Incluir projeção de resultados agrícolas", Dock = DockStyle.Top, Visible = false };

        protected DemonstrativoView(string titulo)
        {
            var mnExportarParaExcel = new ToolStripMenuItem("Excel", Properties.Resources.page_white_excel) { Name = "mnExportarParaExcel" };
            var mnExportarParaPdf = new ToolStripMenuItem("PDF", Properties.Resources.page_white_acrobat) { Name = "mnExportarParaPdf" };
            var btExportar = new ToolStripDropDownButton("Exportar") { Name = "btExportar" };
            btExportar.DropDownItems.AddRange(new ToolStripItem[] { mnExportarParaExcel, mnExportarParaPdf });
            // After filtering, the grid is repainted so that cell formatting, such as bold group
            // rows, is worked out again for the new rows.
            btFiltrar.Click += (s, e) => { Filtra(); grid.Refresh(); };
            btAtualizar.Click += (s, e) => Atualiza();
            btRazao.Click += (s, e) => ConsultaRazao(grid.SelectedIndex());
            mnExportarParaExcel.Click += mnExportarParaExcel_Click;
            mnExportarParaPdf.Click += (s, e) => exportToPdf(grid, Text, DescricoesDosFiltros, Context.NomeDoAplicativo, true);
            var toolBar = new ToolStrip { Name = "toolBar" };
            toolBar.Items.AddRange(new ToolStripItem[] { btFiltrar, btAtualizar, new ToolStripSeparator(), btRazao, btExportar });
            // A row index of -1 is the header, so a double click on a column header opens no
            // ledger.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) ConsultaRazao(e.RowIndex); };
            // IsGrupo is asked on each formatted cell. The guard again skips the header row, for
            // which a subclass lookup by index would fail.
            grid.CellFormatting += (s, e) => { if (e.RowIndex >= 0 && IsGrupo(e.RowIndex)) e.CellStyle.Font = Fontes.Bold; };
            grid.WrapColumnHeaders();
            // Docked controls fill in from the last added backwards, so the toolbar takes the top
            // edge and the checkbox sits beneath it.
            Controls.AddRange(new Control[] { grid, ckIncluirProjecaoDeResultadosAgricolas, toolBar });
            Text = titulo;
            ClientSize = new System.Drawing.Size(1100, 600);
            Load += (s, e) => { AtribuiDataSources(); AtribuiDataBindings(); };
        }

        protected abstract void Filtra();
        protected abstract void Atualiza();
        protected abstract void ConsultaRazao(int indice);
        protected abstract bool IsGrupo(int indice);
        protected abstract Dictionary<string, string> DescricoesDosFiltros { get; }

        /// <summary>
        /// Any failure of the Excel export is shown to the user, and the finally block restores the
        /// cursor whether or not the export worked.
        /// </summary>
        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();
                // Only the values of the filter descriptions go into the sheet; their labels do
                // not.
                XlsViewer.View(grid, Context.NomeDoAplicativo, Text, new List<string>(DescricoesDosFiltros.Values));
            }
            catch (Exception exception)
            {
                showMessage(exception);
            }
            finally
            {
                showDefaultCursor();
            }
        }
    }
}
