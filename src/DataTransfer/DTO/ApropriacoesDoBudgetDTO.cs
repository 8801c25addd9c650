using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>
    /// Bank movements of a filter and the budget accounts they are appropriated to: an item a movement not yet appropriated, or a share of
    /// one appropriated; the names of the bank and budget accounts come by id and Denormaliza puts them on the items.
    /// </summary>
    public class ApropriacoesDoBudgetDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();
        public Dictionary<int, string> ContasCorrentes { get; set; } = new Dictionary<int, string>();
        public Dictionary<int, string> ContasDoBudget { get; set; } = new Dictionary<int, string>();

        public void Denormaliza()
        {
            foreach (var item in Itens)
            {
                if (item.IdContaCorrente.HasValue && ContasCorrentes.TryGetValue(item.IdContaCorrente.Value, out var contaCorrente)) item.NomeDaContaCorrente = contaCorrente;
                if (item.IdContaDoBudget.HasValue && ContasDoBudget.TryGetValue(item.IdContaDoBudget.Value, out var contaDoBudget)) item.NomeDaContaDoBudget = contaDoBudget;
            }
        }

        /// <summary>A movement (Origem and IdOrigem name it), "ENTRADA" or "SAIDA", and the budget account it went to, if any.</summary>
        public class Item
        {
            public string Origem { get; set; }
            public int IdOrigem { get; set; }
            public DateTime? Data { get; set; }
            public string Descricao { get; set; }
            public decimal Valor { get; set; }
            public string Natureza { get; set; }
            public int IdEmpresa { get; set; }
            public int? IdContaCorrente { get; set; }
            public string NomeDaContaCorrente { get; set; }
            public int? IdTransferencia { get; set; }
            public string NomeDoFavorecido { get; set; }
            public int? IdContaDoBudget { get; set; }
            public string NomeDaContaDoBudget { get; set; }
        }
    }
}
