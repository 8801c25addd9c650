/*
 * Normalizes each date as it is set, so the period always covers whole months. Order, length and
 * bounds are checked only when Valida is called, which throws an exception carrying a message for
 * the user on the first rule broken.
 */
using System;
using GRBase.viewModel;

namespace GRBase.cadastro.ViewModels
{
    /// <summary>A period of whole months: from the first day of its initial month to the last day of its final one, at most
    /// NumeroMaximoDeMeses long (0: no limit) and, when they are given, within DataMinima and DataMaxima.</summary>
    public class PeriodoEmMesesViewModel : VmBase
    {
        private DateTime dataInicial;
        private DateTime dataFinal;

        public DateTime DataInicial
        {
            get => dataInicial;
            // Snaps to day 1, so the 17th of a month becomes the 1st.
            set { dataInicial = new DateTime(value.Year, value.Month, 1); notify(); }
        }

        public DateTime DataFinal
        {
            get => dataFinal;
            // Goes to day 1, forward one month, then back one day, which gives the month's last
            // day: any day of February in a leap year becomes the 29th.
            set { dataFinal = new DateTime(value.Year, value.Month, 1).AddMonths(1).AddDays(-1); notify(); }
        }

        public int NumeroMaximoDeMeses { get; }
        public DateTime? DataMinima { get; }
        public DateTime? DataMaxima { get; }

        /// <summary>
        /// Counts both end months: March to May of one year gives 0*12 + 5 - 3 + 1 = 3, and
        /// November to February of the next gives 1*12 + 2 - 11 + 1 = 4.
        /// </summary>
        public int NumeroDeMeses => (DataFinal.Year - DataInicial.Year) * 12 + DataFinal.Month - DataInicial.Month + 1;

        public PeriodoEmMesesViewModel(DateTime dataInicial, DateTime dataFinal, int numeroMaximoDeMeses, DateTime? dataMinima = null, DateTime? dataMaxima = null)
        {
            DataInicial = dataInicial;
            DataFinal = dataFinal;
            NumeroMaximoDeMeses = numeroMaximoDeMeses;
            DataMinima = dataMinima;
            DataMaxima = dataMaxima;
        }

        public void Valida()
        {
            if (DataInicial > DataFinal) throw new Exception("Mês inicial superior ao final!");
            // A maximum of 0 skips the length check.
            if (NumeroMaximoDeMeses > 0 && NumeroDeMeses > NumeroMaximoDeMeses) throw new Exception($"O período não pode ser superior a {NumeroMaximoDeMeses} meses!");
            // Compares months rather than dates, so DataFinal, which sits on its month's last day,
            // does not exceed a DataMaxima set on an earlier day of that same month.
            Func<DateTime, int> mes = data => data.Year * 12 + data.Month;
            if ((DataMinima.HasValue && mes(DataInicial) < mes(DataMinima.Value)) || (DataMaxima.HasValue && mes(DataFinal) > mes(DataMaxima.Value)))
                throw new Exception($"O período deve estar entre {DataMinima:MM/yyyy} e {DataMaxima:MM/yyyy}!");
        }
    }
}
