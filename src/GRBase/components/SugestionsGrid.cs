using System;
using System.Windows.Forms;
using Infra.Type;
using Presentation.Infra.Sugestion;

namespace GRBase.components
{
    /// <summary>
    /// The suggestions of a text box (its DataSource, an ExtendedBindingList of Sugestion), shown under it as the user types the text they hold.
    /// Choosing one (Enter or a click) writes its text in the box and its record in the box's Tag (and the Tag's binding), then moves to NextControl.
    /// </summary>
    public class SugestionsGrid : DataGridView
    {
        private TextBox linkedTextBox;

        public Control NextControl { get; set; }

        /// <summary>The height of the grid while it shows suggestions.</summary>
        public int SugestionsHeight { get; set; } = 120;

        public TextBox LinkedTextBox
        {
            get => linkedTextBox;
            set
            {
                linkedTextBox = value;
                linkedTextBox.TextChanged += (s, e) => { if (linkedTextBox.Focused) mostra(linkedTextBox.Text); };
                linkedTextBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Down && Visible) Focus(); };
            }
        }

        public SugestionsGrid()
        {
            AutoGenerateColumns = false;
            Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(Sugestion.Descricao), AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            CellClick += (s, e) => { if (e.RowIndex >= 0) escolhe(); };
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; escolhe(); } else if (e.KeyCode == Keys.Escape) Visible = false; };
        }

        /// <summary>Shows every suggestion.</summary>
        public void ShowAll()
        {
            mostra(string.Empty);
            Focus();
        }

        private void mostra(string texto)
        {
            (DataSource as ExtendedBindingList<Sugestion>)?.Search(texto);
            Height = SugestionsHeight;
            Visible = RowCount > 0;
            BringToFront();
        }

        private void escolhe()
        {
            if (!(CurrentRow?.DataBoundItem is Sugestion sugestao)) return;
            linkedTextBox.Text = sugestao.Descricao;
            linkedTextBox.Tag = sugestao.Valor;
            linkedTextBox.DataBindings["Tag"]?.WriteValue();
            Visible = false;
            (NextControl ?? linkedTextBox).Focus();
        }
    }
}
