/*
 * Caches stock items keyed by Id through CacheDeLista; ItensAtivos builds a new filtered list each
 * time it is read.
 */
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches.Listas
{
    public class ItemDeEstoqueCache : CacheDeLista<ItemDeEstoqueDTO>
    {
        public ItemDeEstoqueCache() : base(i => i.Id) { }

        public List<ItemDeEstoqueDTO> ItensAtivos { get { return Itens.Where(i => i.Ativo).ToList(); } }
    }
}
