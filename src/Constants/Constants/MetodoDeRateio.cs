/*
 * Two lists of allocation methods, the general ones and those for allocation by contract; each
 * read builds a new list.
 */
using System.Collections.Generic;

namespace Constants.Constants
{
    /// <summary>How an allocation splits its balance.</summary>
    public static class MetodoDeRateio
    {
        public static List<string> Metodos { get { return new List<string> { "Capacidade", "Produção", "Percentagem" }; } }
        public static List<string> MetodosRateioPorContrato { get { return new List<string> { "Percentagem", "Faturamento" }; } }
    }
}
