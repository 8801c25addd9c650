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

        /// <summary>The account a system parameter names by its reduced code (CONTA_CONTABIL_LUCROS, …), or null.</summary>
        public ContaContabilDTO ConsultaContaParametrizada(string nomeDoParametro)
        {
            var codigoReduzido = Cache.ParametroDeSistemaCache.ValorDeParametroAsInt(nomeDoParametro);
            return Itens.FirstOrDefault(c => c.CodigoReduzido == codigoReduzido && codigoReduzido != 0);
        }

        /// <summary>The active accounts that take entries: those with no account under them, by classification.</summary>
        public List<ContaContabilDTO> ContasAnaliticas
        {
            get { return Itens.Where(c => c.Ativa && !Itens.Any(f => f.IdContaMae == c.Id)).OrderBy(c => c.Classificacao).ToList(); }
        }
    }
}
