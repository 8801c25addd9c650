using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The filter of the expenses by crop year and cost centre: the years and cost centres, when their filters are on.</summary>
    public class FiltroDeDespesasPorAnoECentroDeCustosDTO
    {
        public bool IsFiltrarAnosAgricolas { get; set; }
        public List<int> IdsAnosAgricolas { get; set; }
        public bool IsFiltrarCentrosDeCustos { get; set; }
        public List<int> IdsCentrosDeCustos { get; set; }

        public FiltroDeDespesasPorAnoECentroDeCustosDTO Clona()
        {
            var clone = new FiltroDeDespesasPorAnoECentroDeCustosDTO();
            Copia(this, clone);
            return clone;
        }

        public static void Copia(FiltroDeDespesasPorAnoECentroDeCustosDTO origem, FiltroDeDespesasPorAnoECentroDeCustosDTO destino) => Copias.CopiaPropriedades(origem, destino);
    }
}
