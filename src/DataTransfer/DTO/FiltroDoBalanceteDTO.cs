/*
 * Carries the trial balance's options with no behaviour of its own. Both dates are nullable, so
 * either end of the period can be sent with no value at all.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The trial balance's filter.</summary>
    public class FiltroDoBalanceteDTO
    {
        public int IdGrau { get; set; }
        public DateTime? DataInicial { get; set; }
        public DateTime? DataFinal { get; set; }
        public bool IncluirContasSemSaldo { get; set; }
        public bool IncluirEncerramentoDeExercicio { get; set; }
        public string CriterioDeApuracaoDoResultado { get; set; }
        public List<int> IdsEmpresas { get; set; }
    }
}
