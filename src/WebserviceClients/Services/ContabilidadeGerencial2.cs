using System;
using System.Collections.Generic;
using DataTransfer.DTO;
using WebserviceClients.Rest;

namespace WebserviceClients.Services
{
    /// <summary>The server's ContabilidadeGerencial2 service: each method posts its arguments after the session id, as a JSON array, to ContabilidadeGerencial2/{method}.</summary>
    public static class ContabilidadeGerencial2
    {
        public static ConciliacaoFinanceiroContabilDTO ConsultaConciliacaoFinanceiroContabil(string sessionId, int[] idsContasCorrentes, DateTime? dataInicial, DateTime? dataFinal) => RestClient.Post<ConciliacaoFinanceiroContabilDTO>("ContabilidadeGerencial2/ConsultaConciliacaoFinanceiroContabil", new object[] { idsContasCorrentes, dataInicial, dataFinal });
        public static DemonstrativoDeResultadoDeContratosDTO ConsultaDemonstrativoDeResultadoDeContratos(string sessionId, FiltroDoDemonstrativoDeResultadoDeContratosDTO filtro) => RestClient.Post<DemonstrativoDeResultadoDeContratosDTO>("ContabilidadeGerencial2/ConsultaDemonstrativoDeResultadoDeContratos", new object[] { filtro });
        public static DespesasPorCentroDeCustosDTO ConsultaRelatorioDeDespesasPorCentroDeCustos(string sessionId, FiltroDeDespesasPorCentroDeCustosDTO filtro) => RestClient.Post<DespesasPorCentroDeCustosDTO>("ContabilidadeGerencial2/ConsultaRelatorioDeDespesasPorCentroDeCustos", new object[] { filtro });
        public static void ExecutaRateioPorCentroDeCusto(string sessionId, RateioPorCentroDeCustoDTO rateio) => RestClient.Post("ContabilidadeGerencial2/ExecutaRateioPorCentroDeCusto", new object[] { rateio });
        public static void SalvaRateioPorContrato(string sessionId, RateioPorContratoDTO rateio) => RestClient.Post("ContabilidadeGerencial2/SalvaRateioPorContrato", new object[] { rateio });
        public static LivroDiarioDTO ConsultaLivroDiario(string sessionId, FiltroDoLivroDiarioDTO filtro) => RestClient.Post<LivroDiarioDTO>("ContabilidadeGerencial2/ConsultaLivroDiario", new object[] { filtro });
        public static LivroCaixaDTO MontaLivroCaixa(string sessionId, LivroCaixaDTO.Filtro filtro) => RestClient.Post<LivroCaixaDTO>("ContabilidadeGerencial2/MontaLivroCaixa", new object[] { filtro });
        public static AutorizacoesDeLancamentoForaDoPrazoDTO ListaAutorizacoesDeLancamentoForaDoPrazo(string sessionId, FiltroDeAutorizacoesDeLancamentoForaDoPrazoDTO filtro) => RestClient.Post<AutorizacoesDeLancamentoForaDoPrazoDTO>("ContabilidadeGerencial2/ListaAutorizacoesDeLancamentoForaDoPrazo", new object[] { filtro });
        public static AutorizacaoDeLancamentoForaDoPrazoDTO ConsultaAutorizacaoDeLancamentoForaDoPrazo(string sessionId, int id) => RestClient.Post<AutorizacaoDeLancamentoForaDoPrazoDTO>("ContabilidadeGerencial2/ConsultaAutorizacaoDeLancamentoForaDoPrazo", new object[] { id });
        public static IdentificadorDTO AutorizaLancamentoForaDoPrazo(string sessionId, AutorizacaoDeLancamentoForaDoPrazoDTO autorizacao) => RestClient.Post<IdentificadorDTO>("ContabilidadeGerencial2/AutorizaLancamentoForaDoPrazo", new object[] { autorizacao });
        public static List<IdentificadorDTO> CancelaAutorizacoesDeLancamentoForaDoPrazo(string sessionId, string[] uids) => RestClient.Post<List<IdentificadorDTO>>("ContabilidadeGerencial2/CancelaAutorizacoesDeLancamentoForaDoPrazo", new object[] { uids });
        public static void ExcluiOrcamento(string sessionId, int id) => RestClient.Post("ContabilidadeGerencial2/ExcluiOrcamento", new object[] { id });
        public static OrcamentoDTO SalvaOrcamento(string sessionId, OrcamentoDTO orcamento) => RestClient.Post<OrcamentoDTO>("ContabilidadeGerencial2/SalvaOrcamento", new object[] { orcamento });
        public static List<MovimentoContabilPorContaEMesDTO> ListaMovimentoContabilPorContaEMes(string sessionId, int[] idsEmpresas, int[] idsUnidadesDeNegocio, int[] idsCentrosDeCustos, DateTime dataInicial, DateTime dataFinal) => RestClient.Post<List<MovimentoContabilPorContaEMesDTO>>("ContabilidadeGerencial2/ListaMovimentoContabilPorContaEMes", new object[] { idsEmpresas, idsUnidadesDeNegocio, idsCentrosDeCustos, dataInicial, dataFinal });
        public static OrcadoRealizadoDTO ConsultaOrcadoRealizadoConsolidado(string sessionId, int[] idsOrcamentos, string regime) => RestClient.Post<OrcadoRealizadoDTO>("ContabilidadeGerencial2/ConsultaOrcadoRealizadoConsolidado", new object[] { idsOrcamentos, regime });
    }
}
