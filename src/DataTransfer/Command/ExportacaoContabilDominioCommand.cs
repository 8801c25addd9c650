using System;

namespace DataTransfer.Command
{
    /// <summary>What to export to Domínio: the company and period, and the company, branch and user codes that Domínio knows them by; Layout is "03" or "6100".</summary>
    public class ExportacaoContabilDominioCommand
    {
        public int IdEmpresa { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public int CodigoDaEmpresa { get; set; }
        public int CodigoDaFilial { get; set; }
        public string NomeDoUsuario { get; set; }
        public string Layout { get; set; }
    }
}
