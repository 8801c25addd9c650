using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches.Listas
{
    /// <summary>The chart of accounts.</summary>
    public class ContaContabilCache : CacheDeLista<ContaContabilDTO>
    {
        public ContaContabilCache() : base(c => c.Id) { }

        public ContaContabilDTO ConsultaContaPorId(int? id) => Consulta(id);

        public List<ContaContabilDTO> Contas { get { return Itens.OrderBy(c => c.Classificacao).ToList(); } }

        public List<ContaContabilDTO> ContasAtivas { get { return Contas.Where(c => c.Ativa).ToList(); } }

        /// <summary>The grade of the analytic accounts, the last of the chart.</summary>
        public int MaiorGrau { get { return Itens.Select(c => c.Grau).DefaultIfEmpty().Max(); } }

        /// <summary>The accounts that group others: those above the analytic grade.</summary>
        public List<ContaContabilDTO> ContasSinteticas { get { return Contas.Where(c => c.Grau < MaiorGrau).ToList(); } }

        /// <summary>The P&amp;L accounts: those with a group of the P&amp;L and none under them, and the accounts above them, by classification.</summary>
        public List<ContaContabilDTO> ContasDoDRE
        {
            get
            {
                var analiticas = Contas.Where(c => !string.IsNullOrEmpty(c.GrupoDoDRE) && c.GrupoDoDRE != "NÃO SE APLICA" && !Itens.Any(f => f.IdContaMae == c.Id)).ToList();
                return Contas.Where(c => analiticas.Any(a => a == c || a.Classificacao.StartsWith(c.Classificacao + "."))).ToList();
            }
        }

        /// <summary>The highest sequence of the accounts right under the account (0 when it has none).</summary>
        public int MaiorSequenciaClassificacao(ContaContabilDTO conta)
        {
            return Itens.Where(c => c.IdContaMae == conta.Id).Select(c => c.SequenciaClassificacao).DefaultIfEmpty().Max();
        }

        public void AdicionaConta(ContaContabilDTO conta)
        {
            Itens.Add(conta);
        }

        public void ExcluiConta(ContaContabilDTO conta)
        {
            Itens.Remove(conta);
        }

        public void Reinicia()
        {
            Atualiza();
        }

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
