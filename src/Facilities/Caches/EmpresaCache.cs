using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class EmpresaCache : CacheDeLista<EmpresaDTO>
    {
        public List<EmpresaDTO> Empresas { get { return Itens; } }

        public EmpresaDTO Consulta(int? id)
        {
            return Itens.FirstOrDefault(e => e.Id == id);
        }
    }
}
