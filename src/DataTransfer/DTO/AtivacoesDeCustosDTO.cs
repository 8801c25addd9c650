using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The months of a crop year for a crop and company: the costs of its crop fields in each month and what was activated (Id of the activation, 0 when none).</summary>
    public class AtivacoesDeCustosDTO
    {
        public List<ItemDTO> Itens { get; set; }

        public class ItemDTO
        {
            public int Id { get; set; }
            public int Mes { get; set; }
            public int Ano { get; set; }
            public decimal ValorDosCustos { get; set; }
            public decimal ValorAtivado { get; set; }
        }
    }
}
