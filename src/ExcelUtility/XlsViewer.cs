/*
 * Exports a DataGridView to a temporary .xlsx and opens it. The header lines come first, then the
 * bold column headers, then one row per visible grid row. The file is then written and passed to
 * AbridorDeArquivos. The two shorter overloads only build the filter list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Facilities.classes;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace ExcelUtility
{
    public static class XlsViewer
    {
        public static void View(DataGridView grid, string nomeDoAplicativo, string titulo) => View(grid, nomeDoAplicativo, titulo, new List<string>());

        public static void View(DataGridView grid, string nomeDoAplicativo, string titulo, string periodo, string complemento) => View(grid, nomeDoAplicativo, titulo, new List<string> { periodo, complemento });

        /// <summary>Writes the visible columns and rows of a grid to a new .xlsx file, under the title and the filters (one a line), and opens it with the desktop's default program.</summary>
        public static void View(DataGridView grid, string nomeDoAplicativo, string titulo, List<string> filtros)
        {
            var workbook = new XSSFWorkbook();
            var sheet = workbook.CreateSheet("Plan1");
            sheet.CreateRow(0).CreateCell(0).SetCellValue(nomeDoAplicativo);
            sheet.CreateRow(1).CreateCell(0).SetCellValue(titulo);
            // Null or empty filters are dropped, so the periodo/complemento overload writes only
            // the ones given.
            filtros = filtros.Where(f => !string.IsNullOrEmpty(f)).ToList();
            for (var i = 0; i < filtros.Count; i++) sheet.CreateRow(2 + i).CreateCell(0).SetCellValue(filtros[i]);
            // One blank row separates the header lines from the column headers. With two filters,
            // rows 0–3 hold text and row 4 is blank, the column headers go in row 5, and data
            // starts at row 6. With no filters, the blank row is 2, the headers are in row 3, and
            // data starts at row 4.
            var primeiraLinha = 4 + filtros.Count;

            // Columns follow the order the user sees (DisplayIndex), while each cell value is read
            // by the column's Index within the row.
            var colunas = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var negrito = workbook.CreateCellStyle();
            var fonte = workbook.CreateFont();
            fonte.IsBold = true;
            negrito.SetFont(fonte);
            var cabecalho = sheet.CreateRow(primeiraLinha - 1);
            for (var i = 0; i < colunas.Count; i++)
            {
                var celula = cabecalho.CreateCell(i);
                celula.SetCellValue(colunas[i].HeaderText);
                celula.CellStyle = negrito;
            }
            var proximaLinha = primeiraLinha;
            foreach (DataGridViewRow linha in grid.Rows)
            {
                // Hidden rows and the editable grid's new-row placeholder are skipped, so the
                // spreadsheet rows stay contiguous.
                if (!linha.Visible || linha.IsNewRow) continue;
                var row = sheet.CreateRow(proximaLinha++);
                for (var i = 0; i < colunas.Count; i++)
                {
                    var valor = linha.Cells[colunas[i].Index].Value;
                    // Numbers become numeric cells so they can be totalled in the spreadsheet.
                    // Everything else is written as the grid's formatted display text.
                    if (valor is decimal || valor is int || valor is double)
                        row.CreateCell(i).SetCellValue(Convert.ToDouble(valor));
                    else
                        row.CreateCell(i).SetCellValue(Convert.ToString(linha.Cells[colunas[i].Index].FormattedValue));
                }
            }

            var caminho = new ExcelFileNameGenerator().Name();
            using (var arquivo = new FileStream(caminho, FileMode.Create, FileAccess.Write))
                workbook.Write(arquivo, false);
            AbridorDeArquivos.Abre(caminho);
        }
    }
}
