using System.Drawing;
using System.Windows.Forms;

namespace GRBase.generico
{
    public static class Fontes
    {
        /// <summary>The screens' font in bold (total rows).</summary>
        public static Font Bold { get; } = new Font(Control.DefaultFont, FontStyle.Bold);
    }
}
