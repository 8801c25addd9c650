using System;
using System.Globalization;

namespace Infra.TypeExtension
{
    public static class MyDate
    {
        private static readonly string[] formatos = { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yy", "d/M/yy", "ddMMyyyy", "ddMMyy" };

        /// <summary>A date typed as dd/MM/yyyy (or dd/MM/yy, or its digits only); DateTime.MinValue when it is not a date.</summary>
        public static DateTime FormatAndParse(string texto)
        {
            return DateTime.TryParseExact(texto?.Trim(), formatos, CultureInfo.InvariantCulture, DateTimeStyles.None, out var data) ? data : DateTime.MinValue;
        }
    }
}
