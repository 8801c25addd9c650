/*
 * Turns each operation of the server's ContabilidadeGerencial2 route into one synchronous
 * RestClient.Post, whose body is the JSON of an object array. Element order is the only link to
 * the server's parameters. Filters and DTOs travel whole as one element, id arrays as nested JSON
 * arrays, and empty nullable dates as JSON null. Typed methods return the deserialized answer,
 * void ones discard it, and any non-2xx reply throws an Exception carrying the server's text.
 */
using System;
using System.Collections.Generic;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using WebserviceClients.Rest;

namespace WebserviceClients.Services
{
    /// <summary>The server's ContabilidadeGerencial2 service: each method posts its arguments after the session id, as a JSON array, to ContabilidadeGerencial2/{method}.</summary>
    public static class ContabilidadeGerencial2
    {
        /// <summary>
        /// With no dates and idsContasCorrentes {3}, the body is [[3],null,null]; a null
        /// idsContasCorrentes also becomes null in its slot.
        /// </summary>
        public static ConciliacaoFinanceiroContabilDTO ConsultaConciliacaoFinanceiroContabil(string sessionId, int[] idsContasCorrentes, DateTime? dataInicial, DateTime? dataFinal) => RestClient.Post<ConciliacaoFinanceiroContabilDTO>("ContabilidadeGerencial2/ConsultaConciliacaoFinanceiroContabil", new object[] { idsContasCorrentes, dataInicial, dataFinal });
        public static DemonstrativoDeResultadoDeContratosDTO ConsultaDemonstrativoDeResultadoDeContratos(string sessionId, FiltroDoDemonstrativoDeResultadoDeContratosDTO filtro) => RestClient.Post<DemonstrativoDeResultadoDeContratosDTO>("ContabilidadeGerencial2/ConsultaDemonstrativoDeResultadoDeContratos", new object[] { filtro });
        public static DespesasPorCentroDeCustosDTO ConsultaRelatorioDeDespesasPorCentroDeCustos(string sessionId, FiltroDeDespesasPorCentroDeCustosDTO filtro) => RestClient.Post<DespesasPorCentroDeCustosDTO>("ContabilidadeGerencial2/ConsultaRelatorioDeDespesasPorCentroDeCustos", new object[] { filtro });
        /// <summary>
        /// The rateio is posted whole and the answer text is dropped.
        /// </summary>
        public static void ExecutaRateioPorCentroDeCusto(string sessionId, RateioPorCentroDeCustoDTO rateio) => RestClient.Post("ContabilidadeGerencial2/ExecutaRateioPorCentroDeCusto", new object[] { rateio });
        public static void SalvaRateioPorContrato(string sessionId, RateioPorContratoDTO rateio) => RestClient.Post("ContabilidadeGerencial2/SalvaRateioPorContrato", new object[] { rateio });
        public static LivroDiarioDTO ConsultaLivroDiario(string sessionId, FiltroDoLivroDiarioDTO filtro) => RestClient.Post<LivroDiarioDTO>("ContabilidadeGerencial2/ConsultaLivroDiario", new object[] { filtro });
        /// <summary>
        /// The filter is the nested LivroCaixaDTO.Filtro type, and the answer is a LivroCaixaDTO
        /// too.
        /// </summary>
        public static LivroCaixaDTO MontaLivroCaixa(string sessionId, LivroCaixaDTO.Filtro filtro) => RestClient.Post<LivroCaixaDTO>("ContabilidadeGerencial2/MontaLivroCaixa", new object[] { filtro });
        public static AutorizacoesDeLancamentoForaDoPrazoDTO ListaAutorizacoesDeLancamentoForaDoPrazo(string sessionId, FiltroDeAutorizacoesDeLancamentoForaDoPrazoDTO filtro) => RestClient.Post<AutorizacoesDeLancamentoForaDoPrazoDTO>("ContabilidadeGerencial2/ListaAutorizacoesDeLancamentoForaDoPrazo", new object[] { filtro });
        public static AutorizacaoDeLancamentoForaDoPrazoDTO ConsultaAutorizacaoDeLancamentoForaDoPrazo(string sessionId, int id) => RestClient.Post<AutorizacaoDeLancamentoForaDoPrazoDTO>("ContabilidadeGerencial2/ConsultaAutorizacaoDeLancamentoForaDoPrazo", new object[] { id });
        public static IdentificadorDTO AutorizaLancamentoForaDoPrazo(string sessionId, AutorizacaoDeLancamentoForaDoPrazoDTO autorizacao) => RestClient.Post<IdentificadorDTO>("ContabilidadeGerencial2/AutorizaLancamentoForaDoPrazo", new object[] { autorizacao });
        /// <summary>
        /// uids nests as a string array, e.g. [["a","b"]], and the answer is deserialized as a list
        /// of IdentificadorDTO.
        /// </summary>
        public static List<IdentificadorDTO> CancelaAutorizacoesDeLancamentoForaDoPrazo(string sessionId, string[] uids) => RestClient.Post<List<IdentificadorDTO>>("ContabilidadeGerencial2/CancelaAutorizacoesDeLancamentoForaDoPrazo", new object[] { uids });
        public static void ExcluiOrcamento(string sessionId, int id) => RestClient.Post("ContabilidadeGerencial2/ExcluiOrcamento", new object[] { id });
        /// <summary>
        /// Unlike the Salva methods here that return an IdentificadorDTO, this one returns a whole
        /// OrcamentoDTO read from the answer; SalvaBudget does the same with BudgetDTO.
        /// </summary>
        public static OrcamentoDTO SalvaOrcamento(string sessionId, OrcamentoDTO orcamento) => RestClient.Post<OrcamentoDTO>("ContabilidadeGerencial2/SalvaOrcamento", new object[] { orcamento });
        /// <summary>
        /// Five elements in this order: three id arrays, then the two dates, e.g.
        /// [[1],[],[5],dataInicial,dataFinal].
        /// </summary>
        public static List<MovimentoContabilPorContaEMesDTO> ListaMovimentoContabilPorContaEMes(string sessionId, int[] idsEmpresas, int[] idsUnidadesDeNegocio, int[] idsCentrosDeCustos, DateTime dataInicial, DateTime dataFinal) => RestClient.Post<List<MovimentoContabilPorContaEMesDTO>>("ContabilidadeGerencial2/ListaMovimentoContabilPorContaEMes", new object[] { idsEmpresas, idsUnidadesDeNegocio, idsCentrosDeCustos, dataInicial, dataFinal });
        /// <summary>
        /// regime is sent exactly as given; the client checks no value.
        /// </summary>
        public static OrcadoRealizadoDTO ConsultaOrcadoRealizadoConsolidado(string sessionId, int[] idsOrcamentos, string regime) => RestClient.Post<OrcadoRealizadoDTO>("ContabilidadeGerencial2/ConsultaOrcadoRealizadoConsolidado", new object[] { idsOrcamentos, regime });
        public static ContaDoBudgetDTO ConsultaContaDoBudget(string sessionId, int id) => RestClient.Post<ContaDoBudgetDTO>("ContabilidadeGerencial2/ConsultaContaDoBudget", new object[] { id });
        public static IdentificadorDTO SalvaContaDoBudget(string sessionId, ContaDoBudgetDTO conta) => RestClient.Post<IdentificadorDTO>("ContabilidadeGerencial2/SalvaContaDoBudget", new object[] { conta });
        public static void ExcluiContaDoBudget(string sessionId, int id) => RestClient.Post("ContabilidadeGerencial2/ExcluiContaDoBudget", new object[] { id });
        /// <summary>
        /// This takes no arguments, so the body is [].
        /// </summary>
        public static HierarquiaDeContasDoBudgetDTO ConsultaHierarquiaDeContasDoBudget(string sessionId) => RestClient.Post<HierarquiaDeContasDoBudgetDTO>("ContabilidadeGerencial2/ConsultaHierarquiaDeContasDoBudget", new object[0]);
        public static BudgetDTO ConsultaBudget(string sessionId, int id) => RestClient.Post<BudgetDTO>("ContabilidadeGerencial2/ConsultaBudget", new object[] { id });
        public static BudgetDTO SalvaBudget(string sessionId, BudgetDTO budget) => RestClient.Post<BudgetDTO>("ContabilidadeGerencial2/SalvaBudget", new object[] { budget });
        public static void ExcluiBudget(string sessionId, int id) => RestClient.Post("ContabilidadeGerencial2/ExcluiBudget", new object[] { id });
        public static List<BudgetProxy> ListaBudgets(string sessionId) => RestClient.Post<List<BudgetProxy>>("ContabilidadeGerencial2/ListaBudgets", new object[0]);
        /// <summary>
        /// The whole array is one element, so two apropriacoes post [[a,b]], while
        /// SalvaApropriacaoDoBudget below posts its single object as [a].
        /// </summary>
        public static void SalvaApropriacoesDoBudget(string sessionId, ApropriacaoDoBudgetDTO[] apropriacoes) => RestClient.Post("ContabilidadeGerencial2/SalvaApropriacoesDoBudget", new object[] { apropriacoes });
        public static void SalvaApropriacaoDoBudget(string sessionId, ApropriacaoDoBudgetDTO apropriacao) => RestClient.Post("ContabilidadeGerencial2/SalvaApropriacaoDoBudget", new object[] { apropriacao });
        /// <summary>
        /// origem and idsOrigens pair by position: origem first, then the nested id array.
        /// </summary>
        public static void ExcluiApropriacoesDoBudget(string sessionId, string origem, int[] idsOrigens) => RestClient.Post("ContabilidadeGerencial2/ExcluiApropriacoesDoBudget", new object[] { origem, idsOrigens });
        public static ApropriacoesDoBudgetDTO ListaApropriacoesDoBudget(string sessionId, FiltroDeApropriacoesDoBudgetDTO filtro) => RestClient.Post<ApropriacoesDoBudgetDTO>("ContabilidadeGerencial2/ListaApropriacoesDoBudget", new object[] { filtro });
        /// <summary>
        /// Uses the same origem-and-id pairing as the delete above, but with a single id, and
        /// returns one ApropriacaoDoBudgetDTO.
        /// </summary>
        public static ApropriacaoDoBudgetDTO ConsultaApropriacaoDoBudgetPorOrigem(string sessionId, string origem, int idOrigem) => RestClient.Post<ApropriacaoDoBudgetDTO>("ContabilidadeGerencial2/ConsultaApropriacaoDoBudgetPorOrigem", new object[] { origem, idOrigem });
        /// <summary>
        /// Takes the same FiltroDeApropriacoesDoBudgetDTO as ListaApropriacoesDoBudget, so one
        /// filter object can be posted to both routes.
        /// </summary>
        public static FechamentoDasApropriacoesDoBudgetDTO ConsultaFechamentoDasApropriacoesDoBudget(string sessionId, FiltroDeApropriacoesDoBudgetDTO filtro) => RestClient.Post<FechamentoDasApropriacoesDoBudgetDTO>("ContabilidadeGerencial2/ConsultaFechamentoDasApropriacoesDoBudget", new object[] { filtro });
        /// <summary>
        /// idBudget is the only element, so 12 posts [12].
        /// </summary>
        public static BudgetOrcadoRealizadoDTO ConsultaBudgetOrcadoRealizado(string sessionId, int idBudget) => RestClient.Post<BudgetOrcadoRealizadoDTO>("ContabilidadeGerencial2/ConsultaBudgetOrcadoRealizado", new object[] { idBudget });
    }
}
