using System.Collections.Generic;
using System.Globalization;

namespace Infra.TypeExtension
{
    public static class MyString
    {
        /// <summary>The texts joined by the separator.</summary>
        public static string FromList(this IEnumerable<string> textos, string separador)
        {
            return string.Join(separador, textos);
        }

        /// <summary>A whole number written with or without group separators ("1.234" or "1,234"); 0 when there is none.</summary>
        public static int ToInt(this string texto)
        {
            return int.TryParse(texto?.Replace(".", "").Replace(",", ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out var numero) ? numero : 0;
        }
    }
}
