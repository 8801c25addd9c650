using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class DataGridFacilities
    {
        /// <summary>The current row's index, or -1.</summary>
        public static int SelectedIndex(this DataGridView grid)
        {
            return grid.CurrentRow?.Index ?? -1;
        }

        public static List<int> SelectedIndexes(this DataGridView grid)
        {
            return grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToList();
        }

        public static void SelectRow(this DataGridView grid, int indice)
        {
            if (indice < 0 || indice >= grid.RowCount) return;
            grid.ClearSelection();
            grid.Rows[indice].Selected = true;
            grid.CurrentCell = grid.Rows[indice].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
        }
    }
}
