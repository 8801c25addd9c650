using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The expenses by crop year (Anos, at most 20) of each cost centre, by group of accounts and account; Valores one a year, in the order of Anos.</summary>
    public class DespesasPorAnoECentroDeCustosDTO
    {
        public List<AnoAgricolaDTO> Anos { get; set; }
        public List<CentroDeCustosDTO> CentrosDeCustos { get; set; }

        public class AnoAgricolaDTO
        {
            public int Sequencia { get; set; }
            public int IdAnoAgricola { get; set; }
            public string AnoFormatado { get; set; }
        }

        public class CentroDeCustosDTO
        {
            public int Id { get; set; }
            public string Nome { get; set; }
            public List<GrupoContabilDTO> GruposContabeis { get; set; }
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
