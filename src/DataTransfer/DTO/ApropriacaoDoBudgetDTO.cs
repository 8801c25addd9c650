using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>A movement's appropriation: its value split over budget accounts, a percentage and a value each.</summary>
    public class ApropriacaoDoBudgetDTO
    {
        public string Origem { get; set; }
        public int IdOrigem { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public int? IdConta { get; set; }
            public string NomeDaConta { get; set; }
            public decimal Percentagem { get; set; }
            public decimal Valor { get; set; }
        }
    }
}
