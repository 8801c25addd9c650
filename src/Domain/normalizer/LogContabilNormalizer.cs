/*
 * Fills in each log item's display names from the client caches. The company, business unit and
 * account names come through Cache, and the cost center name comes through CacheLocal.
 */
using System.Linq;
using DataTransfer.DTO;
using Facilities.Caches;

namespace Domain.normalizer
{
    /// <summary>The server sends the log with ids; this fills the names from the caches.</summary>
    public static class LogContabilNormalizer
    {
        public static void Denormalize(LogContabilDTO log)
        {
            foreach (var item in log.Itens)
            {
                // One account lookup feeds three fields. If the id is not cached, all three become
                // null instead of failing.
                var conta = Cache.ContaContabilCache.ConsultaContaPorId(item.IdContaContabil);
                item.NomeDaEmpresa = Cache.EmpresaCache.Consulta(item.IdEmpresa)?.Nome;
                item.CodigoReduzido = conta?.CodigoReduzido;
                item.Classificacao = conta?.Classificacao;
                item.NomeDaConta = conta?.Nome;
                item.NomeDaUnidadeDeNegocio = Cache.UnidadeDeNegocioCache.Consulta(item.IdUnidadeDeNegocio)?.Nome;
                item.NomeDoCentroDeCusto = CacheLocal.CentrosDeCustosDTO.FirstOrDefault(c => c.Id == item.IdCentroDeCusto)?.Nome;
            }
        }
    }
}
