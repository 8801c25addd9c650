/*
 * The input of a livestock allocation: the balances to split, the method and the destinations (a
 * location, optionally a lot, cost centre or business unit) with their percentages.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>A livestock allocation: the balances of its origins split over the locations and lots chosen, in their percentages.</summary>
    public class RateioPecuarioDTO
    {
        public int IdAnoAgricola { get; set; }
        public DateTime DataReferencia { get; set; }
        public decimal ValorTotalARatear { get; set; }
        public string Metodo { get; set; }
        /// <summary>
        /// Neither list has an initializer, so both are null until assigned.
        /// </summary>
        public List<OrigemDTO> Origens { get; set; }
        public List<DestinoDTO> Destinos { get; set; }

        public class OrigemDTO
        {
            public int IdEmpresa { get; set; }
            public int IdCentroDeCusto { get; set; }
            public int IdConta { get; set; }
            public decimal ValorARatear { get; set; }
        }

        public class DestinoDTO
        {
            public int IdLocal { get; set; }
            /// <summary>
            /// Only IdLocal is always present; a destination may name no lot, no cost centre and no
            /// business unit.
            /// </summary>
            public int? IdLote { get; set; }
            public int? IdCentroDeCusto { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            public decimal Percentagem { get; set; }
        }
    }
}
