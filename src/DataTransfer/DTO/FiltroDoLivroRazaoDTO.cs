/*
 * Holds the general-ledger book's filter, with its companies and accounts, and copies it. Clona
 * creates a new instance, and Copia fills it field by field.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroDoLivroRazaoDTO
    {
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public List<int> IdsContas { get; set; } = new List<int>();
        public bool IncluirTermosDeAberturaEEncerramento { get; set; }

        public FiltroDoLivroRazaoDTO Clona()
        {
            var copia = new FiltroDoLivroRazaoDTO();
            Copia(this, copia);
            return copia;
        }

        public static void Copia(FiltroDoLivroRazaoDTO origem, FiltroDoLivroRazaoDTO destino)
        {
            destino.DataInicial = origem.DataInicial;
            destino.DataFinal = origem.DataFinal;
            // Both lists are rebuilt, empty when the origin's is null, so changing a clone's
            // accounts or companies leaves the origin as it was.
            destino.IdsEmpresas = new List<int>(origem.IdsEmpresas ?? new List<int>());
            destino.IdsContas = new List<int>(origem.IdsContas ?? new List<int>());
            destino.IncluirTermosDeAberturaEEncerramento = origem.IncluirTermosDeAberturaEEncerramento;
        }
    }
}
