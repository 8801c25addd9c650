/*
 * Builds an A4 PDF of the ledger: for each account a bold heading row followed by its entries with
 * debit, credit and running balance, optionally framed by opening and closing terms. GeraPdf runs
 * the same sequence as the journal builder on one instance sharing the inherited document, writer,
 * table and currentFont: table first, opening term appended then moved to page one, closing term
 * last, and page numbers stamped by rereading the closed document.
 */
using DataTransfer.DTO;
using Infra.Service;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PdfUtility;
using System.IO;

namespace ValbeRex.Builders
{
    public class LivroRazaoPdfBuilder : BasicPdfWriter
    {
        /// <summary>
        /// The returned stream is the stamped copy from adicionaRodape.
        /// </summary>
        public static MemoryStream GeraPdf(LivroRazaoDTO livroRazao)
        {

            LivroRazaoPdfBuilder pw = new LivroRazaoPdfBuilder();
            pw.initDocument(PageSize.A4, 20f, 20f, 20f, 20f);
            // Required because reposicionaTermoDeAbertura calls ReorderPages.
            pw.writer.SetLinearPageMode();
            pw.document.Open();
            pw.montaDetalhes(livroRazao);
            // Each term needs the flag and non-null text.
            if (livroRazao.IsIncluirTermosDeAberturaEEncerramento && livroRazao.TermoDeAbertura != null)
            {
                pw.montaTermoDeAbertura(livroRazao.TermoDeAbertura);
                pw.reposicionaTermoDeAbertura();
            }
            if (livroRazao.IsIncluirTermosDeAberturaEEncerramento && livroRazao.TermoDeEncerramento != null)
            {
                pw.montaTermoDeEncerramento(livroRazao.TermoDeEncerramento);
            }
            pw.document.Close();

            return pw.adicionaRodape();
        }

        /// <summary>
        /// Needs the closed document bytes; the footer shows "Página i/N", where N counts the term
        /// pages too.
        /// </summary>
        private MemoryStream adicionaRodape()
        {
            PdfReader reader = new PdfReader(GetMemoryStream().ToArray());
            MemoryStream ms = new MemoryStream();
            PdfStamper stamper = new PdfStamper(reader, ms);
            var totalPaginas = reader.NumberOfPages;
            for (int i = 1; i <= totalPaginas; i++)
            {
                Phrase p = new Phrase(string.Format("Página {0}/{1}", i, totalPaginas), ARIAL_6_NORMAL);
                // Centered at x = 297, about the middle of an A4 page, and 15 points up from the
                // bottom edge.
                ColumnText.ShowTextAligned(stamper.GetUnderContent(i),
                    Element.ALIGN_CENTER, p, 297, 15, 0);
            }
            stamper.Close();
            reader.Close();

            return ms;
        }

        /// <summary>
        /// Puts the last page first: for 4 pages the order becomes {4, 1, 2, 3}.
        /// </summary>
        private void reposicionaTermoDeAbertura()
        {
            // A null order only returns the page count.
            int totalPages = this.writer.ReorderPages(null);
            if (totalPages == 0)
                return;
            int[] order = new int[totalPages];
            order[0] = totalPages;
            for (int k = 1; k < totalPages; ++k)
                order[k] = k;
            this.writer.ReorderPages(order);
        }

        private void montaTermoDeAbertura(string termoDeAbertura)
        {
            document.NewPage();
            if (termoDeAbertura.Contains("[Páginas]"))
            {
                // Adds one to the current page number, unlike the closing term.
                int paginas = writer.CurrentPageNumber + 1; 
                // "REAIS" is removed from the words, which are then lowercased.
                string paginasPorExtenso = new ConversorParaExtenso().Converte(paginas).Replace("REAIS", string.Empty).ToLower().Trim();
                termoDeAbertura = termoDeAbertura.Replace("[Páginas]", paginas.ToString());
                termoDeAbertura = termoDeAbertura.Replace("[Páginas por Extenso]", paginasPorExtenso);
            }
            // '\r' separates lines; Trim removes the '\n' left over from "\r\n".
            foreach (string line in termoDeAbertura.Split('\r'))
            {
                Paragraph p = new Paragraph(string.IsNullOrEmpty(line) ? " " : line.Trim(), ARIAL_8_NORMAL);
                // Centered below 100 characters, otherwise justified.
                p.Alignment = p.Content.Length < 100 ? HORIZONTAL_ALIGN_CENTER : HORIZONTAL_ALIGN_JUSTIFY;
                this.document.Add(p);
            }
            // Writes out the term's page before the reorder counts pages.
            document.NewPage();
        }

