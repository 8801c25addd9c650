/*
 * Carries the general-ledger book. The server sends Contas once, and each entry in Razoes names
 * its account by IdConta. Denormaliza links each RazaoDTO to its ContaContabilDTO, so Conta stays
 * null until it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    /// <summary>The general-ledger book: per account its lines with running balance. The server sends each account once; Denormaliza puts it on its ledgers.</summary>
    public class LivroRazaoDTO
    {
        public bool IsIncluirTermosDeAberturaEEncerramento { get; set; }
        public string TermoDeAbertura { get; set; }
        public string TermoDeEncerramento { get; set; }
        public CabecalhoDTO Cabecalho { get; set; } = new CabecalhoDTO();
        public List<ContaContabilDTO> Contas { get; set; } = new List<ContaContabilDTO>();
        public List<RazaoDTO> Razoes { get; set; } = new List<RazaoDTO>();

        public void Denormaliza()
        {
            foreach (var razao in Razoes)
                razao.Conta = Contas.FirstOrDefault(c => c.Id == razao.IdConta);
        }

        public class CabecalhoDTO
        {
            public string NomeDaEmpresa { get; set; }
            public string NomeDaConta { get; set; }
            public DateTime DataInicial { get; set; }
            public DateTime DataFinal { get; set; }
        }

        public class RazaoDTO
        {
            public int IdConta { get; set; }
            public ContaContabilDTO Conta { get; set; }
            public List<PartidaDTO> Partidas { get; set; } = new List<PartidaDTO>();
        }

        public class PartidaDTO
        {
            public DateTime? Data { get; set; }
            public string Historico { get; set; }
            public decimal? ValorDebito { get; set; }
            public decimal? ValorCredito { get; set; }
            /// <summary>
            /// ValorSaldo is nullable like the amounts, so a line may arrive with no running
            /// balance.
            /// </summary>
            public decimal? ValorSaldo { get; set; }
        }
    }
}
