using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Infra.TypeExtension
{
    public static class MyString
    {
        /// <summary>The texts joined by the separator.</summary>
        public static string FromList(this IEnumerable<string> textos, string separador)
        {
            return string.Join(separador, textos);
        }

        /// <summary>The texts joined by a comma and a space.</summary>
        public static string ToSeparatedString(this IEnumerable<string> textos)
        {
            return string.Join(", ", textos);
        }

        /// <summary>The text repeated the number of times.</summary>
        public static string Repeat(int vezes, string texto)
        {
            return string.Concat(Enumerable.Repeat(texto, System.Math.Max(vezes, 0)));
        }

        /// <summary>A number written in the current culture; 0 when there is none.</summary>
        public static decimal ToDecimal(this string texto)
        {
            return decimal.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out var numero) ? numero : 0;
        }

        /// <summary>The digits of a CNPJ or CPF, without its dots, slashes, dashes and spaces.</summary>
        public static string DesformataCnpjCpf(this string texto)
        {
            return new string((texto ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        /// <summary>Whether the text is a whole number greater than zero.</summary>
        public static bool IsPositiveInt(this string texto)
        {
            return int.TryParse(texto, NumberStyles.None, CultureInfo.InvariantCulture, out var numero) && numero > 0;
        }

        /// <summary>A whole number written with or without group separators ("1.234" or "1,234"); 0 when there is none.</summary>
        public static int ToInt(this string texto)
        {
            return int.TryParse(texto?.Replace(".", "").Replace(",", ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out var numero) ? numero : 0;
        }
    
        /// <summary>The text, or an impossible date when it is empty (so that parsing it gives no date).</summary>
        public static string PreencheComDataInvalida(this string texto)
        {
            return string.IsNullOrWhiteSpace(texto) ? "00/00/0000" : texto;
        }

        /// <summary>Each word of the text with a capital initial ("SOJA SAFRA" → "Soja Safra").</summary>
        public static string CapitalizeAll(this string texto)
        {
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase((texto ?? string.Empty).ToLower());
        }

        /// <summary>The last characters of the text (all of it when it is shorter).</summary>
        public static string Right(this string texto, int tamanho)
        {
            return texto.Length <= tamanho ? texto : texto.Substring(texto.Length - tamanho);
        }

        /// <summary>The first characters of the text (all of it when it is shorter).</summary>
        public static string Left(this string texto, int tamanho)
        {
            return texto.Length <= tamanho ? texto : texto.Substring(0, tamanho);
        }
    }
}
