/*
 * Crop years keyed by Id, with a way to pick the current one.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DataTransfer.DTO;

namespace Facilities.Caches.Listas
{
    public class AnoAgricolaCache : CacheDeLista<AnoAgricolaDTO>
    {
        public AnoAgricolaCache() : base(a => a.Id) { }

        /// <summary>
        /// Returns the cached list itself, so any change made to it changes the cache.
        /// </summary>
        public List<AnoAgricolaDTO> AnosAgricolas { get { return Itens; } }

        /// <summary>The crop year of today, or else the latest one.</summary>
        public AnoAgricolaDTO AnoAgricolaAtual { get { return Itens.FirstOrDefault(a => a.DataInicial <= DateTime.Today && DateTime.Today <= a.DataFinal) ?? Itens.OrderBy(a => a.DataInicial).LastOrDefault(); } }
    }
}
