using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The lines of a Domínio export: those of the entries with one debit and one credit, and those of the others.</summary>
    public class ExportacaoContabilDominioDTO
    {
        public List<string> LancamentosPartidasDobradas { get; set; } = new List<string>();
        public List<string> LancamentosPartidasSimples { get; set; } = new List<string>();
    }
}
