using System.Collections.Generic;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class EmpresaCache : CacheDeLista<EmpresaDTO>
    {
        public EmpresaCache() : base(e => e.Id) { }

        public List<EmpresaDTO> Empresas { get { return Itens; } }
    }
}
