/*
 * A cost centre with its business unit, company, capacity and production, plus display texts built
 * from them. Clona makes a shallow copy but gives the copy a unit object of its own. Copia writes
 * every writable public property onto an existing instance, so after it destino shares origem's
 * Unidade object.
 */
using DataTransfer.DTO;

namespace Domain.entity
{
    public class CentroDeCusto
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Tipo { get; set; }
        public bool Ativo { get; set; }
        public int? IdUnidade { get; set; }
        public UnidadeDeNegocioDTO Unidade { get; set; }
        public int? IdEmpresa { get; set; }
        public string NomeDaEmpresa { get; set; }
        public string Origem { get; set; }
        public string Safra { get; set; }
        public string Periodo { get; set; }
        public decimal? Capacidade { get; set; }
        public decimal? QuantidadeProduzida { get; set; }
        public int? IdItemDeEstoque { get; set; }
        public string NomeDoItemDeEstoque { get; set; }
        public int? IdUnidadeDeMedida { get; set; }
        public string NomeDaUnidadeDeMedida { get; set; }
        public int? IdUnidadeDeMedidaDoProduto { get; set; }
        public string AbreviaturaDaUnidadeDeMedidaDoProduto { get; set; }
        public byte[] TimeStamp { get; set; }

        public string NomeDaUnidade { get { return Unidade?.Nome; } }
        /// <summary>
        /// Trim drops the trailing space when the unit name is empty or null; 1234.5 with no unit
        /// reads 1,234.50 under a culture that groups with commas.
        /// </summary>
        public string TextoCapacidade { get { return Capacidade.HasValue ? $"{Capacidade:#,##0.00} {NomeDaUnidadeDeMedida}".Trim() : null; } }
        public string TextoQuantidadeProduzida { get { return QuantidadeProduzida.HasValue ? $"{QuantidadeProduzida:#,##0.00} {AbreviaturaDaUnidadeDeMedidaDoProduto}".Trim() : null; } }
        public string Situacao { get { return Ativo ? "Ativo" : "Inativo"; } }

        public CentroDeCusto Clona()
        {
            var copia = (CentroDeCusto)MemberwiseClone();
            // The copied unit keeps only these four values; its NomeDaUnidadeMae and TimeStamp
            // stay unset.
            copia.Unidade = Unidade == null ? null : new UnidadeDeNegocioDTO { Id = Unidade.Id, IdUnidadeMae = Unidade.IdUnidadeMae, Nome = Unidade.Nome, Ativa = Unidade.Ativa };
            return copia;
        }

        public static void Copia(CentroDeCusto origem, CentroDeCusto destino)
        {
            // CanWrite skips the computed texts, NomeDaUnidade and Situacao.
            foreach (var propriedade in typeof(CentroDeCusto).GetProperties())
                if (propriedade.CanWrite) propriedade.SetValue(destino, propriedade.GetValue(origem));
        }
    }
}
