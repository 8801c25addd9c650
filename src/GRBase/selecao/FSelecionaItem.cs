/*
 * Shows a list's items by Caption and returns the one chosen on OK or double-click. The first item
 * marked Selected comes highlighted.
 */
using System.Linq;
using System.Windows.Forms;
using Domain.selectable;

namespace GRBase.selecao
{
    /// <summary>Chooses one item of a list (the one marked Selected comes chosen).</summary>
    public class FSelecionaItem : FSelecao
    {
        private readonly ExtendedSelectableList itens;
        private readonly ListBox lista = new ListBox { Name = "lista", DisplayMember = "Caption" };

        public SelectableItem ItemSelecionado { get; private set; }

        public FSelecionaItem(string titulo, ExtendedSelectableList itens) : base(titulo, 360, 360)
        {
            this.itens = itens;
            Adiciona(lista);
            lista.Items.AddRange(itens.Cast<object>().ToArray());
            // If no item is marked Selected, nothing is highlighted.
            lista.SelectedItem = itens.FirstOrDefault(i => i.Selected);
            lista.DoubleClick += (s, e) => confirma();
        }

        protected override bool Aceita()
        {
            // With nothing highlighted this returns false, so OK leaves the dialog open.
            ItemSelecionado = lista.SelectedItem as SelectableItem;
            return ItemSelecionado != null;
        }
    }
}
