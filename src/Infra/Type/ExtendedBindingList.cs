using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace Infra.Type
{
    /// <summary>A binding list that can be searched by text and sorted by property; the search shows a part of its items and keeps the rest.
    /// Its columns are the properties of T, whatever the type of its first item (Mono's grids otherwise take that item's).</summary>
    public class ExtendedBindingList<T> : BindingList<T>, ITypedList
    {
        private List<T> todos = new List<T>();
        private string textoDaBusca;
        private string propriedadeDeOrdenacao;
        private bool isDecrescente;
        private bool isExibindo;
        private int linhasFixas;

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

        public ExtendedBindingList() { }

        public ExtendedBindingList(IEnumerable<T> itens)
        {
            Replace(itens);
        }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            return TypeDescriptor.GetProperties(typeof(T));
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return typeof(T).Name;
        }

        public int LastIndex { get { return Count - 1; } }

        public void Add(IEnumerable<T> itens)
        {
            foreach (var item in itens.ToList()) Add(item);
        }

        public void RemoveItem(T item)
        {
            Remove(item);
        }

        public void AddItem(T item)
        {
            Add(item);
        }

        public void InsertNewItem(int indice, T item)
        {
            Insert(indice, item);
        }

        public void Search(string texto) => Search(texto, 0);

        /// <summary>Shows the items that hold the text; the last <paramref name="linhasFixas"/> items (totals) always stay, at the end.</summary>
        public void Search(string texto, int linhasFixas)
        {
            textoDaBusca = texto;
            this.linhasFixas = linhasFixas;
            exibe(filtra());
        }

        public void Sort(string propriedade) => Sort(propriedade, 0);

        /// <summary>Sorts by the property, in the direction asked; the last <paramref name="linhasFixas"/> items (totals) stay at the end.</summary>
        public void Sort(string propriedade, ListSortDirection direcao, int linhasFixas = 0)
        {
            isDecrescente = direcao == ListSortDirection.Ascending;
            propriedadeDeOrdenacao = propriedade;
            Sort(propriedade, linhasFixas);
        }

        /// <summary>Sorts by the property; sorting again by the same property reverses the order. The last <paramref name="linhasFixas"/> items (totals) stay at the end.</summary>
        public void Sort(string propriedade, int linhasFixas)
        {
            var descritor = TypeDescriptor.GetProperties(typeof(T)).Find(propriedade, true);
            if (descritor == null) return;
            isDecrescente = propriedade == propriedadeDeOrdenacao && !isDecrescente;
            propriedadeDeOrdenacao = propriedade;
            this.linhasFixas = linhasFixas;
            var ordenaveis = todos.Take(Math.Max(todos.Count - linhasFixas, 0));
            ordenaveis = isDecrescente ? ordenaveis.OrderByDescending(i => descritor.GetValue(i)) : ordenaveis.OrderBy(i => descritor.GetValue(i));
            todos = ordenaveis.Concat(fixas()).ToList();
            exibe(filtra());
        }

        protected override void InsertItem(int index, T item)
        {
            if (!isExibindo) todos.Insert(index < Count ? todos.IndexOf(this[index]) : todos.Count, item);
            base.InsertItem(index, item);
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
            return todos.Take(Math.Max(todos.Count - linhasFixas, 0))
                .Where(item => propriedades.Any(p => Convert.ToString(p.GetValue(item))?.IndexOf(textoDaBusca.Trim(), StringComparison.CurrentCultureIgnoreCase) >= 0))
                .Concat(fixas());
        }

        private IEnumerable<T> fixas()
        {
            return todos.Skip(Math.Max(todos.Count - linhasFixas, 0));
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
