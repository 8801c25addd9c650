/*
 * Holds the on/off switches, chosen ids and period of the cost-activations filter, and clones
 * itself through the shared reflection copy.
 */
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The filter of the cost activations: companies, crop years, crops and period, each when its filter is on.</summary>
    public class FiltroDeAtivacoesDeCustosDTO
    {
        public bool IsFiltrarEmpresas { get; set; }
        public List<int> IdsEmpresas { get; set; }
        public bool IsFiltrarAnosAgricolas { get; set; }
        public List<int> IdsAnosAgricolas { get; set; }
        public bool IsFiltrarCulturas { get; set; }
        public List<int> IdsCulturas { get; set; }
        public bool IsFiltrarPeriodo { get; set; }
        public BasicPeriodoDTO Periodo { get; set; }

        public FiltroDeAtivacoesDeCustosDTO Clona()
        {
            var clone = new FiltroDeAtivacoesDeCustosDTO();
            Copia(this, clone);
            return clone;
        }

        /// <summary>
        /// Each id list is copied into a new list and a null list stays null. Periodo is assigned
        /// by reference, so a clone and its origin share one period object.
        /// </summary>
        public static void Copia(FiltroDeAtivacoesDeCustosDTO origem, FiltroDeAtivacoesDeCustosDTO destino) => Copias.CopiaPropriedades(origem, destino);
    }
}
