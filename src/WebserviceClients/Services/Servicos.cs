using System;
using System.Collections.Generic;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using WebserviceClients.Rest;

namespace WebserviceClients.Services
{
    /// <summary>The server's Servicos service: each method posts its arguments after the session id, as a JSON array, to Servicos/{method}.</summary>
    public static class Servicos
    {
        public static List<ContratoDeServicosProxy> ListaContratosAtivos(string sessionId) => RestClient.Post<List<ContratoDeServicosProxy>>("Servicos/ListaContratosAtivos", new object[0]);
        public static List<FaturamentoPorContratoDTO> ListaFaturamentoPorContrato(string sessionId, DateTime dataInicial, DateTime dataFinal) => RestClient.Post<List<FaturamentoPorContratoDTO>>("Servicos/ListaFaturamentoPorContrato", new object[] { dataInicial, dataFinal });
        public static List<RegimeTributacaoMunicipal> ListaRegimesDeTributacaoMunicipal(string sessionId) => RestClient.Post<List<RegimeTributacaoMunicipal>>("Servicos/ListaRegimesDeTributacaoMunicipal", new object[0]);
    }
}
