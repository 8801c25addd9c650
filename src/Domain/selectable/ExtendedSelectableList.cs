using System.Collections.Generic;
using System.Linq;
using Infra.Type;

namespace Domain.selectable
{
    /// <summary>A list of items to tick (companies, years, …), each with its id.</summary>
    public class ExtendedSelectableList : ExtendedBindingList<SelectableItem>
    {
        public List<int> SelectedIds()
        {
            return this.Where(i => i.Selected).Select(i => i.Id).ToList();
        }

        /// <summary>Ticks all the items, or none when all are ticked.</summary>
        public void ComuteSelection()
        {
            ApplySelection(this.Any(i => !i.Selected));
        }

        /// <summary>Ticks every item, or clears them all.</summary>
        public void ApplySelection(bool selecionado)
        {
            foreach (var item in this) item.Selected = selecionado;
            ResetBindings();
        }

        public void ApplySelectedIds(IEnumerable<int> ids)
        {
            var selecionados = new HashSet<int>(ids ?? Enumerable.Empty<int>());
            foreach (var item in this) item.Selected = selecionados.Contains(item.Id);
            ResetBindings();
        }
    }
}
