using System.Linq;

namespace Infra.Service
{
    public static class ValidadorDeCnpj
    {
        /// <summary>Whether the 14 digits are a CNPJ: not all the same, and both check digits right.</summary>
        public static bool Valida(string cnpj)
        {
            if (cnpj == null || cnpj.Length != 14 || !cnpj.All(char.IsDigit) || cnpj.Distinct().Count() == 1) return false;
            return DigitoVerificador(cnpj, 12, new[] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 }) && DigitoVerificador(cnpj, 13, new[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 });
        }

        /// <summary>Whether the digit at the position is the modulo-11 check digit of the digits before it, with these weights.</summary>
        internal static bool DigitoVerificador(string numero, int posicao, int[] pesos)
        {
            var resto = Enumerable.Range(0, posicao).Sum(i => (numero[i] - '0') * pesos[i]) % 11;
            return numero[posicao] - '0' == (resto < 2 ? 0 : 11 - resto);
        }
    }
}
