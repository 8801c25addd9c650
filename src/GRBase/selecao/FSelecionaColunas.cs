/*
 * Lists a grid's headed columns as check boxes, ticked for the visible ones. On OK it writes
 * visibility back to the columns and saves the grid's column preferences under the screen name.
 */
using System.Linq;
using System.Windows.Forms;
using Facilities.classes;

namespace GRBase.selecao
{
    /// <summary>Ticks the columns of a grid that the screen shows, and keeps the choice for the screen.</summary>
    public class FSelecionaColunas : FSelecao
    {
        private readonly string nomeDaTela;
        private readonly DataGridViewColumn[] colunas;
        private readonly CheckedListBox lista = new CheckedListBox { Name = "lista", CheckOnClick = true };

        public FSelecionaColunas(string nomeDaTela, DataGridViewColumnCollection colunas) : base("Colunas", 300, 400)
        {
            this.nomeDaTela = nomeDaTela;
            // Headerless columns are left out, and the rest follow display order, so list index i
            // matches colunas[i].
            this.colunas = colunas.Cast<DataGridViewColumn>().Where(c => !string.IsNullOrEmpty(c.HeaderText)).OrderBy(c => c.DisplayIndex).ToArray();
            Adiciona(lista);
            foreach (var coluna in this.colunas) lista.Items.Add(coluna.HeaderText.Replace("\n", " "), coluna.Visible);
        }

        protected override bool Aceita()
        {
            for (var i = 0; i < colunas.Length; i++) colunas[i].Visible = lista.GetItemChecked(i);
            // Reaches the grid through the first column, so at least one column must have a
            // header.
            PreferenciasDeColunasCache.SalvaPreferencias(nomeDaTela, colunas[0].DataGridView.Columns);
            return true;
        }
    }
}
