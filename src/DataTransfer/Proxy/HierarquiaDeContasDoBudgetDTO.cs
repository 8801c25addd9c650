using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.Proxy
{
    /// <summary>The budget accounts as a tree: the accounts of grade 1, each holding the accounts under it, down to the analytic grade 4.</summary>
    public class HierarquiaDeContasDoBudgetDTO
    {
        public List<Conta> Contas { get; set; } = new List<Conta>();

        /// <summary>The accounts with none under them.</summary>
        public List<Conta> ContasAnaliticas => todas(Contas).Where(c => c.Contas == null || !c.Contas.Any()).ToList();

        public Conta ConsultaConta(int id) => todas(Contas).FirstOrDefault(c => c.Id == id);

        /// <summary>Puts the account under its parent (at the top when there is none), in the order of the accounts there.</summary>
        public void AdicionaConta(Conta contaMae, Conta conta)
        {
            var irmas = contaMae == null ? Contas : (contaMae.Contas ?? (contaMae.Contas = new List<Conta>()));
            irmas.Add(conta);
            irmas.Sort((a, b) => a.Ordem.CompareTo(b.Ordem));
        }

        /// <summary>The list that holds the account with its sisters, or null.</summary>
        public List<Conta> ListaContasIrmas(int id)
        {
            var conta = ConsultaConta(id);
            if (conta == null) return null;
            return conta.IdContaMae == null ? Contas : ConsultaConta(conta.IdContaMae.Value)?.Contas;
        }

        private static IEnumerable<Conta> todas(IEnumerable<Conta> contas) => (contas ?? Enumerable.Empty<Conta>()).SelectMany(c => new[] { c }.Concat(todas(c.Contas)));

        public class Conta
        {
            public int Id { get; set; }
            public int? IdContaMae { get; set; }
            public int Grau { get; set; }
            public int Ordem { get; set; }
            public string Nome { get; set; }
            public string Natureza { get; set; }
            public List<Conta> Contas { get; set; }
        }
    }
}
