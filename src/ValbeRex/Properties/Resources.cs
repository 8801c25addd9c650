/*
 * Each property builds a new 16×16 Bitmap every time it is read, so nothing is cached or shared
 * between reads. Two reads of the same name give two separate objects, and each read allocates a
 * new GDI+ bitmap. A caller that disposes the image it got leaves every other reader unaffected.
 * Images stored or compared by reference never match one another, even when they come from the
 * same property.
 */
using System.Drawing;

namespace ValbeRex.Properties
{
    /// <summary>The module's images. The art is missing: each one is a blank 16×16 placeholder.</summary>
    internal static class Resources
    {
        /// <summary>
        /// A new instance on each get: a control that keeps this image owns that object alone.
        /// </summary>
        internal static Bitmap baseline_get_app_black_18dp { get { return new Bitmap(16, 16); } }
        internal static Bitmap page_white_acrobat { get { return new Bitmap(16, 16); } }
        internal static Bitmap page_white_excel { get { return new Bitmap(16, 16); } }
        internal static Bitmap page_white_add { get { return new Bitmap(16, 16); } }
        internal static Bitmap page_white_edit { get { return new Bitmap(16, 16); } }
        internal static Bitmap page_white_delete { get { return new Bitmap(16, 16); } }
        internal static Bitmap preferencias { get { return new Bitmap(16, 16); } }
        internal static Bitmap cancelar { get { return new Bitmap(16, 16); } }
        internal static Bitmap page_white_find { get { return new Bitmap(16, 16); } }
        internal static Bitmap ic_clear_black_18dp_1x { get { return new Bitmap(16, 16); } }
        internal static Bitmap filtro { get { return new Bitmap(16, 16); } }
        internal static Bitmap bullet_arrow_down { get { return new Bitmap(16, 16); } }
        internal static Bitmap table_edit { get { return new Bitmap(16, 16); } }
        internal static Bitmap application_view_list { get { return new Bitmap(16, 16); } }
        internal static Bitmap text_columns { get { return new Bitmap(16, 16); } }
        internal static Bitmap edit_clear { get { return new Bitmap(16, 16); } }
        internal static Bitmap coins { get { return new Bitmap(16, 16); } }
        internal static Bitmap coins_add { get { return new Bitmap(16, 16); } }
        internal static Bitmap coins_delete { get { return new Bitmap(16, 16); } }
        internal static Bitmap script { get { return new Bitmap(16, 16); } }
        internal static Bitmap ui_menu_blue { get { return new Bitmap(16, 16); } }
    }
}
