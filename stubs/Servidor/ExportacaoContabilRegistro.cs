// Stand-in for the ERP application server: a stored export of a company's entries of a period to an outside accounting system.
using System;
using DataTransfer.DTO;

namespace Stubs
{
    public class ExportacaoContabilRegistro
    {
        public int Id { get; set; }
        public DateTime DataDeRealizacao { get; set; }
        public int IdEmpresa { get; set; }

        /// <summary>"DOMÍNIO", "DOMÍNIO 6100", "CORDILHEIRA", "JB CONTADOR" or "NASAJON".</summary>
        public string SistemaDeContabilidade { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }

        /// <summary>The kind of batch the export asked for; null in the Domínio exports.</summary>
        public string TipoDeLote { get; set; }

        /// <summary>The number of entries exported and the sum of their debits.</summary>
        public int NumeroDeLancamentos { get; set; }
        public decimal ValorTotal { get; set; }

        public ExportacaoContabilDTO ComoDTO(string nomeDaEmpresa)
        {
            return new ExportacaoContabilDTO
            {
                Id = Id,
                DataDeRealizacao = DataDeRealizacao,
                IdEmpresa = IdEmpresa,
                NomeDaEmpresa = nomeDaEmpresa,
                SistemaDeContabilidade = SistemaDeContabilidade,
                DataInicial = DataInicial,
                DataFinal = DataFinal,
                TipoDeLote = TipoDeLote,
                NumeroDeLancamentos = NumeroDeLancamentos,
                ValorTotal = ValorTotal
            };
        }

        /// <summary>The item of the list of exports, without the company's name (the list carries the names by id).</summary>
        public ExportacoesContabeisDTO.Item ComoItem()
        {
            return new ExportacoesContabeisDTO.Item
            {
                Id = Id,
                DataDeRealizacao = DataDeRealizacao,
                IdEmpresa = IdEmpresa,
                NomeDoSistemaDeContabilidade = SistemaDeContabilidade,
                Periodo = new BasicPeriodoDTO(DataInicial, DataFinal),
                NumeroDeLancamentos = NumeroDeLancamentos,
                ValorTotal = ValorTotal
            };
        }
    }
}
