using System.Collections.Generic;
using Presentation.Infra.Filtro;

namespace Facilities.classes
{
    /// <summary>The column auto-filter under the name some view models use: the same as FiltroService.</summary>
    public class FilterManager<T> : FiltroService<T>
    {
        public FilterManager(IEnumerable<T> dados) : base(dados) { }
    }
}
