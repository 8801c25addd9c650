using System.Windows.Forms;

namespace GRBase.components
{
    /// <summary>A date field: its text box (dd/MM/yyyy) is where the screens bind.</summary>
    public class DateTextBox : UserControl
    {
        public TextBox TextBox { get; } = new TextBox { Dock = DockStyle.Fill, MaxLength = 10 };

        public DateTextBox()
        {
            Height = TextBox.Height;
            Controls.Add(TextBox);
        }
    }
}
