using System.Collections.Generic;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using WebserviceClients.Rest;

namespace WebserviceClients.Services
{
    /// <summary>The server's PlanejamentoAgricola service: each method posts its arguments after the session id, as a JSON array, to PlanejamentoAgricola/{method}.</summary>
    public static class PlanejamentoAgricola
    {
        public static List<FazendaProxy> ListaFazendasAtivas(string sessionId) => RestClient.Post<List<FazendaProxy>>("PlanejamentoAgricola/ListaFazendasAtivas", new object[0]);
        public static Tree[] ConsultaArvoresDeLavouras(string sessionId, int idAnoAgricola) => RestClient.Post<Tree[]>("PlanejamentoAgricola/ConsultaArvoresDeLavouras", new object[] { idAnoAgricola });
        public static List<CulturaDTO> ListaCulturasDoAnoAgricola(string sessionId, int idAnoAgricola) => RestClient.Post<List<CulturaDTO>>("PlanejamentoAgricola/ListaCulturasDoAnoAgricola", new object[] { idAnoAgricola });
    }
}
