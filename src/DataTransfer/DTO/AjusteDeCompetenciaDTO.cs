using System;

namespace DataTransfer.DTO
{
    /// <summary>An adjustment of the cash-basis P&L: an amount of an account, company and business unit moved from its original month to the adjusted one.</summary>
    public class AjusteDeCompetenciaDTO
    {
        public int Id { get; set; }
        public DateTime DataDeReferenciaOriginal { get; set; }
        public DateTime DataDeReferenciaAjustada { get; set; }
        public int IdEmpresa { get; set; }
        public string NomeDaEmpresa { get; set; }
        public int IdContaContabil { get; set; }
        public string NomeDaContaContabil { get; set; }
        public int IdUnidadeDeNegocio { get; set; }
        public string NomeDaUnidadeDeNegocio { get; set; }
        public string NumeroDocumento { get; set; }
        public decimal Valor { get; set; }
        public string Observacoes { get; set; }
        public byte[] TimeStamp { get; set; }
    }
}
