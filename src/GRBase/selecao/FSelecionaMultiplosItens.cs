/*
 * Shows a list's captions with ticks taken from Selected, and on OK writes the ticks back to
 * Selected.
 */
using System.Windows.Forms;
using Domain.selectable;

namespace GRBase.selecao
{
    /// <summary>Ticks items of a list; with isToCheckAll a box above it ticks or clears them all.</summary>
    public class FSelecionaMultiplosItens : FSelecao
    {
        private readonly ExtendedSelectableList itens;
        private readonly CheckedListBox lista = new CheckedListBox { Name = "lista", CheckOnClick = true };

        public FSelecionaMultiplosItens(string titulo, ExtendedSelectableList itens, bool isToCheckAll) : base(titulo, 360, 360)
        {
            this.itens = itens;
            Adiciona(lista);
            foreach (var item in itens) lista.Items.Add(item.Caption, item.Selected);
            // Without isToCheckAll the dialog has only the list.
            if (!isToCheckAll) return;
            var ckTodos = new CheckBox { Name = "ckTodos", Text = "Marcar / desmarcar todos", Dock = DockStyle.Top };
            ckTodos.Click += (s, e) =>
            {
                // If any item is unticked, all get ticked; only when all are ticked are they
                // cleared. For example, 3 of 5 ticked gives all 5 ticked.
                var marcar = lista.CheckedItems.Count < lista.Items.Count;
                for (var i = 0; i < lista.Items.Count; i++) lista.SetItemChecked(i, marcar);
            };
            Controls.Add(ckTodos);
            ckTodos.BringToFront();
            // The list goes in front after the box, so the Top box and the bottom buttons are
            // docked first and the list fills the rest.
            lista.BringToFront();
        }

        protected override bool Aceita()
        {
            // List rows were added in item order, so index i is the same item in both.
            for (var i = 0; i < itens.Count; i++) itens[i].Selected = lista.GetItemChecked(i);
            return true;
        }
    }
}
