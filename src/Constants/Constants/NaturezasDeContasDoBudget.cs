using System.Collections.Generic;

namespace Constants.Constants
{
    /// <summary>The natures of a budget account: what comes in, what goes out, or a figure shown for reference.</summary>
    public static class NaturezasDeContasDoBudget
    {
        public static List<string> Naturezas { get { return new List<string> { "CREDORA", "DEVEDORA", "INDICADOR" }; } }
    }
}
