using Facilities.classes;

namespace PdfUtility
{
    public static class PdfViewer
    {
        /// <summary>Opens the PDF with the desktop's default program.</summary>
        public static void View(string caminho)
        {
            AbridorDeArquivos.Abre(caminho);
        }
    }
}
