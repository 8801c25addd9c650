using System.Collections.Generic;
using DataTransfer.DTO;
using WebserviceClients.Rest;

namespace Facilities.classes
{
    /// <summary>The signed-in user's session: its id, the user and what the user may access.</summary>
    public static class Login
    {
        private static List<int> permissoes = new List<int>();

        public static string SessionId { get; private set; }
        public static UsuarioDTO Usuario { get; private set; }

        public static void Entra(string usuario)
        {
            var sessao = RestClient.Post<SessaoDTO>("Sessoes/Abre", usuario);
            SessionId = sessao.SessionId;
            Usuario = sessao.Usuario;
            permissoes = sessao.Permissoes;
        }

        public static bool PodeAcessar(int codigoDePermissao)
        {
            return permissoes.Contains(codigoDePermissao);
        }
    }
}
