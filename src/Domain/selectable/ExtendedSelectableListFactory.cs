using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Domain.selectable
{
    /// <summary>Makes a list to tick from records that have an Id and a Nome.</summary>
    public class ExtendedSelectableListFactory
    {
        public ExtendedSelectableList Create<T>(IEnumerable<T> itens, List<int> selecionados)
        {
            var propriedades = TypeDescriptor.GetProperties(typeof(T));
            var lista = new ExtendedSelectableList();
            foreach (var item in itens)
            {
                var id = Convert.ToInt32(propriedades["Id"].GetValue(item));
                lista.Add(new SelectableItem { Id = id, Caption = Convert.ToString(propriedades["Nome"].GetValue(item)), Selected = selecionados?.Contains(id) ?? false });
            }
            return lista;
        }
    }
}
