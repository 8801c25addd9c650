/*
 * Holds one crop-year crop-costs query: the crop, its cost centres, the currency and the ordering
 * and calculation choices. It clones itself through the shared reflection copy.
 */
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The filter of the crop costs of a crop year: the crop, its cost centres and the criteria.</summary>
    public class FiltroDeCustosAgricolasDTO
    {
        public int IdAnoAgricola { get; set; }
        public int IdCultura { get; set; }
        public List<int> IdsCentrosDeCustos { get; set; }
        public bool IncluirContasSemMovimentacao { get; set; }
        public string Ordem { get; set; }
        public string CriterioDeApuracao { get; set; }
        public string CriterioDeCalculoDaProducao { get; set; }
        public string Hierarquia { get; set; }
        public int IdMoeda { get; set; }

        public FiltroDeCustosAgricolasDTO Clona()
        {
            var clone = new FiltroDeCustosAgricolasDTO();
            Copia(this, clone);
            return clone;
        }

        /// <summary>
        /// IdsCentrosDeCustos is copied into a new list, and a null list stays null. The strings
        /// are shared, but strings cannot be changed in place.
        /// </summary>
        public static void Copia(FiltroDeCustosAgricolasDTO origem, FiltroDeCustosAgricolasDTO destino) => Copias.CopiaPropriedades(origem, destino);
    }
}
