// Stand-in for the ERP application server: sign-in (no password) and the users' preferences.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Stubs
{
    internal static class Sessoes
    {
        private static readonly Dictionary<string, int> idsDosUsuarios = new Dictionary<string, int>();

        public static void Registra()
        {
            Servidor.Post("Sessoes/Abre", Abre);
            Servidor.Post("Sessoes/SalvaPreferencia", SalvaPreferencia);
        }

        public static Usuario Usuario(string sessionId)
        {
            int idUsuario;
            if (sessionId == null || !idsDosUsuarios.TryGetValue(sessionId, out idUsuario)) return null;
            return Servidor.Dados.Usuarios.FirstOrDefault(u => u.Id == idUsuario);
        }

        private static object Abre(Pedido pedido)
        {
            var nome = pedido.Le<string>();
            var usuario = Servidor.Dados.Usuarios.FirstOrDefault(u => string.Equals(u.Nome, nome?.Trim(), StringComparison.OrdinalIgnoreCase));
            if (usuario == null) throw new Exception("Usuário não encontrado: " + nome);

            var sessionId = Guid.NewGuid().ToString();
            idsDosUsuarios[sessionId] = usuario.Id;

            return new SessaoDTO
            {
                SessionId = sessionId,
                Usuario = usuario.ComoDTO(),
                Permissoes = new List<int>(usuario.Permissoes),
                Preferencias = new Dictionary<string, string>(usuario.Preferencias)
            };
        }

        private static object SalvaPreferencia(Pedido pedido)
        {
            var usuario = pedido.Usuario;
            if (usuario == null) throw new Exception("Sessão inválida! Entre no sistema novamente.");

            var preferencia = pedido.Le<Dictionary<string, string>>();
            string chave, valor;
            if (preferencia == null || !preferencia.TryGetValue("Chave", out chave) || string.IsNullOrEmpty(chave))
                throw new Exception("Chave da preferência não informada!");

            preferencia.TryGetValue("Valor", out valor);
            usuario.Preferencias[chave] = valor;
            return null;
        }
    }
}
