using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The expenses of twelve months by account: groups (the accounts' synthetic parents) and their analytic accounts, Valores one a month, oldest first.</summary>
    public class DespesasPorCentroDeCustosDTO
    {
        public List<Grupo> Grupos { get; set; }

        public class Grupo
        {
            public int IdConta { get; set; }
            public string Classificacao { get; set; }
            public string Nome { get; set; }
            public List<Item> Itens { get; set; }
        }

        public class Item
        {
            public int IdConta { get; set; }
            public string Classificacao { get; set; }
            public int? CodigoReduzido { get; set; }
            public string Nome { get; set; }
            public List<decimal> Valores { get; set; }
        }
    }
}
