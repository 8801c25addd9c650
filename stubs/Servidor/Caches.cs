// Stand-in for the ERP application server: the lists the client's caches load, GET Caches/{Nome}.
using System.Linq;

namespace Stubs
{
    internal static class Caches
    {
        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Get("Caches/EmpresaCache", p => Dados.Empresas);
            Servidor.Get("Caches/UnidadeDeNegocioCache", p => Dados.UnidadesDeNegocio);
            Servidor.Get("Caches/UnidadeDeMedidaCache", p => Dados.UnidadesDeMedida);
            Servidor.Get("Caches/GrupoDeEstoqueCache", p => Dados.GruposDeEstoque);
            Servidor.Get("Caches/ItemDeEstoqueCache", p => Dados.ItensDeEstoque);
            Servidor.Get("Caches/ParametroDeSistemaCache", p => Dados.ParametrosDeSistema);
            Servidor.Get("Caches/AnoAgricolaCache", p => Dados.AnosAgricolas);
            Servidor.Get("Caches/ContaContabilCache", p => Dados.ContasContabeis);
            Servidor.Get("Caches/ClienteFornecedorCache", p => Dados.ClientesFornecedores);
            Servidor.Get("Caches/ContratosDeServicosAtivos", p => Dados.ContratosDeServicos.Where(c => c.Ativo).Select(c => c.ComoProxy()).ToList());
            Servidor.Get("Caches/MoedaCache", p => Dados.Moedas);
            Servidor.Get("Caches/CentrosDeCustos", p => Dados.CentrosDeCustos.Select(c => c.ComoEntidade()).ToList());
            Servidor.Get("Caches/CentrosDeCustosDTO", p => Dados.CentrosDeCustos.Select(c => c.ComoDTO()).ToList());
            Servidor.Get("Caches/CentrosDeCustosAtivos", p => Dados.CentrosDeCustos.Where(c => c.Ativo).Select(c => c.ComoDTO()).ToList());
            Servidor.Get("Caches/GrausDeContasContabeisDTO", p => Dados.GrausDeContasContabeis());
            Servidor.Get("Caches/GrausDoPlanoDeContas", p => Dados.GrausDeContasContabeis());
            Servidor.Get("Caches/ContasCorrentesPermitidas", p => Dados.ContasCorrentes);
            Servidor.Get("Caches/Usuarios", p => Dados.Usuarios.Select(u => u.ComoDTO()).ToList());
            Servidor.Get("Caches/Culturas", p => Dados.Culturas.Select(c => c.ComoDTO()).ToList());
            Servidor.Get("Caches/Fazendas", p => Dados.Fazendas.Select(f => f.ComoEntidade()).ToList());
            Servidor.Get("Caches/Talhoes", p => Dados.Talhoes);
            Servidor.Get("Caches/EtapasDeProducao", p => Dados.EtapasDeProducao);
        }
    }
}
