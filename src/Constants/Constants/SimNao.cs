/*
 * Yes/no choices ("Sim", "Não"), as a new list each read.
 */
using System.Collections.Generic;

namespace Constants.Constants
{
    public static class SimNao
    {
        public static List<string> Opcoes { get { return new List<string> { "Sim", "Não" }; } }
    }
}
