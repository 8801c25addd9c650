using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The tree of the cost activations: each branch a company, a crop year and a crop that has crop fields.</summary>
    public class ArvoreDeAtivacoesDeCustosAgricolasDTO
    {
        public List<Ramo> Ramos { get; set; }

        public class Ramo
        {
            public int IdEmpresa { get; set; }
            public string NomeDaEmpresa { get; set; }
            public int IdAnoAgricola { get; set; }
            public string AnoFormatado { get; set; }
            public int IdCultura { get; set; }
            public string NomeDaCultura { get; set; }
        }
    }
}
