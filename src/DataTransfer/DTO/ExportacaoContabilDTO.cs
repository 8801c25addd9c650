/*
 * Holds the record of one export run: when it happened, the company, the target system, the date
 * range, the batch type, and the count and total of the entries sent.
 */
using System;

namespace DataTransfer.DTO
{
    /// <summary>An export of a company's entries of a period to an outside accounting system.</summary>
    public class ExportacaoContabilDTO
    {
        public int Id { get; set; }
        public DateTime DataDeRealizacao { get; set; }
        public int IdEmpresa { get; set; }
        public string NomeDaEmpresa { get; set; }
        public string SistemaDeContabilidade { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public string TipoDeLote { get; set; }
        public int NumeroDeLancamentos { get; set; }
        public decimal ValorTotal { get; set; }

        /// <summary>
        /// Overwrites the fields of an existing destino, so the caller keeps its own instance.
        /// </summary>
        public static void Copia(ExportacaoContabilDTO origem, ExportacaoContabilDTO destino)
        {
            // Fields are copied by hand, one by one, so a property added to the class is not
            // copied until a line is added here.
            destino.Id = origem.Id;
            destino.DataDeRealizacao = origem.DataDeRealizacao;
            destino.IdEmpresa = origem.IdEmpresa;
            destino.NomeDaEmpresa = origem.NomeDaEmpresa;
            destino.SistemaDeContabilidade = origem.SistemaDeContabilidade;
            destino.DataInicial = origem.DataInicial;
            destino.DataFinal = origem.DataFinal;
            destino.TipoDeLote = origem.TipoDeLote;
            destino.NumeroDeLancamentos = origem.NumeroDeLancamentos;
            destino.ValorTotal = origem.ValorTotal;
        }
    }
}
