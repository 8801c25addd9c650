using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class ClienteFornecedorCache : CacheDeLista<ClienteFornecedorDTO>
    {
        public ClienteFornecedorCache() : base(c => c.Id) { }
    }
}
