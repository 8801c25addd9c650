/*
 * Caches stock groups keyed by Id through CacheDeLista and builds a new list of the active ones on
 * each read.
 */
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches.Listas
{
    public class GrupoDeEstoqueCache : CacheDeLista<GrupoDeEstoqueDTO>
    {
        public GrupoDeEstoqueCache() : base(g => g.Id) { }

        public List<GrupoDeEstoqueDTO> GruposAtivos { get { return Itens.Where(g => g.Ativo).ToList(); } }
    }
}
