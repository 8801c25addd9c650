using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The log of what was done to some records: when, by whom, which operation on which record.</summary>
    public class TransacoesRealizadasDTO
    {
        public List<Transacao> Transacoes { get; set; } = new List<Transacao>();

        public class Transacao
        {
            public DateTime DataHora { get; set; }
            public string NomeDoUsuario { get; set; }
            public string Operacao { get; set; }
            public string Origem { get; set; }
            public int IdOrigem { get; set; }
            public string Descricao { get; set; }
        }
    }
}
