/*
 * Lines of business offered as choices; each read returns a new list.
 */
using System.Collections.Generic;

namespace Constants.Constants
{
    public static class Atividades
    {
        public static List<string> Itens { get { return new List<string> { "Agropecuária", "Agricultura", "Pecuária", "Comércio", "Indústria", "Serviços" }; } }
    }
}
