using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The livestock locations and the lots in them on a date, with their capacity and production, that a livestock allocation may reach.</summary>
    public class LocaisELotesParaRateioPecuarioDTO
    {
        public List<ItemDTO> Itens { get; set; }

        public class ItemDTO
        {
            public int IdLocal { get; set; }
            public string NomeDoLocal { get; set; }
            public int? IdLote { get; set; }
            public string NumeroDoLote { get; set; }
            public int? IdCentroDeCusto { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            public DateTime? DataDaEntrada { get; set; }
            public DateTime? DataDaSaida { get; set; }
            public decimal? Capacidade { get; set; }
            public decimal? QuantidadeProduzida { get; set; }
            public string AbreviaturaDaUnidadeDeMedida { get; set; }
            public string AbreviaturaDaUnidadeDeMedidaDoProduto { get; set; }
        }
    }
}
