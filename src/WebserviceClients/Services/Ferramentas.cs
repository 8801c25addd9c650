using DataTransfer.DTO;
using WebserviceClients.Rest;

namespace WebserviceClients.Services
{
    /// <summary>The server's Ferramentas service: each method posts its arguments after the session id, as a JSON array, to Ferramentas/{method}.</summary>
    public static class Ferramentas
    {
        public static ModeloDeDocumentoDTO ConsultaModeloDeDocumentoPorNome(string sessionId, string nome, string padrao) => RestClient.Post<ModeloDeDocumentoDTO>("Ferramentas/ConsultaModeloDeDocumentoPorNome", new object[] { nome, padrao });
        public static IdentificadorDTO SalvaModeloDeDocumento(string sessionId, ModeloDeDocumentoDTO modelo) => RestClient.Post<IdentificadorDTO>("Ferramentas/SalvaModeloDeDocumento", new object[] { modelo });
    }
}
