using System.Text.RegularExpressions;

namespace Infra.Service
{
    public static class ValidadorDeEmail
    {
        /// <summary>Whether the text looks like one e-mail address (name@domain.tld).</summary>
        public static bool Valida(string email)
        {
            return email != null && Regex.IsMatch(email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
