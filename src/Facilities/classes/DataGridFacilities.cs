using System;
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

        /// <summary>The index of the last row (the totals of a report), or -1.</summary>
        public static int LastRowIndex(this DataGridView grid)
        {
            return grid.RowCount - 1;
        }

        /// <summary>Lets the column titles take more than one line, breaking them where the designer put an underscore.</summary>
        public static void WrapColumnHeaders(this DataGridView grid)
        {
            grid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            foreach (DataGridViewColumn coluna in grid.Columns) coluna.HeaderText = coluna.HeaderText.Replace("_", "\n");
            grid.FitColumnHeadersHeight();
        }

        /// <summary>Makes the titles' row high enough for the title of most lines (Mono's AutoSize measures one line).</summary>
        public static void FitColumnHeadersHeight(this DataGridView grid)
        {
            var linhas = grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText.Split('\n').Length).DefaultIfEmpty(1).Max();
            grid.ColumnHeadersHeight = Math.Max(grid.ColumnHeadersHeight, linhas * grid.Font.Height + 8);
        }

        /// <summary>Stops the grid from drawing while its rows change, until EndUpdate.</summary>
        public static void BeginUpdate(this DataGridView grid)
        {
            grid.SuspendLayout();
        }

        public static void EndUpdate(this DataGridView grid)
        {
            grid.ResumeLayout();
            grid.Refresh();
        }

        public static List<int> SelectedIndexes(this DataGridView grid)
        {
            return grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToList();
        }

        /// <summary>Selects the rows of the indexes that the grid still has.</summary>
        public static void SelectRows(this DataGridView grid, List<int> indices)
        {
            grid.ClearSelection();
            foreach (var indice in indices.Where(i => i >= 0 && i < grid.RowCount)) grid.Rows[indice].Selected = true;
        }

        /// <summary>Makes the cell the current one.</summary>
        public static void SelectCell(this DataGridView grid, int coluna, int linha)
        {
            if (linha < 0 || linha >= grid.RowCount || coluna < 0 || coluna >= grid.ColumnCount) return;
            grid.CurrentCell = grid.Rows[linha].Cells[coluna];
        }

        public static void SelectRow(this DataGridView grid, int indice)
        {
            if (indice < 0 || indice >= grid.RowCount) return;
            grid.ClearSelection();
            grid.Rows[indice].Selected = true;
            grid.CurrentCell = grid.Rows[indice].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
        }

        /// <summary>Puts the selected cells on the clipboard, a line a row and a tab between cells.</summary>
        public static void Copy(this DataGridView grid)
        {
            var conteudo = grid.GetClipboardContent();
            if (conteudo != null) Clipboard.SetDataObject(conteudo);
        }

        /// <summary>Writes the clipboard's text (a line a row, a tab between cells) into the cells from the current one on, leaving out read-only cells.
        /// Each text becomes the type of the cell's value: Mono's bound cells report Object as their ValueType.</summary>
        public static void Paste(this DataGridView grid)
        {
            if (grid.CurrentCell == null) return;
            var colunas = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var primeiraColuna = colunas.IndexOf(grid.CurrentCell.OwningColumn);
            var linhas = Clipboard.GetText().TrimEnd('\r', '\n').Split('\n');
            for (var i = 0; i < linhas.Length && grid.CurrentCell.RowIndex + i < grid.RowCount; i++)
            {
                var textos = linhas[i].TrimEnd('\r').Split('\t');
                for (var j = 0; j < textos.Length && primeiraColuna + j < colunas.Count; j++)
                {
                    var celula = grid.Rows[grid.CurrentCell.RowIndex + i].Cells[colunas[primeiraColuna + j].Index];
                    if (celula.ReadOnly) continue;
                    var tipo = celula.Value == null || celula.Value is DBNull ? celula.ValueType ?? typeof(string) : celula.Value.GetType();
                    try { celula.Value = Convert.ChangeType(textos[j].Trim(), tipo); }
                    catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { }
                }
            }
        }
    }
}
