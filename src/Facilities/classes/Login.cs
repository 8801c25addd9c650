/*
 * Holds the signed-in session in static state. Entra opens a session on the server and fills the
 * id, the user, the permission codes and the preference map that the other members read.
 * Preferences are kept as text. The typed getters parse it with the invariant culture (bool with
 * bool.TryParse) and fall back to a default, and SetPreferencia writes the same formats locally
 * and to the server. Before Entra, IdUsuario is 0, PodeAcessar answers false and every getter
 * returns its default.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DataTransfer.DTO;
using WebserviceClients.Rest;

namespace Facilities.classes
{
    /// <summary>The signed-in user's session: its id, the user, what the user may access and the user's preferences.</summary>
    public static class Login
    {
        private static List<int> permissoes = new List<int>();
        private static Dictionary<string, string> preferencias = new Dictionary<string, string>();

        public static string SessionId { get; private set; }
        public static UsuarioDTO Usuario { get; private set; }
        public static int IdUsuario { get { return Usuario?.Id ?? 0; } }

        public static void Entra(string usuario)
        {
            var sessao = RestClient.Post<SessaoDTO>("Sessoes/Abre", usuario);
            SessionId = sessao.SessionId;
            Usuario = sessao.Usuario;
            permissoes = sessao.Permissoes;
            // A null map from the server becomes empty, so the getters can still look keys up.
            preferencias = sessao.Preferencias ?? new Dictionary<string, string>();
        }

        public static bool PodeAcessar(int codigoDePermissao)
        {
            return permissoes.Contains(codigoDePermissao);
        }

        public static string GetPreferencia(string chave) => GetPreferencia(chave, null);

        public static string GetPreferencia(string chave, string padrao)
        {
            // A key stored with a null value counts as missing and gives the default.
            return preferencias.TryGetValue(chave, out var valor) && valor != null ? valor : padrao;
        }

        public static int GetPreferenciaAsInt(string chave) => GetPreferenciaAsInt(chave, 0);

        public static int GetPreferenciaAsInt(string chave, int padrao)
        {
            return int.TryParse(GetPreferencia(chave), NumberStyles.Integer, CultureInfo.InvariantCulture, out var valor) ? valor : padrao;
        }

        public static DateTime GetPreferenciaAsDateTime(string chave, DateTime padrao)
        {
            return DateTime.TryParse(GetPreferencia(chave), CultureInfo.InvariantCulture, DateTimeStyles.None, out var valor) ? valor : padrao;
        }

        public static bool GetPreferenciaAsBool(string chave, bool padrao)
        {
            return bool.TryParse(GetPreferencia(chave), out var valor) ? valor : padrao;
        }

        public static DateTime? GetPreferenciaAsNullableDateTime(string chave)
        {
            return DateTime.TryParse(GetPreferencia(chave), CultureInfo.InvariantCulture, DateTimeStyles.None, out var valor) ? valor : (DateTime?)null;
        }

        public static List<int> GetPreferenciaAsIntList(string chave, List<int> padrao)
        {
            var texto = GetPreferencia(chave);
            // Empty entries are skipped, so "3,,7" gives [3, 7], and an empty string gives an
            // empty list, not the default.
            return texto == null ? padrao : texto.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
        }

        /// <summary>Keeps the preference for this session and on the server (dates as yyyy-MM-dd, lists of ids separated by commas, numbers in the invariant culture).</summary>
        public static void SetPreferencia(string chave, object valor)
        {
            // Dates keep only the day, so a round trip through GetPreferenciaAsDateTime drops the
            // time; a list such as [1, 2] becomes "1,2", which GetPreferenciaAsIntList reads back.
            var texto = valor is DateTime data ? data.ToString("yyyy-MM-dd")
                : valor is IEnumerable<int> ids ? string.Join(",", ids)
                : Convert.ToString(valor, CultureInfo.InvariantCulture);
            // The local copy is updated before the server call, so it already holds the new value
            // even if the post throws.
            preferencias[chave] = texto;
            RestClient.Post("Sessoes/SalvaPreferencia", new Dictionary<string, string> { { "Chave", chave }, { "Valor", texto } });
        }
    }
}
