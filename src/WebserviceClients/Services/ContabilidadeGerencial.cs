/*
 * Wraps each server operation in one RestClient.Post to ContabilidadeGerencial/{name}, with the
 * remaining arguments packed into an object array that becomes the JSON body. The elements carry
 * no names, so their order alone matches them to the server's parameters. Typed methods
 * deserialize the answer to the stated type; void methods drop the answer text, though a non-2xx
 * reply still throws an Exception with the server's message. The session reaches the server in the
 * SessionId header that RestClient fills from Login.SessionId.
 */
using System;
using System.Collections.Generic;
using DataTransfer.DTO;
using Domain.entity;
using WebserviceClients.Rest;

namespace WebserviceClients.Services
{
    /// <summary>The server's ContabilidadeGerencial service: each method posts its arguments after the session id, as a JSON array, to ContabilidadeGerencial/{method}.</summary>
    public static class ContabilidadeGerencial
    {
        /// <summary>
        /// Two booleans in order: ativos true and inativos false posts [true,false], and swapping
        /// the arguments would swap the filter.
        /// </summary>
        public static List<CentroDeCusto> ListaCentrosDeCustosPorSituacao(string sessionId, bool ativos, bool inativos) => RestClient.Post<List<CentroDeCusto>>("ContabilidadeGerencial/ListaCentrosDeCustosPorSituacao", new object[] { ativos, inativos });
        /// <summary>
        /// An empty array is still a body, so the server receives [] rather than no content.
        /// </summary>
        public static List<AnoAgricolaDTO> ListaAnosAgricolas(string sessionId) => RestClient.Post<List<AnoAgricolaDTO>>("ContabilidadeGerencial/ListaAnosAgricolas", new object[0]);
        /// <summary>
        /// idCultura comes before idAnoAgricola; with 2 and 9 the body is [2,9].
        /// </summary>
        public static List<CentroDeCusto> ListaCentrosDeCustosPorCulturaEAno(string sessionId, int idCultura, int idAnoAgricola) => RestClient.Post<List<CentroDeCusto>>("ContabilidadeGerencial/ListaCentrosDeCustosPorCulturaEAno", new object[] { idCultura, idAnoAgricola });
        public static CentrosDeCustosParaRateioDTO ListaCentrosDeCustosParaRateio(string sessionId) => RestClient.Post<CentrosDeCustosParaRateioDTO>("ContabilidadeGerencial/ListaCentrosDeCustosParaRateio", new object[0]);
        public static CentroDeCusto ConsultaCentroDeCusto(string sessionId, int id) => RestClient.Post<CentroDeCusto>("ContabilidadeGerencial/ConsultaCentroDeCusto", new object[] { id });
        public static IdentificadorDTO SalvaCentroDeCusto(string sessionId, CentroDeCusto centroDeCusto) => RestClient.Post<IdentificadorDTO>("ContabilidadeGerencial/SalvaCentroDeCusto", new object[] { centroDeCusto });
        /// <summary>
        /// ids nests as an inner array: ids {4,7} with ativo false posts [[4,7],false], and an
        /// empty ids posts [[],false].
        /// </summary>
        public static void AlteraSituacaoDeCentrosDeCustos(string sessionId, int[] ids, bool ativo) => RestClient.Post("ContabilidadeGerencial/AlteraSituacaoDeCentrosDeCustos", new object[] { ids, ativo });
        public static LancamentoContabilDTO ConsultaLancamentoContabil(string sessionId, int id) => RestClient.Post<LancamentoContabilDTO>("ContabilidadeGerencial/ConsultaLancamentoContabil", new object[] { id });
        public static IdentificadorDTO SalvaLancamentoContabil(string sessionId, LancamentoContabilDTO lancamento) => RestClient.Post<IdentificadorDTO>("ContabilidadeGerencial/SalvaLancamentoContabil", new object[] { lancamento });
        /// <summary>
        /// A void Post returns nothing to check, so a failure shows up only as the thrown
        /// Exception.
        /// </summary>
        public static void ExcluiLancamentoContabil(string sessionId, int id) => RestClient.Post("ContabilidadeGerencial/ExcluiLancamentoContabil", new object[] { id });
        /// <summary>
        /// These DateTime values go through Json.NET's own date serialization, not the yyyy-MM-dd
        /// path format that RestClient.Get uses.
        /// </summary>
        public static LogContabilDTO ConsultaLogContabil(string sessionId, DateTime dataInicial, DateTime dataFinal) => RestClient.Post<LogContabilDTO>("ContabilidadeGerencial/ConsultaLogContabil", new object[] { dataInicial, dataFinal });
        /// <summary>
        /// Three elements with the flag last: [dataInicial, dataFinal, incluirRateios].
        /// </summary>
        public static DiarioContabilDTO ConsultaDiario(string sessionId, DateTime dataInicial, DateTime dataFinal, bool incluirRateios) => RestClient.Post<DiarioContabilDTO>("ContabilidadeGerencial/ConsultaDiario", new object[] { dataInicial, dataFinal, incluirRateios });
        public static BalancetePorAnoAgricolaDTO ConsultaBalancetePorAnoAgricola(string sessionId, FiltroDoBalancetePorAnoAgricolaDTO filtro) => RestClient.Post<BalancetePorAnoAgricolaDTO>("ContabilidadeGerencial/ConsultaBalancetePorAnoAgricola", new object[] { filtro });
        public static IdentificadorDTO SalvaAnoAgricola(string sessionId, AnoAgricolaDTO anoAgricola) => RestClient.Post<IdentificadorDTO>("ContabilidadeGerencial/SalvaAnoAgricola", new object[] { anoAgricola });
        public static void ExcluiAnoAgricola(string sessionId, int id) => RestClient.Post("ContabilidadeGerencial/ExcluiAnoAgricola", new object[] { id });
        /// <summary>
        /// mes is passed on without any range check here.
        /// </summary>
        public static void AlteraMesInicialDosAnosAgricolas(string sessionId, int mes) => RestClient.Post("ContabilidadeGerencial/AlteraMesInicialDosAnosAgricolas", new object[] { mes });
        public static List<EncerramentoDeAnoExercicioDTO> ListaEncerramentosDeAno(string sessionId, int idAno) => RestClient.Post<List<EncerramentoDeAnoExercicioDTO>>("ContabilidadeGerencial/ListaEncerramentosDeAno", new object[] { idAno });
        /// <summary>
        /// idAno comes before idEmpresa, the same order ConsultaLancamentoDeEncerramentoDeExercicio
        /// uses below.
        /// </summary>
        public static void ReverteEncerramentoDeAno(string sessionId, int idAno, int idEmpresa) => RestClient.Post("ContabilidadeGerencial/ReverteEncerramentoDeAno", new object[] { idAno, idEmpresa });
        public static LancamentoContabilDTO ConsultaLancamentoDeEncerramentoDeExercicio(string sessionId, int idAno, int idEmpresa) => RestClient.Post<LancamentoContabilDTO>("ContabilidadeGerencial/ConsultaLancamentoDeEncerramentoDeExercicio", new object[] { idAno, idEmpresa });
        public static IdentificadorDTO SalvaUnidadeDeNegocio(string sessionId, UnidadeDeNegocioDTO unidade) => RestClient.Post<IdentificadorDTO>("ContabilidadeGerencial/SalvaUnidadeDeNegocio", new object[] { unidade });
        public static void ExcluiUnidadeDeNegocio(string sessionId, int id) => RestClient.Post("ContabilidadeGerencial/ExcluiUnidadeDeNegocio", new object[] { id });
        public static PermissoesDeAcessoDeUsuariosAEmpresaDTO ListaPermissoesDeAcessoDeUsuariosAEmpresa(string sessionId, int idEmpresa) => RestClient.Post<PermissoesDeAcessoDeUsuariosAEmpresaDTO>("ContabilidadeGerencial/ListaPermissoesDeAcessoDeUsuariosAEmpresa", new object[] { idEmpresa });
        /// <summary>
        /// The whole permissions DTO is a single element, and the answer is discarded.
        /// </summary>
        public static void SalvaPermissoesDeAcessoDeUsuariosAEmpresa(string sessionId, PermissoesDeAcessoDeUsuariosAEmpresaDTO permissoes) => RestClient.Post("ContabilidadeGerencial/SalvaPermissoesDeAcessoDeUsuariosAEmpresa", new object[] { permissoes });
    }
}
