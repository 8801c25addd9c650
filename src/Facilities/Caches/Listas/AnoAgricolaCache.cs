using System.Collections.Generic;
using DataTransfer.DTO;

namespace Facilities.Caches.Listas
{
    public class AnoAgricolaCache : CacheDeLista<AnoAgricolaDTO>
    {
        public AnoAgricolaCache() : base(a => a.Id) { }

        public List<AnoAgricolaDTO> AnosAgricolas { get { return Itens; } }
    }
}
