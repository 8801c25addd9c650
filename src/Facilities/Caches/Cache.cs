/*
 * Holds the shared cache instances, created once when the class is first used, so every screen
 * reads the same lists. Atualiza invalidates a chosen set of them.
 */
using System.Collections.Generic;
using Facilities.Caches.Listas;

namespace Facilities.Caches
{
    public static class Cache
    {
        public static EmpresaCache EmpresaCache { get; } = new EmpresaCache();
        public static UnidadeDeNegocioCache UnidadeDeNegocioCache { get; } = new UnidadeDeNegocioCache();
        public static UnidadeDeMedidaCache UnidadeDeMedidaCache { get; } = new UnidadeDeMedidaCache();
        public static ItemDeEstoqueCache ItemDeEstoqueCache { get; } = new ItemDeEstoqueCache();
        public static GrupoDeEstoqueCache GrupoDeEstoqueCache { get; } = new GrupoDeEstoqueCache();
        public static AnoAgricolaCache AnoAgricolaCache { get; } = new AnoAgricolaCache();
        public static ContaContabilCache ContaContabilCache { get; } = new ContaContabilCache();
        public static ClienteFornecedorCache ClienteFornecedorCache { get; } = new ClienteFornecedorCache();
        public static ParametroDeSistemaCache ParametroDeSistemaCache { get; } = new ParametroDeSistemaCache();
        public static MoedaCache MoedaCache { get; } = new MoedaCache();

        /// <summary>Drops the given caches, so that each reloads from the server on its next use.</summary>
        public static void Atualiza(List<CacheBase> caches)
        {
            // Only the caches passed in are touched. For a CacheDeLista this just nulls the list,
            // so no server call happens until that cache is next read.
            foreach (var cache in caches) cache.Atualiza();
        }
    }
}
