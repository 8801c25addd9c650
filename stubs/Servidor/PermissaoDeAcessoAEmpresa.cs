// Stand-in for the ERP application server: the users allowed to work with a company.
using System.Collections.Generic;

namespace Stubs
{
    public class PermissaoDeAcessoAEmpresa
    {
        public int IdEmpresa { get; set; }
        public List<int> IdsUsuarios { get; set; } = new List<int>();
    }
}
