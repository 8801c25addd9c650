/*
 * Builds an A4 PDF of the general journal: a table of entries grouped by day, each day closed by a
 * bold total row, optionally framed by opening and closing terms. GeraPdf drives one instance
 * whose inherited document, writer, table and currentFont are shared by every helper. Order
 * matters: the table is written first, the opening term is appended and then moved to page one,
 * the closing term goes last, and only after the document is closed does adicionaRodape reread the
 * bytes to stamp page numbers, because the total page count is known only then.
 */
using DataTransfer.DTO;
using Infra.Service;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PdfUtility;
using System;
using System.IO;
using System.Linq;

namespace ValbeRex.Builders
{
    public class LivroDiarioPdfBuilder : BasicPdfWriter
    {

        /// <summary>
        /// Returns the stream produced by the stamping pass, not the builder's own stream, so the
        /// caller receives the numbered version.
        /// </summary>
        public static MemoryStream GeraPdf(LivroDiarioDTO livroDiario)
        {

            LivroDiarioPdfBuilder pw = new LivroDiarioPdfBuilder();
            pw.initDocument(PageSize.A4, 20f, 20f, 20f, 20f);
            // ReorderPages in iTextSharp works only in linear page mode, so this must be set
            // before any page is written.
            pw.writer.SetLinearPageMode();
            pw.document.Open();
            pw.montaDetalhes(livroDiario);
            // A term is added only when the flag is set and its text is not null; either term can
            // appear without the other.
            if (livroDiario.IncluirTermosDeAberturaEEncerramento && livroDiario.TermoDeAbertura != null)
            {
                pw.montaTermoDeAbertura(livroDiario.TermoDeAbertura);
                pw.reposicionaTermoDeAbertura();
            }
            if (livroDiario.IncluirTermosDeAberturaEEncerramento && livroDiario.TermoDeEncerramento != null)
            {
                pw.montaTermoDeEncerramento(livroDiario.TermoDeEncerramento);
            }
            pw.document.Close();

            return pw.adicionaRodape();
        }

        /// <summary>
        /// Reads the finished PDF back from the base stream and writes a stamped copy into a new
        /// stream, so it must run after document.Close.
        /// </summary>
        private MemoryStream adicionaRodape()
        {
            PdfReader reader = new PdfReader(GetMemoryStream().ToArray());
            MemoryStream ms = new MemoryStream();
            PdfStamper stamper = new PdfStamper(reader, ms);
            var totalPaginas = reader.NumberOfPages;
            for (Int32 i = 1; i <= totalPaginas; i++)
            {
                // For page 3 of 10 the text is "Página 3/10"; x = 297 is about half of the
                // 595-point A4 width and y = 15 sits in the 20-point bottom margin, drawn under
                // the existing page content.
                Phrase p = new Phrase(string.Format("Página {0}/{1}", i, totalPaginas), ARIAL_6_NORMAL);
                ColumnText.ShowTextAligned(stamper.GetUnderContent(i),
                    Element.ALIGN_CENTER, p, 297, 15, 0);
            }
            stamper.Close();
            reader.Close();

            return ms;
        }

        /// <summary>
        /// Moves the last written page to the front: with 5 pages the order is {5, 1, 2, 3, 4},
        /// using 1-based page numbers.
        /// </summary>
        private void reposicionaTermoDeAbertura()
        {
            // Passing null reorders nothing and only returns the number of pages written so far.
            int totalPages = this.writer.ReorderPages(null);
            if (totalPages == 0)
                return;
            int[] order = new int[totalPages];
            order[0] = totalPages;
            for (int k = 1; k < totalPages; ++k)
                order[k] = k;
            this.writer.ReorderPages(order);
        }

