using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The ledger of a filter: the balance before its first line and its lines in order.</summary>
    public class RazaoContabilDTO
    {
        public decimal SaldoInicial { get; set; }
        public List<DiarioContabilDTO.Partida> Partidas { get; set; } = new List<DiarioContabilDTO.Partida>();
    }
}
