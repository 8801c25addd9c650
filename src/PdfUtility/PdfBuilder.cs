/*
 * Builds a complete PDF in memory in one call and returns the stream rewound for reading. Header
 * paragraphs come first, then one table with the grid's visible columns in display order and its
 * visible rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PdfUtility
{
    /// <summary>Writes the visible columns and rows of a grid as a PDF table, under the report's title and filters.</summary>
    public static class PdfBuilder
    {
        private static readonly Rectangle[] papeis = { PageSize.A4, PageSize.Letter, PageSize.Legal };

        public static MemoryStream Build(int papel, DataGridView grid, string titulo, Dictionary<string, string> filtros, string nomeDoAplicativo, bool paisagem)
        {
            // An out-of-range paper index falls back to A4.
            var tamanho = papeis[papel >= 0 && papel < papeis.Length ? papel : 0];
            var documento = new Document(paisagem ? tamanho.Rotate() : tamanho, 20f, 20f, 20f, 20f);
            var stream = new MemoryStream();
            var writer = PdfWriter.GetInstance(documento, stream);
            // Keeps the stream open when the document is closed, so it can be rewound and
            // returned.
            writer.CloseStream = false;
            documento.Open();

            documento.Add(new Paragraph(nomeDoAplicativo, new Font(Font.HELVETICA, 8f)));
            documento.Add(new Paragraph(titulo, new Font(Font.HELVETICA, 12f, Font.BOLD)));
            // A null filter map adds no lines; each filter prints as key, space, value.
            foreach (var filtro in filtros ?? new Dictionary<string, string>())
                documento.Add(new Paragraph($"{filtro.Key} {filtro.Value}", new Font(Font.HELVETICA, 8f)));
            documento.Add(new Paragraph($"Emitido em {DateTime.Now:dd/MM/yyyy HH:mm}", new Font(Font.HELVETICA, 7f)));

            var colunas = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            // PdfPTable needs at least one column, so a grid with none still gets one. HeaderRows
            // repeats the heading row on each page.
            var tabela = new PdfPTable(Math.Max(colunas.Count, 1)) { WidthPercentage = 100f, HeaderRows = 1, SpacingBefore = 8f };
            // Relative widths follow the grid's pixel widths, each at least 1 so that none is
            // zero.
            if (colunas.Count > 0) tabela.SetWidths(colunas.Select(c => (float)Math.Max(c.Width, 1)).ToArray());
            var fonteDoCabecalho = new Font(Font.HELVETICA, 7f, Font.BOLD);
            var fonte = new Font(Font.HELVETICA, 7f);
            foreach (var coluna in colunas)
                tabela.AddCell(new PdfPCell(new Phrase(coluna.HeaderText, fonteDoCabecalho)) { BackgroundColor = new BaseColor(220, 220, 220) });
            // The grid's new-row placeholder is skipped; cells take FormattedValue, the text as
            // displayed.
            foreach (DataGridViewRow linha in grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && !r.IsNewRow))
                foreach (var coluna in colunas)
                    tabela.AddCell(new PdfPCell(new Phrase(Convert.ToString(linha.Cells[coluna.Index].FormattedValue), fonte)));
            // Pads a partly filled last row with default cells, since iText does not render an
            // incomplete row.
            tabela.CompleteRow();
            documento.Add(tabela);

            documento.Close();
            stream.Position = 0;
            return stream;
        }
    }
}
