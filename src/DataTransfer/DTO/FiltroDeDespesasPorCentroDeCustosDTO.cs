using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The filter of the expenses by cost centre: the twelve months up to DataFinal, the companies and cost centres, with or without the allocation entries.</summary>
    public class FiltroDeDespesasPorCentroDeCustosDTO
    {
        public bool IncluirRateios;
        public DateTime DataFinal { get; set; }
        public List<int> IdsEmpresas { get; set; }
        public List<int> IdsCentrosDeCustos { get; set; }
    }
}
