/*
 * Caches the company list keyed by Id through CacheDeLista and serves all companies, the active
 * ones as a new list on each read, or those matching given ids.
 */
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches.Listas
{
    public class EmpresaCache : CacheDeLista<EmpresaDTO>
    {
        public EmpresaCache() : base(e => e.Id) { }

        public List<EmpresaDTO> Empresas { get { return Itens; } }

        public List<EmpresaDTO> EmpresasAtivas { get { return Itens.Where(e => e.Ativa).ToList(); } }

        /// <summary>The companies of the ids, each once.</summary>
        public IEnumerable<EmpresaDTO> ListaEmpresasDistintas(List<int> ids)
        {
            // Filters the cache rather than the ids, so a repeated id still yields its company
            // once; the query is deferred until enumerated.
            return Itens.Where(e => ids.Contains(e.Id));
        }
    }
}
