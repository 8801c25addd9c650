using System.Collections.Generic;
using DataTransfer.DTO;
using WebserviceClients.Rest;

namespace WebserviceClients.Services
{
    /// <summary>The server's Financeiro service: each method posts its arguments after the session id, as a JSON array, to Financeiro/{method}.</summary>
    public static class Financeiro
    {
        public static List<ContaCorrenteDTO> ListaContasCorrentesPermitidas(string sessionId, int idUsuario) => RestClient.Post<List<ContaCorrenteDTO>>("Financeiro/ListaContasCorrentesPermitidas", new object[] { idUsuario });
    }
}
