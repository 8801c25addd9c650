using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class UnidadeDeMedidaCache : CacheDeLista<UnidadeDeMedidaDTO>
    {
        public List<UnidadeDeMedidaDTO> UnidadesAtivas { get { return Itens.Where(u => u.Ativa).ToList(); } }

        public UnidadeDeMedidaDTO Consulta(int? id)
        {
            return Itens.FirstOrDefault(u => u.Id == id);
        }
    }
}
