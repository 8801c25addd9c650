/*
 * Carries a list of journal entries together with their companies, each sent once. Each entry's
 * NomeDaEmpresa stays null until Denormaliza fills it from Empresas.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    /// <summary>The journal entries of a filter. The server sends each company once; Denormaliza puts its name on each entry.</summary>
    public class LancamentosContabeisDTO
    {
        public List<Lancamento> Lancamentos { get; set; } = new List<Lancamento>();
        public List<EmpresaDTO> Empresas { get; set; } = new List<EmpresaDTO>();

        public void Denormaliza()
        {
            foreach (var lancamento in Lancamentos)
                lancamento.NomeDaEmpresa = Empresas.FirstOrDefault(e => e.Id == lancamento.IdEmpresa)?.Nome;
        }

        public class Lancamento
        {
            public int Id { get; set; }
            public DateTime? DataReferencia { get; set; }
            public string Historico { get; set; }
            public int IdEmpresa { get; set; }
            public int IdOrigem { get; set; }
            public string NomeDaEmpresa { get; set; }
            public string NumeroDocumento { get; set; }
            public string Origem { get; set; }
            public decimal? Valor { get; set; }
        }
    }
}
