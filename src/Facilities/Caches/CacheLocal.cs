/*
 * Every getter follows one pattern: it returns the static field, or fills it on the first read.
 * ContasDoBudget is the exception: it asks a web service, passing the session id, instead of using
 * the REST route.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.entity;
using WebserviceClients.Rest;

namespace Facilities.Caches
{
    /// <summary>Lists kept by the screens; a screen that changes one sets it to null, and the next use reloads it (GET Caches/{name}).</summary>
    public static class CacheLocal
    {
        /// <summary>
        /// These fields keep the loaded lists for the life of the process. Null means not loaded
        /// yet, or set aside by a screen.
        /// </summary>
        private static List<CentroDeCusto> centrosDeCustos;
        private static List<CentroDeCustoDTO> centrosDeCustosDTO;
        private static List<CentroDeCustoDTO> centrosDeCustosAtivos;
        private static List<ContratoDeServicosProxy> contratosDeServicosAtivos;
        private static List<GrauDeContaContabilDTO> grausDeContasContabeisDTO;
        private static List<ContaCorrenteDTO> contasCorrentesPermitidas;
        private static List<UsuarioDTO> usuarios;
        private static List<GrauDeContaContabilDTO> grausDoPlanoDeContas;
        private static List<CulturaDTO> culturas;
        private static List<Fazenda> fazendas;
        private static List<TalhaoDTO> talhoes;
        private static List<EtapaDeProducaoDTO> etapasDeProducao;
        private static HierarquiaDeContasDoBudgetDTO contasDoBudget;

        /// <summary>The tree of the budget accounts.</summary>
        public static HierarquiaDeContasDoBudgetDTO ContasDoBudget
        {
            // The first read needs a logged-in session, because Login.SessionId goes with the
            // call.
            get { return contasDoBudget ?? (contasDoBudget = WebserviceClients.Services.ContabilidadeGerencial2.ConsultaHierarquiaDeContasDoBudget(Facilities.classes.Login.SessionId)); }
            set { contasDoBudget = value; }
        }

        /// <summary>The stages of the crops' production.</summary>
        public static List<EtapaDeProducaoDTO> EtapasDeProducao
        {
            // The route name is written out per property and matches the property name. Renaming
            // one without the other breaks the load.
            get { return etapasDeProducao ?? (etapasDeProducao = carrega<EtapaDeProducaoDTO>("EtapasDeProducao")); }
            set { etapasDeProducao = value; }
        }

        public static List<CulturaDTO> Culturas
        {
            get { return culturas ?? (culturas = carrega<CulturaDTO>("Culturas")); }
            set { culturas = value; }
        }

        public static List<Fazenda> Fazendas
        {
            // The list is deserialized as the entity Fazenda, not as FazendaProxy.
            get { return fazendas ?? (fazendas = carrega<Fazenda>("Fazendas")); }
            set { fazendas = value; }
        }

        /// <summary>The field plots of the farms.</summary>
        public static List<TalhaoDTO> Talhoes
        {
            get { return talhoes ?? (talhoes = carrega<TalhaoDTO>("Talhoes")); }
            set { talhoes = value; }
        }

        /// <summary>
        /// The three cost center lists (entities, DTOs and active DTOs) load separately. Clearing
        /// one leaves the other two as they were.
        /// </summary>
        public static List<CentroDeCusto> CentrosDeCustos
        {
            get { return centrosDeCustos ?? (centrosDeCustos = carrega<CentroDeCusto>("CentrosDeCustos")); }
            set { centrosDeCustos = value; }
        }

        public static List<CentroDeCustoDTO> CentrosDeCustosDTO
        {
            get { return centrosDeCustosDTO ?? (centrosDeCustosDTO = carrega<CentroDeCustoDTO>("CentrosDeCustosDTO")); }
            set { centrosDeCustosDTO = value; }
        }

        public static List<CentroDeCustoDTO> CentrosDeCustosAtivos
        {
            get { return centrosDeCustosAtivos ?? (centrosDeCustosAtivos = carrega<CentroDeCustoDTO>("CentrosDeCustosAtivos")); }
            set { centrosDeCustosAtivos = value; }
        }

        public static List<ContratoDeServicosProxy> ContratosDeServicosAtivos
        {
            get { return contratosDeServicosAtivos ?? (contratosDeServicosAtivos = carrega<ContratoDeServicosProxy>("ContratosDeServicosAtivos")); }
            set { contratosDeServicosAtivos = value; }
        }

        public static List<GrauDeContaContabilDTO> GrausDeContasContabeisDTO
        {
            get { return grausDeContasContabeisDTO ?? (grausDeContasContabeisDTO = carrega<GrauDeContaContabilDTO>("GrausDeContasContabeisDTO")); }
            set { grausDeContasContabeisDTO = value; }
        }

        /// <summary>The bank accounts the user may see.</summary>
        public static List<ContaCorrenteDTO> ContasCorrentesPermitidas
        {
            // Kept for the whole process, so a change in what the user may see appears only after
            // this list is set to null.
            get { return contasCorrentesPermitidas ?? (contasCorrentesPermitidas = carrega<ContaCorrenteDTO>("ContasCorrentesPermitidas")); }
            set { contasCorrentesPermitidas = value; }
        }

        public static List<UsuarioDTO> Usuarios
        {
            get { return usuarios ?? (usuarios = carrega<UsuarioDTO>("Usuarios")); }
            set { usuarios = value; }
        }

        public static List<GrauDeContaContabilDTO> GrausDoPlanoDeContas
        {
            get { return grausDoPlanoDeContas ?? (grausDoPlanoDeContas = carrega<GrauDeContaContabilDTO>("GrausDoPlanoDeContas")); }
            set { grausDoPlanoDeContas = value; }
        }

        /// <summary>
        /// If the server returns null, the field stays null and the next read asks the server
        /// again.
        /// </summary>
        private static List<T> carrega<T>(string nome)
        {
            return RestClient.Get<List<T>>("Caches/" + nome);
        }
    }
}
