/*
 * Base for NPOI spreadsheet writers. A subclass must set workbook and sheet before any helper
 * runs, because every helper reads them.
 */
using System;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace ExcelUtility
{
    /// <summary>The base of the spreadsheets written with NPOI: the workbook, its sheet, and the title, style and cell helpers.</summary>
    public abstract class BasicExcelWriter
    {
        protected XSSFWorkbook workbook;
        protected ISheet sheet;
        private IFont boldFont;

        /// <summary>
        /// The bold font is created once per writer and reused, so repeated titles do not add a new
        /// font to the workbook on each call.
        /// </summary>
        protected IFont BoldFont
        {
            get
            {
                if (boldFont != null) return boldFont;
                boldFont = workbook.CreateFont();
                boldFont.IsBold = true;
                return boldFont;
            }
        }

        /// <summary>
        /// Each call creates a new cell style with the shared bold font and writes the title into
        /// column 1 of a newly created row.
        /// </summary>
        protected void WriteTitle(string titulo, int linha, int colunas)
        {
            var estilo = workbook.CreateCellStyle();
            estilo.SetFont(BoldFont);
            WriteCellValue(titulo, sheet.CreateRow(linha), 1, estilo);
        }

        /// <summary>
        /// A null formato keeps the default data format. The one colour applies to all four
        /// borders.
        /// </summary>
        protected ICellStyle CreateCellStyle(HorizontalAlignment alinhamento, BorderStyle borda, short cor, string formato)
        {
            var estilo = workbook.CreateCellStyle();
            estilo.Alignment = alinhamento;
            estilo.BorderBottom = estilo.BorderTop = estilo.BorderLeft = estilo.BorderRight = borda;
            estilo.BottomBorderColor = estilo.TopBorderColor = estilo.LeftBorderColor = estilo.RightBorderColor = cor;
            if (formato != null) estilo.DataFormat = workbook.CreateDataFormat().GetFormat(formato);
            return estilo;
        }

        /// <summary>Writes a text, a date or a number (nothing for null) into the row's cell.</summary>
        protected void WriteCellValue(object valor, IRow linha, int coluna, ICellStyle estilo)
        {
            var celula = linha.CreateCell(coluna);
            celula.CellStyle = estilo;
            // Types other than DateTime, decimal, int and double, such as bool or long, fall
            // through to the text branch and are written as strings.
            if (valor is DateTime data) celula.SetCellValue(data);
            else if (valor is decimal || valor is int || valor is double) celula.SetCellValue(Convert.ToDouble(valor));
            else if (valor != null) celula.SetCellValue(Convert.ToString(valor));
        }
    }
}
