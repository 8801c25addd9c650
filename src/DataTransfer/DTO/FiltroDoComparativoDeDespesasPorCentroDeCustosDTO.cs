using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The filter of the comparison of expenses by cost centre: the crop year, and the cost centres when their filter is on.</summary>
    public class FiltroDoComparativoDeDespesasPorCentroDeCustosDTO
    {
        public int IdAnoAgricola { get; set; }
        public bool IsFiltrarCentrosDeCustos { get; set; }
        public List<int> IdsCentrosDeCustos { get; set; }

        public FiltroDoComparativoDeDespesasPorCentroDeCustosDTO Clona()
        {
            var clone = new FiltroDoComparativoDeDespesasPorCentroDeCustosDTO();
            Copia(this, clone);
            return clone;
        }

        public static void Copia(FiltroDoComparativoDeDespesasPorCentroDeCustosDTO origem, FiltroDoComparativoDeDespesasPorCentroDeCustosDTO destino) => Copias.CopiaPropriedades(origem, destino);
    }
}
