using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>Which log entries to list: those of the records of an origin ("PARÂMETROS DE SISTEMA", "ANOS EXERCÍCIO", …) with these ids.</summary>
    public class FiltroDeOrigemDeTransacaoRealizadaDTO
    {
        public string Origem { get; set; }
        public List<int> Ids { get; set; } = new List<int>();

        public FiltroDeOrigemDeTransacaoRealizadaDTO() { }

        public FiltroDeOrigemDeTransacaoRealizadaDTO(string origem, List<int> ids)
        {
            Origem = origem;
            Ids = ids;
        }
    }
}
