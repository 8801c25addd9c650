using System.Collections.Generic;
using DataTransfer.DTO;
using WebserviceClients.Rest;

namespace WebserviceClients.Services
{
    /// <summary>The server's Administracao service: each method posts its arguments after the session id, as a JSON array, to Administracao/{method}.</summary>
    public static class Administracao
    {
        public static IdentificadorDTO SalvaParametroDeSistema(string sessionId, ParametroDeSistemaDTO parametro) => RestClient.Post<IdentificadorDTO>("Administracao/SalvaParametroDeSistema", new object[] { parametro });
        public static List<UsuarioDTO> ListaUsuarios(string sessionId) => RestClient.Post<List<UsuarioDTO>>("Administracao/ListaUsuarios", new object[0]);
    }
}
