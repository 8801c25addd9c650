using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches.Listas
{
    public class UnidadeDeNegocioCache : CacheDeLista<UnidadeDeNegocioDTO>
    {
        public UnidadeDeNegocioCache() : base(u => u.Id) { }

        public List<UnidadeDeNegocioDTO> Unidades { get { return Itens; } }

        /// <summary>The parent units (investment centres).</summary>
        public List<UnidadeDeNegocioDTO> UnidadesMaes { get { return Itens.Where(u => !u.IdUnidadeMae.HasValue).ToList(); } }

        public void Adiciona(UnidadeDeNegocioDTO unidade)
        {
            Itens.Add(unidade);
        }

        /// <summary>The units that belong to a parent unit.</summary>
        public List<UnidadeDeNegocioDTO> UnidadesFilhas { get { return Itens.Where(u => u.IdUnidadeMae.HasValue).ToList(); } }

        /// <summary>The active units that belong to a parent unit.</summary>
        public List<UnidadeDeNegocioDTO> UnidadesFilhasAtivas { get { return Itens.Where(u => u.IdUnidadeMae.HasValue && u.Ativa).ToList(); } }
    }
}
