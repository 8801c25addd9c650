using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>An allocation by cost centre: the balances of its origins split over the destination cost centres by capacity, production or the percentages given.</summary>
    public class RateioPorCentroDeCustoDTO
    {
        public int IdAnoAgricola { get; set; }
        public DateTime DataReferencia { get; set; }
        public decimal ValorTotalARatear { get; set; }
        public string Metodo { get; set; }
        public List<Origem> Origens { get; set; }
        public List<int> IdsCentrosDeCustosDeDestino { get; set; }
        public Dictionary<int, decimal> Percentagens { get; set; }

        public class Origem
        {
            public int IdEmpresa { get; set; }
            public int IdCentroDeCusto { get; set; }
            public int IdConta { get; set; }
            public decimal ValorARatear { get; set; }
        }
    }
}
