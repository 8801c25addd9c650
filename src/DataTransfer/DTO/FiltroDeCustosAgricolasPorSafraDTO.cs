using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The filter of the crop costs by crop year: the crop, and the years and farms when their filters are on.</summary>
    public class FiltroDeCustosAgricolasPorSafraDTO
    {
        public int IdCultura { get; set; }
        public bool IsFiltrarAnosAgricolas { get; set; }
        public List<int> IdsAnosAgricolas { get; set; }
        public bool IsFiltrarFazendas { get; set; }
        public List<int> IdsFazendas { get; set; }

        public FiltroDeCustosAgricolasPorSafraDTO Clona()
        {
            var clone = new FiltroDeCustosAgricolasPorSafraDTO();
            Copia(this, clone);
            return clone;
        }

        public static void Copia(FiltroDeCustosAgricolasPorSafraDTO origem, FiltroDeCustosAgricolasPorSafraDTO destino) => Copias.CopiaPropriedades(origem, destino);
    }
}
