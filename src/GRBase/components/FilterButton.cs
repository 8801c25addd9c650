using System;
using System.Drawing;
using System.Windows.Forms;

namespace GRBase.components
{
    /// <summary>A filter in use, shown as its text (a click on it edits the filter) and a close mark (a click on it drops the filter).</summary>
    public class FilterButton : UserControl
    {
        public delegate void TextClickHandler(object sender, EventArgs e);
        public delegate void CloseIconClickHandler(object sender, EventArgs e);

        public event TextClickHandler TextClick;
        public event CloseIconClickHandler CloseIconClick;

        /// <summary>The filter's text.</summary>
        public new Label Text { get; } = new Label { Name = "Text", AutoSize = true, ForeColor = Color.MediumBlue, Cursor = Cursors.Hand, Margin = new Padding(3, 8, 0, 3) };

        private readonly Label fechar = new Label { Name = "fechar", Text = "×", AutoSize = true, Cursor = Cursors.Hand, Margin = new Padding(2, 8, 3, 3) };

        public FilterButton()
        {
            var painel = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty };
            painel.Controls.AddRange(new Control[] { Text, fechar });
            Controls.Add(painel);
            Text.Click += (s, e) => TextClick?.Invoke(this, e);
            fechar.Click += (s, e) => CloseIconClick?.Invoke(this, e);
        }
    }
}
