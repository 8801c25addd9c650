using System.Collections.Generic;
using Domain.selectable;
using Domain.service;
using Presentation.Infra.Filtro;

namespace Facilities.classes
{
    /// <summary>The column auto-filter under the name some view models use: FiltroService, and a copy of it to edit before applying.</summary>
    public class FilterManager<T> : FiltroService<T>
    {
        public FilterManager() { }

        public FilterManager(IEnumerable<T> dados) : base(dados) { }

        /// <summary>An item added to the data, filtered as the others.</summary>
        public void Add(T item)
        {
            originalData.Add(item);
            ApplyFilters();
        }

        public FilterManager<T> Clone()
        {
            var copia = new FilterManager<T>(originalData);
            Copy(this, copia);
            return copia;
        }

        /// <summary>The target filters as the source does.</summary>
        public static void Copy(FilterManager<T> origem, FilterManager<T> destino)
        {
            destino.opcoes.Clear();
            foreach (var opcao in origem.opcoes) destino.opcoes[opcao.Key] = CloneObject<SelectableList>.Clone(opcao.Value);
            destino.ApplyFilters();
        }
    }
}
