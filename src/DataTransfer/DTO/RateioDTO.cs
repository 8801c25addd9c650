using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>A mixed allocation: the balances of the origin accounts of one cost centre split over cost centres and service contracts, in the percentages given.</summary>
    public class RateioDTO
    {
        public DateTime DataDeReferencia { get; set; }
        public int IdAnoAgricola { get; set; }
        public int IdEmpresa { get; set; }
        public int IdCentroDeCustos { get; set; }
        public int? IdUnidadeDeNegocio { get; set; }
        public List<Origem> Origens { get; set; }
        public List<Destino> Destinos { get; set; }

        public enum TipoDeDestino
        {
            CentroDeCustos,
            ContratoDeServicos
        }

        public class Origem
        {
            public int IdContaContabil { get; set; }
            public decimal ValorARatear { get; set; }
        }

        public class Destino
        {
            public int IdDestino { get; set; }
            public int IdUnidadeDeNegocio { get; set; }
            public TipoDeDestino TipoDeDestino { get; set; }
            public decimal Percentagem { get; set; }
        }
    }
}
