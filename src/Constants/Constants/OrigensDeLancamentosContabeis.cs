/*
 * Turns the stored origin code of an accounting entry into a readable description, using a fixed
 * table of keys.
 */
using System.Collections.Generic;

namespace Constants.Constants
{
    public static class OrigensDeLancamentosContabeis
    {
        private static readonly Dictionary<string, string> descricoes = new Dictionary<string, string>
        {
            { "Manual", "Manual" },
            { "ImplantacaoDeSaldo", "Implantação de saldo" },
            { "Rateio", "Rateio" },
            { "RateioPorCapacidade", "Rateio por capacidade" },
            { "NotaFiscal", "Nota fiscal" },
            { "EncerramentoDeExercicio", "Encerramento de exercício" }
        };

        /// <summary>The origin's description; an origin with none shows as it is.</summary>
        public static string Descricao(string origem)
        {
            // The null check comes first because Dictionary.TryGetValue throws on a null key;
            // "Rateio" gives "Rateio", an unknown "Xyz" gives "Xyz", and null gives null.
            return origem != null && descricoes.TryGetValue(origem, out var descricao) ? descricao : origem;
        }
    }
}
