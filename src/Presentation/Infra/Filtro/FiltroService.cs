using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Domain.selectable;
using Infra.Type;

namespace Presentation.Infra.Filtro
{
    /// <summary>Column auto-filter over a list: per column, the values whose rows stay visible.</summary>
    public class FiltroService<T>
    {
        protected List<T> originalData;
        protected readonly Dictionary<string, SelectableList> opcoes = new Dictionary<string, SelectableList>();

        public FiltroService() : this(Enumerable.Empty<T>()) { }

        public FiltroService(IEnumerable<T> dados)
        {
            originalData = dados.ToList();
            FilteredData = originalData;
        }

        /// <summary>The column's filter: the options of its values, those not selected hidden.</summary>
        public class Filtro
        {
            public string Coluna { get; set; }
            public SelectableList Opcoes { get; set; }
        }

        /// <summary>The columns' filters; set them back after OriginalData changes to keep them.</summary>
        public List<Filtro> Filtros
        {
            get { return opcoes.Select(o => new Filtro { Coluna = o.Key, Opcoes = o.Value }).ToList(); }
            set
            {
                opcoes.Clear();
                foreach (var filtro in value) opcoes[filtro.Coluna] = filtro.Opcoes;
                ApplyFilters();
            }
        }

        /// <summary>The rows filtered; setting it filters them again.</summary>
        public IEnumerable<T> OriginalData
        {
            get { return originalData; }
            set { ReplaceOriginalData(value.ToList()); }
        }

        public IEnumerable<T> FilteredData { get; private set; }

        public void ReplaceOriginalData(List<T> dados)
        {
            originalData = dados;
            ApplyFilters();
        }

        public bool IsFiltered(string coluna)
        {
            return opcoes.TryGetValue(coluna, out var lista) && lista.Any(o => !o.Selected);
        }

        /// <summary>The column's options; the caller edits them in place and then calls ApplyFilters.</summary>
        public SelectableList GetOptions(string coluna)
        {
            var valores = originalData.Select(item => valor(item, coluna)).Distinct().OrderBy(v => v).ToList();
            opcoes.TryGetValue(coluna, out var atuais);
            var lista = new SelectableList();
            lista.AddRange(valores.Select(v => new SelectableItem { Caption = v, Selected = atuais?.FirstOrDefault(o => o.Caption == v)?.Selected ?? true }));
            return opcoes[coluna] = lista;
        }

        public void ApplyFilters()
        {
            FilteredData = originalData.Where(item => opcoes.All(o => !o.Value.Any(opcao => !opcao.Selected && opcao.Caption == valor(item, o.Key)))).ToList();
        }

        private static string valor(T item, string coluna)
        {
            return Convert.ToString(TypeDescriptor.GetProperties(typeof(T)).Find(coluna, true)?.GetValue(item)) ?? string.Empty;
        }
    }
}
