/*
 * Caches currencies keyed by Id; MoedasAtivas is a deferred filter over the cache, evaluated anew
 * on each enumeration.
 */
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches.Listas
{
    public class MoedaCache : CacheDeLista<MoedaDTO>
    {
        public MoedaCache() : base(m => m.Id) { }

        public IEnumerable<MoedaDTO> MoedasAtivas { get { return Itens.Where(m => m.Ativa); } }
    }
}
