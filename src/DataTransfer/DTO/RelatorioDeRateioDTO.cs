using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>
    /// The amounts to allocate: per company, cost centre and account the debits, the credits of allocations and the other credits;
    /// the names come once in the report's lists and Denormaliza puts them on the items.
    /// </summary>
    public class RelatorioDeRateioDTO
    {
        public List<Item> Itens { get; set; }
        public Dictionary<int, string> Empresas { get; set; }
        public Dictionary<int, string> CentrosDeCustos { get; set; }
        public Dictionary<int, ContaContabilDTO> Contas { get; set; }

        public void Denormaliza()
        {
            foreach (var item in Itens)
            {
                item.NomeDaEmpresa = Empresas[item.IdEmpresa];
                item.NomeDoCentroDeCusto = CentrosDeCustos[item.IdCentroDeCusto];
                var conta = Contas[item.IdConta];
                (item.ClassificacaoDaConta, item.NomeDaConta, item.CodigoReduzidoDaConta) = (conta.Classificacao, conta.Nome, conta.CodigoReduzido);
            }
        }

        public class Item
        {
            public int IdEmpresa { get; set; }
            public int IdCentroDeCusto { get; set; }
            public int IdConta { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            public string NomeDaEmpresa { get; set; }
            public string NomeDoCentroDeCusto { get; set; }
            public string ClassificacaoDaConta { get; set; }
            public string NomeDaConta { get; set; }
            public int CodigoReduzidoDaConta { get; set; }
            public decimal Debitos { get; set; }
            public decimal CreditosDeRateio { get; set; }
            public decimal OutrosCreditos { get; set; }

            public decimal SaldoARatear => Debitos - CreditosDeRateio - OutrosCreditos;
        }
    }
}
