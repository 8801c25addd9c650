/*
 * Holds the trial balance's filter for a crop year and copies it. Clona creates an empty filter
 * and hands it to Copia, which copies each field from origem to destino.
 */
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroDoBalancetePorAnoAgricolaDTO
    {
        public int IdAnoAgricola { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public int IdGrau { get; set; }
        public string CriterioDeApuracaoDoResultado { get; set; }
        public bool IncluirContasSemSaldo { get; set; }
        public bool IncluirEncerramentoDeExercicio { get; set; }

        public FiltroDoBalancetePorAnoAgricolaDTO Clona()
        {
            var copia = new FiltroDoBalancetePorAnoAgricolaDTO();
            Copia(this, copia);
            return copia;
        }

        public static void Copia(FiltroDoBalancetePorAnoAgricolaDTO origem, FiltroDoBalancetePorAnoAgricolaDTO destino)
        {
            destino.IdAnoAgricola = origem.IdAnoAgricola;
            // The destination gets a new list holding the origin's ids, or an empty one when the
            // origin's is null, so changing one filter's companies never changes the other's.
            destino.IdsEmpresas = new List<int>(origem.IdsEmpresas ?? new List<int>());
            destino.IdGrau = origem.IdGrau;
            destino.CriterioDeApuracaoDoResultado = origem.CriterioDeApuracaoDoResultado;
            destino.IncluirContasSemSaldo = origem.IncluirContasSemSaldo;
            destino.IncluirEncerramentoDeExercicio = origem.IncluirEncerramentoDeExercicio;
        }
    }
}
