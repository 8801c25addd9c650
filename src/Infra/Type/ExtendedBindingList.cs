using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace Infra.Type
{
    /// <summary>A binding list that can be searched by text and sorted by property; the search shows a part of its items and keeps the rest.</summary>
    public class ExtendedBindingList<T> : BindingList<T>
    {
        private List<T> todos = new List<T>();
        private string textoDaBusca;
        private string propriedadeDeOrdenacao;
        private bool isDecrescente;
        private bool isExibindo;

        public void ClearAll()
        {
            Clear();
        }

        public void Replace(IEnumerable<T> itens)
        {
            var novos = itens.ToList();
            todos = novos;
            exibe(novos);
        }

        public void Search(string texto)
        {
            textoDaBusca = texto;
            exibe(filtra());
        }

        /// <summary>Sorts by the property; sorting again by the same property reverses the order.</summary>
        public void Sort(string propriedade)
        {
            var descritor = TypeDescriptor.GetProperties(typeof(T)).Find(propriedade, true);
            if (descritor == null) return;
            isDecrescente = propriedade == propriedadeDeOrdenacao && !isDecrescente;
            propriedadeDeOrdenacao = propriedade;
            todos = isDecrescente ? todos.OrderByDescending(i => descritor.GetValue(i)).ToList() : todos.OrderBy(i => descritor.GetValue(i)).ToList();
            exibe(filtra());
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (!isExibindo) todos.Add(item);
        }

        protected override void RemoveItem(int index)
        {
            if (!isExibindo) todos.Remove(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            if (!isExibindo) todos.Clear();
        }

        private IEnumerable<T> filtra()
        {
            if (string.IsNullOrWhiteSpace(textoDaBusca)) return todos;
            var propriedades = TypeDescriptor.GetProperties(typeof(T)).Cast<PropertyDescriptor>().ToList();
            return todos.Where(item => propriedades.Any(p => Convert.ToString(p.GetValue(item))?.IndexOf(textoDaBusca.Trim(), StringComparison.CurrentCultureIgnoreCase) >= 0));
        }

        private void exibe(IEnumerable<T> itens)
        {
            var lista = itens.ToList();
            var raiseListChangedEvents = RaiseListChangedEvents;
            isExibindo = true;
            RaiseListChangedEvents = false;
            try
            {
                Clear();
                foreach (var item in lista) Add(item);
            }
            finally
            {
                isExibindo = false;
                RaiseListChangedEvents = raiseListChangedEvents;
            }
            if (raiseListChangedEvents) ResetBindings();
        }
    }
}
