using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The filter of the result by field plot: the crop year and crop, and the farms and plots when their filters are on.</summary>
    public class FiltroDeResultadoPorTalhaoDTO
    {
        public int IdAnoAgricola { get; set; }
        public int IdCultura { get; set; }
        public bool IsFiltrarFazendas { get; set; }
        public List<int> IdsFazendas { get; set; }
        public bool IsFiltrarTalhoes { get; set; }
        public List<int> IdsTalhoes { get; set; }

        public FiltroDeResultadoPorTalhaoDTO Clona()
        {
            var clone = new FiltroDeResultadoPorTalhaoDTO();
            Copia(this, clone);
            return clone;
        }

        public static void Copia(FiltroDeResultadoPorTalhaoDTO origem, FiltroDeResultadoPorTalhaoDTO destino) => Copias.CopiaPropriedades(origem, destino);
    }
}