        /// <summary>
        /// Starts the term on a fresh page after the journal table, so the page it ends on is the
        /// one the reorder moves to the front.
        /// </summary>
        private void montaTermoDeAbertura(string termoDeAbertura)
        {
            document.NewPage();
            if (termoDeAbertura.Contains("[Páginas]"))
            {
                // The count placed in the text is the current page number plus one, whereas the
                // closing term uses the current page number as is.
                int paginas = writer.CurrentPageNumber + 1;
                // The converter's text has "REAIS" removed, then it is lowercased and trimmed so
                // only the number in words remains.
                string paginasPorExtenso = new ConversorParaExtenso().Converte(paginas).Replace("REAIS", string.Empty).ToLower().Trim();
                termoDeAbertura = termoDeAbertura.Replace("[Páginas]", paginas.ToString());
                // This placeholder is replaced only inside this block, that is, only when
                // "[Páginas]" is also present.
                termoDeAbertura = termoDeAbertura.Replace("[Páginas por Extenso]", paginasPorExtenso);
            }
            // Splitting on '\r' leaves a leading '\n' on lines after the first, which Trim
            // removes.
            foreach (string line in termoDeAbertura.Split('\r'))
            {
                // An empty line becomes a single space so the paragraph still takes a blank line
                // of height.
                Paragraph p = new Paragraph(string.IsNullOrEmpty(line) ? " " : line.Trim(), ARIAL_8_NORMAL);
                // Lines under 100 characters are centered, longer ones justified.
                p.Alignment = p.Content.Length < 100 ? HORIZONTAL_ALIGN_CENTER : HORIZONTAL_ALIGN_JUSTIFY;
                this.document.Add(p);
            }
            // Ends the term's page so it has been written out before reposicionaTermoDeAbertura
            // counts and reorders pages.
            document.NewPage();
        }

        private void montaTermoDeEncerramento(string termoDeEncerramento)
        {
            document.NewPage();
            if (termoDeEncerramento.Contains("[Páginas]"))
            {
                // No trailing NewPage here because this is the last content; Close writes the
                // final page.
                int paginas = writer.CurrentPageNumber;
                string paginasPorExtenso = new ConversorParaExtenso().Converte(paginas).Replace("REAIS", string.Empty).ToLower().Trim();
                termoDeEncerramento = termoDeEncerramento.Replace("[Páginas]", paginas.ToString());
                termoDeEncerramento = termoDeEncerramento.Replace("[Páginas por Extenso]", paginasPorExtenso);
            }
            foreach (string line in termoDeEncerramento.Split('\r'))
            {
                Paragraph p = new Paragraph(string.IsNullOrEmpty(line) ? " " : line.Trim(), ARIAL_8_NORMAL);
                p.Alignment = p.Content.Length < 100 ? HORIZONTAL_ALIGN_CENTER : HORIZONTAL_ALIGN_JUSTIFY;
                this.document.Add(p);
            }
        }

