using System.Collections.Generic;

namespace Constants.Constants
{
    /// <summary>What a budget covers besides its companies: business units or cost centres.</summary>
    public static class AbrangenciasDeOrcamentos
    {
        public static List<string> Abrangencias { get { return new List<string> { "Por unidade de negócio", "Por centro de custo" }; } }
    }
}
