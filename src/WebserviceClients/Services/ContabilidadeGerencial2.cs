using System;
using DataTransfer.DTO;
using WebserviceClients.Rest;

namespace WebserviceClients.Services
{
    /// <summary>The server's ContabilidadeGerencial2 service: each method posts its arguments after the session id, as a JSON array, to ContabilidadeGerencial2/{method}.</summary>
    public static class ContabilidadeGerencial2
    {
        public static ConciliacaoFinanceiroContabilDTO ConsultaConciliacaoFinanceiroContabil(string sessionId, int[] idsContasCorrentes, DateTime? dataInicial, DateTime? dataFinal) => RestClient.Post<ConciliacaoFinanceiroContabilDTO>("ContabilidadeGerencial2/ConsultaConciliacaoFinanceiroContabil", new object[] { idsContasCorrentes, dataInicial, dataFinal });
        public static LivroDiarioDTO ConsultaLivroDiario(string sessionId, FiltroDoLivroDiarioDTO filtro) => RestClient.Post<LivroDiarioDTO>("ContabilidadeGerencial2/ConsultaLivroDiario", new object[] { filtro });
        public static LivroCaixaDTO MontaLivroCaixa(string sessionId, LivroCaixaDTO.Filtro filtro) => RestClient.Post<LivroCaixaDTO>("ContabilidadeGerencial2/MontaLivroCaixa", new object[] { filtro });
    }
}
