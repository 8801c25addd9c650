using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The expenses of a crop year by account, the cost centres side by side (at most 20); Valores one a cost centre, in the order of CentrosDeCustos.</summary>
    public class ComparativoDeDespesasPorCentroDeCustosDTO
    {
        public List<CentroDeCustoDTO> CentrosDeCustos { get; set; }
        public List<GrupoContabilDTO> GruposContabeis { get; set; }

        public class CentroDeCustoDTO
        {
            public int Sequencia { get; set; }
            public int IdCentroDeCusto { get; set; }
            public string Nome { get; set; }
        }

        public class GrupoContabilDTO
        {
            public int Id { get; set; }
            public string Nome { get; set; }
            public List<ContaContabilDTO> Contas { get; set; }
        }

        public class ContaContabilDTO
        {
            public int Id { get; set; }
            public string Nome { get; set; }
            public int? CodigoReduzido { get; set; }
            public List<decimal> Valores { get; set; }
        }
    }
}
