/*
 * Kinds of cost centre, productive or not, as a fresh list.
 */
using System.Collections.Generic;

namespace Constants.Constants
{
    public static class TiposDeCentrosDeCustos
    {
        public static List<string> Tipos { get { return new List<string> { "Produtivo", "Não Produtivo" }; } }
    }
}
