/*
 * Customers and suppliers, looked up by Id through Consulta.
 */
using DataTransfer.DTO;

namespace Facilities.Caches.Listas
{
    public class ClienteFornecedorCache : CacheDeLista<ClienteFornecedorDTO>
    {
        public ClienteFornecedorCache() : base(c => c.Id) { }
    }
}
