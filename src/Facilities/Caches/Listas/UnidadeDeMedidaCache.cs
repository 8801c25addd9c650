/*
 * Caches units of measure keyed by Id through CacheDeLista and builds a new list of the active
 * ones on each read.
 */
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches.Listas
{
    public class UnidadeDeMedidaCache : CacheDeLista<UnidadeDeMedidaDTO>
    {
        public UnidadeDeMedidaCache() : base(u => u.Id) { }

        public List<UnidadeDeMedidaDTO> UnidadesAtivas { get { return Itens.Where(u => u.Ativa).ToList(); } }
    }
}
