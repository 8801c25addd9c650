// Stand-in for the ERP application server: a stored appropriation of a bank movement to the budget, its value split over analytic budget accounts.
using System.Collections.Generic;

namespace Stubs
{
    public class ApropriacaoDoBudgetRegistro
    {
        /// <summary>The kind of source: "MOVIMENTACAO", a bank movement (Dados.Movimentacoes).</summary>
        public string Origem { get; set; }
        public int IdOrigem { get; set; }
        public List<Item> Itens { get; set; } = new List<Item>();

        /// <summary>A share: the budget account, its percentage of the movement and its value (positive).</summary>
        public class Item
        {
            public int IdConta { get; set; }
            public decimal Percentagem { get; set; }
            public decimal Valor { get; set; }
        }
    }
}
