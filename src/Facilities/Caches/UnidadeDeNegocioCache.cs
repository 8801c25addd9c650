using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class UnidadeDeNegocioCache : CacheDeLista<UnidadeDeNegocioDTO>
    {
        public UnidadeDeNegocioCache() : base(u => u.Id) { }

        /// <summary>The active units that belong to a parent unit.</summary>
        public List<UnidadeDeNegocioDTO> UnidadesFilhasAtivas { get { return Itens.Where(u => u.IdUnidadeMae.HasValue && u.Ativa).ToList(); } }
    }
}
