using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PdfUtility
{
    /// <summary>The base of the table reports written with iTextSharp: the document, its writer into memory, the current table and font.</summary>
    public abstract class BasicPdfWriter
    {
        protected const int HORIZONTAL_ALIGN_LEFT = Element.ALIGN_LEFT;
        protected const int HORIZONTAL_ALIGN_CENTER = Element.ALIGN_CENTER;
        protected const int HORIZONTAL_ALIGN_RIGHT = Element.ALIGN_RIGHT;
        protected const int HORIZONTAL_ALIGN_JUSTIFY = Element.ALIGN_JUSTIFIED;
        protected const int VERTICAL_ALIGN_CENTER = Element.ALIGN_MIDDLE;

        protected static readonly Font ARIAL_6_NORMAL = new Font(Font.HELVETICA, 6f, Font.NORMAL);
        protected static readonly Font ARIAL_6_BOLD = new Font(Font.HELVETICA, 6f, Font.BOLD);
        protected static readonly Font ARIAL_8_NORMAL = new Font(Font.HELVETICA, 8f, Font.NORMAL);

        private readonly MemoryStream memoryStream = new MemoryStream();
        protected Document document;
        protected PdfWriter writer;
        protected PdfPTable table;
        protected Font currentFont = ARIAL_6_NORMAL;

        protected void initDocument(Rectangle pageSize, float marginLeft, float marginRight, float marginTop, float marginBottom)
        {
            document = new Document(pageSize, marginLeft, marginRight, marginTop, marginBottom);
            writer = PdfWriter.GetInstance(document, memoryStream);
            writer.CloseStream = false;
        }

        protected MemoryStream GetMemoryStream()
        {
            return memoryStream;
        }

        /// <summary>
        /// Adds a cell to the current table in the current font, with the table's default cell settings; a cell of fixed height gives up
        /// what its text needs of its bottom padding (iText drops a text that does not fit).
        /// </summary>
        protected void AddCell(string text, int alignment)
        {
            table.DefaultCell.HorizontalAlignment = alignment;
            var cell = new PdfPCell(table.DefaultCell) { Phrase = new Phrase(text ?? string.Empty, currentFont) };
            if (cell.FixedHeight > 0) cell.PaddingBottom = System.Math.Max(0, System.Math.Min(cell.PaddingBottom, cell.FixedHeight - cell.PaddingTop - currentFont.Size));
            table.AddCell(cell);
        }
    }
}