        private void montaTermoDeEncerramento(string termoDeEncerramento)
        {
            document.NewPage();
            if (termoDeEncerramento.Contains("[Páginas]"))
            {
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

        private void montaDetalhes(LivroRazaoDTO livroRazao)
        {
            // Five relative widths, for date, history, debit, credit and balance.
            table = criaTabela(new int[] { 7, 66, 9, 9, 9 });
            // Six rows repeat on each page: title, company, accounts, period, a blank spacer and
            // the column headings.
            table.HeaderRows = 6;
            currentFont = ARIAL_6_BOLD;
            table.DefaultCell.Colspan = 6;
            AddCell("RAZÃO", HORIZONTAL_ALIGN_CENTER);

            currentFont = ARIAL_6_NORMAL;
            table.DefaultCell.Colspan = 6;
            AddCell("Empresa: " + livroRazao.Cabecalho.NomeDaEmpresa, HORIZONTAL_ALIGN_LEFT);
            AddCell("Contas: " + livroRazao.Cabecalho.NomeDaConta, HORIZONTAL_ALIGN_LEFT);
            AddCell($"Período: De {livroRazao.Cabecalho.DataInicial:dd/MM/yyyy} a {livroRazao.Cabecalho.DataFinal:dd/MM/yyyy}", HORIZONTAL_ALIGN_LEFT);
            AddCell(" ", HORIZONTAL_ALIGN_LEFT);

            // Borders on top and bottom are enabled for the heading row only, then disabled again
            // for the data rows.
            table.DefaultCell.Colspan = 0;
            table.DefaultCell.EnableBorderSide(Rectangle.TOP_BORDER);
            table.DefaultCell.EnableBorderSide(Rectangle.BOTTOM_BORDER);
            AddCell("Data", HORIZONTAL_ALIGN_CENTER);
            AddCell("Histórico", HORIZONTAL_ALIGN_LEFT);
            AddCell("Débito", HORIZONTAL_ALIGN_RIGHT);
            AddCell("Crédito", HORIZONTAL_ALIGN_RIGHT);
            AddCell("Saldo", HORIZONTAL_ALIGN_RIGHT);
            table.DefaultCell.DisableBorderSide(Rectangle.TOP_BORDER);
            table.DefaultCell.DisableBorderSide(Rectangle.BOTTOM_BORDER);

            foreach (var razao in livroRazao.Razoes)
            {
                currentFont = ARIAL_6_BOLD;
                // The 32-point row with 24 points of top padding pushes the account name down,
                // leaving space above each account.
                table.DefaultCell.FixedHeight = 32;
                table.DefaultCell.PaddingTop = 24;
                AddCell(string.Empty, HORIZONTAL_ALIGN_CENTER);
                // Heading text is classification, name and the short code in parentheses.
                AddCell($"{razao.Conta.Classificacao} {razao.Conta.Nome} ({razao.Conta.CodigoReduzido})", HORIZONTAL_ALIGN_LEFT);
                AddCell(string.Empty, HORIZONTAL_ALIGN_CENTER);
                AddCell(string.Empty, HORIZONTAL_ALIGN_CENTER);
                AddCell(string.Empty, HORIZONTAL_ALIGN_CENTER);
                currentFont = ARIAL_6_NORMAL;
                // Reset to normal row size before the entries, since the heading row enlarged it.
                table.DefaultCell.FixedHeight = 8;
                table.DefaultCell.PaddingTop = 0;
                foreach (var partida in razao.Partidas)
                {
                    // A missing date or value leaves the cell empty; amounts use "#,##0.00" with
                    // current-culture separators.
                    AddCell(partida.Data == null ? string.Empty : partida.Data.Value.ToString("dd/MM/yyyy"), HORIZONTAL_ALIGN_CENTER);
                    AddCell(partida.Historico, HORIZONTAL_ALIGN_LEFT);
                    AddCell(partida.ValorDebito == null ? string.Empty : partida.ValorDebito.Value.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
                    AddCell(partida.ValorCredito == null ? string.Empty : partida.ValorCredito.Value.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
                    AddCell(partida.ValorSaldo == null ? string.Empty : partida.ValorSaldo.Value.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
                }
            }

            document.Add(table);
        }

        /// <summary>
        /// Builds a borderless, full-width table with white 8-point cells and left alignment;
        /// callers enable borders where needed and set HeaderRows after it returns.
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
