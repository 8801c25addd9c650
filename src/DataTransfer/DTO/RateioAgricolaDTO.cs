using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>An agricultural allocation: the balances of its origins split over the crop fields ticked, by area (optionally for a production stage).</summary>
    public class RateioAgricolaDTO
    {
        public int IdAnoAgricola { get; set; }
        public DateTime DataReferencia { get; set; }
        public decimal ValorTotalARatear { get; set; }
        public List<Origem> Origens { get; set; }
        public int? IdEtapaDeProducao { get; set; }
        public List<int> IdsLavouras { get; set; }

        public class Origem
        {
            public int IdEmpresa { get; set; }
            public int IdCentroDeCusto { get; set; }
            public int IdConta { get; set; }
            public decimal ValorARatear { get; set; }
        }
    }
}
