/*
 * Export rows hold only a company id, and a separate id-to-name map travels alongside so each name
 * is sent once. Denormaliza must run after both are filled to set NomeDaEmpresa.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The past exports of a company; the company's name comes by id and Denormaliza puts it on the items.</summary>
    public class ExportacoesContabeisDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();
        public Dictionary<int, string> Empresas { get; set; } = new Dictionary<int, string>();

        public void Denormaliza()
        {
            foreach (var item in Itens)
                if (Empresas.TryGetValue(item.IdEmpresa, out var nome)) item.NomeDaEmpresa = nome;
        }

        public class Item
        {
            public int Id { get; set; }
            public DateTime DataDeRealizacao { get; set; }
            public int IdEmpresa { get; set; }
            public string NomeDaEmpresa { get; set; }
            public string NomeDoSistemaDeContabilidade { get; set; }
            public BasicPeriodoDTO Periodo { get; set; }
            public int NumeroDeLancamentos { get; set; }
            public decimal ValorTotal { get; set; }
        }
    }
}
