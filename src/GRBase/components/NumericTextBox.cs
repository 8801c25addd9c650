/*
 * Filters keystrokes against the current culture's number symbols: digits and control keys always
 * pass, while the decimal separator, the group separator, the negative sign and the space pass
 * only when their property allows them.
 */
using System.Globalization;
using System.Windows.Forms;

namespace GRBase.components
{
    /// <summary>A text box that takes only numbers: decimals, sign, group separator and spaces as allowed.</summary>
    public class NumericTextBox : TextBox
    {
        public int AllowedDecimalPlaces { get; set; }
        public bool AllowGroupSeparator { get; set; }
        public bool AllowNegative { get; set; }
        public bool AllowSpace { get; set; }
        public string CustomFormat { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The KeyPress event is raised first, so the Handled value set afterwards overrides
            // whatever handlers set.
            base.OnKeyPress(e);
            var formato = NumberFormatInfo.CurrentInfo;
            var tecla = e.KeyChar.ToString();
            // Each key is judged alone, not the text it produces, so an allowed separator or sign
            // is accepted at any position and any number of times.
            var permitida = char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)
                || (AllowedDecimalPlaces > 0 && tecla == formato.NumberDecimalSeparator)
                || (AllowGroupSeparator && tecla == formato.NumberGroupSeparator)
                || (AllowNegative && tecla == formato.NegativeSign)
                || (AllowSpace && e.KeyChar == ' ');
            e.Handled = !permitida;
        }
    }
}