        /// <summary>
        /// Fills the shared table with four header rows followed by one row per entry and a total
        /// row per day, then adds the whole table to the document at once.
        /// </summary>
        private void montaDetalhes(LivroDiarioDTO livroDiario)
        {
            // Six relative widths, for date, code, account, history, debit and credit.
            table = criaTabela(new int[] { 7, 6, 19, 50, 9, 9 });
            // The title, company, period and column heading rows repeat at the top of each page.
            table.HeaderRows = 4;
            currentFont = ARIAL_6_BOLD;
            table.DefaultCell.Colspan = 6;
            AddCell("DIÁRIO GERAL", HORIZONTAL_ALIGN_CENTER);

            currentFont = ARIAL_6_NORMAL;
            table.DefaultCell.Colspan = 6;
            AddCell($"Empresa: {livroDiario.Cabecalho.NomeDaEmpresa}", HORIZONTAL_ALIGN_LEFT);
            AddCell($"Período: De {livroDiario.Cabecalho.DataInicial:dd/MM/yyyy} a {livroDiario.Cabecalho.DataFinal:dd/MM/yyyy}", HORIZONTAL_ALIGN_LEFT);

            currentFont = ARIAL_6_NORMAL;
            table.DefaultCell.Colspan = 0;
            // Only the column heading row gets top and bottom borders; they are switched off again
            // after it so data rows have none.
            table.DefaultCell.EnableBorderSide(Rectangle.TOP_BORDER);
            table.DefaultCell.EnableBorderSide(Rectangle.BOTTOM_BORDER);
            AddCell("Data", HORIZONTAL_ALIGN_CENTER);
            AddCell("Código", HORIZONTAL_ALIGN_CENTER);
            AddCell("Conta", HORIZONTAL_ALIGN_LEFT);
            AddCell("Histórico", HORIZONTAL_ALIGN_LEFT);
            AddCell("Débito", HORIZONTAL_ALIGN_RIGHT);
            AddCell("Crédito", HORIZONTAL_ALIGN_RIGHT);
            table.DefaultCell.DisableBorderSide(Rectangle.TOP_BORDER);
            table.DefaultCell.DisableBorderSide(Rectangle.BOTTOM_BORDER);

            foreach (var movimento in livroDiario.Movimentos)
            {
                currentFont = ARIAL_6_NORMAL;
                // Height and padding are reset at the start of each day because the total row
                // below changes them.
                table.DefaultCell.FixedHeight = 8;
                table.DefaultCell.PaddingBottom = 0;
                
                foreach (var partida in movimento.Partidas)
                {
                    AddCell(movimento.Data.ToString("dd/MM/yyyy"), HORIZONTAL_ALIGN_CENTER);
                    AddCell(partida.CodigoReduzido.ToString(), HORIZONTAL_ALIGN_CENTER);
                    AddCell(partida.NomeDaConta, HORIZONTAL_ALIGN_LEFT);
                    AddCell(partida.Historico, HORIZONTAL_ALIGN_LEFT);
                    // A null value prints as an empty cell; "#,##0.00" uses the current culture's
                    // separators.
                    AddCell(partida.ValorDebito == null ? string.Empty : partida.ValorDebito.Value.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
                    AddCell(partida.ValorCredito == null ? string.Empty : partida.ValorCredito.Value.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
                }

                currentFont = ARIAL_6_BOLD;
                // The taller total row with bottom padding leaves a gap before the next day.
                table.DefaultCell.FixedHeight = 16;
                table.DefaultCell.PaddingBottom = 8;
                AddCell(string.Empty, HORIZONTAL_ALIGN_CENTER);
                AddCell(string.Empty, HORIZONTAL_ALIGN_CENTER);
                AddCell(string.Empty, HORIZONTAL_ALIGN_LEFT);
                AddCell($"Total do dia", HORIZONTAL_ALIGN_LEFT);
                AddCell(movimento.ValorDebito.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
                AddCell(movimento.ValorCredito.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
            }
            document.Add(table);
        }

        /// <summary>
        /// Creates a full-width table with every border off, white cells and 8-point rows; callers
        /// turn on borders only where needed and set HeaderRows afterwards.
        /// </summary>
        private PdfPTable criaTabela(int[] largurasDasColunas)
        {
            PdfPTable t = new PdfPTable(largurasDasColunas.Length);
            t.HeaderRows = 0;
            t.WidthPercentage = 100;
            t.SetWidths(largurasDasColunas);
           
            t.DefaultCell.BackgroundColor = iTextSharp.text.BaseColor.White;
            t.DefaultCell.BorderWidth = 0.3f;
            t.DefaultCell.VerticalAlignment = VERTICAL_ALIGN_CENTER;
            t.DefaultCell.HorizontalAlignment = HORIZONTAL_ALIGN_LEFT;

            t.DefaultCell.DisableBorderSide(Rectangle.RIGHT_BORDER);
            t.DefaultCell.DisableBorderSide(Rectangle.TOP_BORDER);
            t.DefaultCell.DisableBorderSide(Rectangle.LEFT_BORDER);
            t.DefaultCell.DisableBorderSide(Rectangle.BOTTOM_BORDER);

            t.SpacingBefore = 4;
            t.DefaultCell.FixedHeight = 8;
            currentFont = ARIAL_6_NORMAL;

            return t;

        }
    }
}
