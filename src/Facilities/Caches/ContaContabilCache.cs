using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    /// <summary>The chart of accounts.</summary>
    public class ContaContabilCache : CacheDeLista<ContaContabilDTO>
    {
        public ContaContabilCache() : base(c => c.Id) { }

        public ContaContabilDTO ConsultaContaPorId(int? id) => Consulta(id);

        /// <summary>The active accounts that take entries: those with no account under them, by classification.</summary>
        public List<ContaContabilDTO> ContasAnaliticas
        {
            get { return Itens.Where(c => c.Ativa && !Itens.Any(f => f.IdContaMae == c.Id)).OrderBy(c => c.Classificacao).ToList(); }
        }
    }
}
