/*
 * Exports a ledger to an .xlsx file and returns the generated file name. Write starts a fresh
 * workbook with one sheet, writes two title rows and three filter rows, then, for each account
 * block, a bold group header, a column-header row and one row per entry. Each block's position
 * comes from sheet.LastRowNum, so blocks are appended in order after the previous one. Data
 * occupies columns 1 to 5, and styles are picked from createCellStyles by list index.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DataTransfer;
using DataTransfer.DTO;
using ExcelUtility;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Presentation.Infra.Context;

namespace ValbeRex.Writers
{
    public class LivroRazaoExcelWriter : BasicExcelWriter
    {
        public string Write(LivroRazaoDTO livroRazao, string nomesDasEmpresas, string nomesDasContas, DateTime dataInicial, DateTime dataFinal)
        {
            // Each call replaces the workbook and sheet fields, so rows from an earlier call are
            // not carried over.
            workbook = new XSSFWorkbook();
            sheet = workbook.CreateSheet("Plan1");
            sheet.DisplayGridlines = false;

            var cellStyles = createCellStyles();

            int headingCellIndex = 1;
            WriteTitle(Context.NomeDoAplicativo, headingCellIndex++, 5);
            WriteTitle("Livro Razão", headingCellIndex++, 5);
            // Skipping index 3 leaves a blank row between the titles on rows 1 and 2 and the
            // filter headers on rows 4, 5 and 6.
            headingCellIndex++;

            writeHeader("Empresas: " + nomesDasEmpresas, headingCellIndex++);
            writeHeader("Contas: " + nomesDasContas, headingCellIndex++);
            writeHeader("Período: " + new PeriodoDTO(dataInicial, dataFinal).Descricao, headingCellIndex++);

            foreach (var razao in livroRazao.Razoes)
            {
                // Adding 2 to LastRowNum leaves one blank row before each block: after row 6 the
                // first group header lands on row 8, its column headers on row 9, and its entries
                // start on row 10.
                writeGroupHeader(string.Format("{0} - {1} ({2})",razao.Conta.Classificacao,razao.Conta.Nome,razao.Conta.CodigoReduzido), sheet.LastRowNum + 2);
                writeColumnHeaders(cellStyles, sheet.LastRowNum + 1);
                writeCellValues(razao, cellStyles, sheet.LastRowNum + 1);
            }

            resizeColumns(5);

            var fileGenerator = new ExcelFileNameGenerator();
            string nome = fileGenerator.Name();
            var fs = new FileStream(nome, FileMode.Create);
            workbook.Write(fs, false);
            return nome;
        }

        /// <summary>
        /// The indexes are 0 for centred dd/MM/yyyy, 1 for left-aligned text and 2 for
        /// right-aligned #,##0.00.
        /// </summary>
        private List<ICellStyle> createCellStyles()
        {
            return new List<ICellStyle>()
            {
                CreateCellStyle(HorizontalAlignment.Center, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "dd/MM/yyyy"),
                CreateCellStyle(HorizontalAlignment.Left, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, null),
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00")
            };
        }

        private void writeHeader(string tableName, int rowIndex)
        {
            IRow headingRow = sheet.CreateRow(rowIndex);

            // Every call adds another bold, left-aligned style to the workbook.
            ICellStyle style = workbook.CreateCellStyle();
            style.Alignment = HorizontalAlignment.Left;
            style.SetFont(BoldFont);
            WriteCellValue(tableName, headingRow, 1, style);
        }

        private void writeGroupHeader(string tableName, int rowIndex)
        {
            IRow headingRow = sheet.CreateRow(rowIndex);

            ICellStyle style = workbook.CreateCellStyle();
            style.Alignment = HorizontalAlignment.Left;
            style.SetFont(BoldFont);
            WriteCellValue(tableName, headingRow, 1, style);
        }

        private void writeColumnHeaders(List<ICellStyle> styles, int rowIndex)
        {
            IRow headingRow = sheet.CreateRow(rowIndex);
            WriteCellValue("Data", headingRow, 1, styles[0]);
            WriteCellValue("Histórico", headingRow, 2, styles[0]);
            WriteCellValue("Débito", headingRow, 3, styles[2]);
            WriteCellValue("Crédito", headingRow, 4, styles[2]);
            WriteCellValue("Saldo", headingRow, 5, styles[2]);
        }

        /// <summary>
        /// Entries fill consecutive rows starting at rowIndex; when there are none, the next block
        /// starts two rows below the column headers.
        /// </summary>
        private void writeCellValues(LivroRazaoDTO.RazaoDTO razao, List<ICellStyle> styles, int rowIndex)
        {
            foreach (var partida in razao.Partidas)
            {
                IRow row = sheet.CreateRow(rowIndex);
                WriteCellValue(partida.Data, row, 1, styles[0]);
                WriteCellValue(partida.Historico, row, 2, styles[1]);
                WriteCellValue(partida.ValorDebito, row, 3, styles[2]);
                WriteCellValue(partida.ValorCredito, row, 4, styles[2]);
                WriteCellValue(partida.ValorSaldo, row, 5, styles[2]);

                rowIndex++;
            }
        }

        private void resizeColumns(int colCount)
        {
            // Only columns 2 to colCount are auto-sized, so column 1, which holds the dates, keeps
            // its default width.
            for (int i = 2; i <= colCount; i++)
            {
                sheet.AutoSizeColumn(i);
                GC.Collect();
            }
        }
    }
}
