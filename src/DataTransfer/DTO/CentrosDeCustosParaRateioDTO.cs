/*
 * Lists cost centres per item with business unit, stock item, period, and optional capacity and
 * produced quantity, each with its unit abbreviation.
 */
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The active cost centres an allocation may reach, with their capacity and production.</summary>
    public class CentrosDeCustosParaRateioDTO
    {
        /// <summary>
        /// No initializer, so Itens is null until it is assigned.
        /// </summary>
        public List<Item> Itens { get; set; }

        public class Item
        {
            public int IdCentroDeCusto { get; set; }
            public string Nome { get; set; }
            public int IdUnidadeDeNegocio { get; set; }
            public string NomeDoItemDeEstoque { get; set; }
            public string Periodo { get; set; }
            /// <summary>
            /// Null when there is no capacity figure, unlike zero.
            /// </summary>
            public decimal? Capacidade { get; set; }
            /// <summary>
            /// Null when there is no production figure; two abbreviations follow, one for capacity,
            /// one for product.
            /// </summary>
            public decimal? QuantidadeProduzida { get; set; }
            public string AbreviaturaDaUnidadeDeMedida { get; set; }
            public string AbreviaturaDaUnidadeDeMedidaDoProduto { get; set; }
        }
    }
}
