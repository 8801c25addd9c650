using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class ItemDeEstoqueCache : CacheDeLista<ItemDeEstoqueDTO>
    {
        public List<ItemDeEstoqueDTO> ItensAtivos { get { return Itens.Where(i => i.Ativo).ToList(); } }

        public ItemDeEstoqueDTO Consulta(int? id)
        {
            return Itens.FirstOrDefault(i => i.Id == id);
        }
    }
}
