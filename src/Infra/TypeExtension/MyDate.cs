using System;
using System.Globalization;

namespace Infra.TypeExtension
{
    public static class MyDate
    {
        private static readonly string[] formatos = { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yy", "d/M/yy", "ddMMyyyy", "ddMMyy" };

        /// <summary>The last day of the month of the year.</summary>
        public static DateTime UltimoDiaDoMes(this int mes, int ano)
        {
            return new DateTime(ano, mes, DateTime.DaysInMonth(ano, mes));
        }

        /// <summary>How many months the period spans, the first and the last month both counted (January to December: 12).</summary>
        public static int DiferencaEmMeses(DateTime dataInicial, DateTime dataFinal)
        {
            return (dataFinal.Year - dataInicial.Year) * 12 + dataFinal.Month - dataInicial.Month + 1;
        }

        /// <summary>How many days go from the first date to the second.</summary>
        public static int DiferencaEmDias(DateTime dataInicial, DateTime dataFinal)
        {
            return (dataFinal.Date - dataInicial.Date).Days;
        }

        /// <summary>A date typed as dd/MM/yyyy (or dd/MM/yy, or its digits only); DateTime.MinValue when it is not a date.</summary>
        public static DateTime FormatAndParse(this string texto)
        {
            return ParseNull(texto) ?? DateTime.MinValue;
        }

        /// <summary>A date typed as dd/MM/yyyy (or dd/MM/yy, or its digits only); null when it is not a date.</summary>
        public static DateTime? ParseNull(this string texto)
        {
            return DateTime.TryParseExact(texto?.Trim(), formatos, CultureInfo.InvariantCulture, DateTimeStyles.None, out var data) ? data : (DateTime?)null;
        }
    }
}
