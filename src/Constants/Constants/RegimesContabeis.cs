using System.Collections.Generic;

namespace Constants.Constants
{
    /// <summary>The bases of the accounting reports: accrual (competência) or cash (caixa).</summary>
    public static class RegimesContabeis
    {
        public static List<string> Regimes { get { return new List<string> { "Competência", "Caixa" }; } }
    }
}
