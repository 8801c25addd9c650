using System.Collections.Generic;

namespace Domain.selectable
{
    /// <summary>Makes a list to tick from records that have an Id and a Nome (a crop year its AnoFormatado); from plain texts, numbered in order.</summary>
    public class ExtendedSelectableListFactory
    {
        public ExtendedSelectableList Create<T>(IEnumerable<T> itens) => Create(itens, null);

        public ExtendedSelectableList Create<T>(IEnumerable<T> itens, List<int> selecionados)
        {
            var fabrica = new SelectableItemFactory();
            var lista = new ExtendedSelectableList();
            foreach (var item in itens)
            {
                var novo = fabrica.Cria(item, lista.Count);
                novo.Selected = selecionados?.Contains(novo.Id) ?? false;
                lista.Add(novo);
            }
            return lista;
        }
    }
}
