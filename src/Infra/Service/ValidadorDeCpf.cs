using System.Linq;

namespace Infra.Service
{
    public static class ValidadorDeCpf
    {
        /// <summary>Whether the 11 digits are a CPF: not all the same, and both check digits right.</summary>
        public static bool Valida(string cpf)
        {
            if (cpf == null || cpf.Length != 11 || !cpf.All(char.IsDigit) || cpf.Distinct().Count() == 1) return false;
            return ValidadorDeCnpj.DigitoVerificador(cpf, 9, Enumerable.Range(2, 9).Reverse().ToArray()) && ValidadorDeCnpj.DigitoVerificador(cpf, 10, Enumerable.Range(2, 10).Reverse().ToArray());
        }
    }
}
