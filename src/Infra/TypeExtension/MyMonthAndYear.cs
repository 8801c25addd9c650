/*
 * Holds a year and month taken from a date or a six-character yyyyMM text, and writes them back in
 * that zero-padded form.
 */
using System;

namespace Infra.TypeExtension
{
    /// <summary>A month of a year, written "yyyyMM".</summary>
    public class MyMonthAndYear
    {
        public int Year { get; }
        public int Month { get; }

        public MyMonthAndYear(DateTime data)
        {
            Year = data.Year;
            Month = data.Month;
        }

        public MyMonthAndYear(string anoEMes)
        {
            // Text shorter than six characters throws from Substring; non-digits throw
            // FormatException.
            Year = Convert.ToInt32(anoEMes.Substring(0, 4));
            Month = Convert.ToInt32(anoEMes.Substring(4, 2));
        }

        public override string ToString()
        {
            return $"{Year:0000}{Month:00}";
        }
    }
}
