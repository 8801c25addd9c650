/*
 * Holds the journal book's filter and copies it. Clona creates a new instance, and Copia copies
 * the period and the statements' flag field by field.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroDoLivroDiarioDTO
    {
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public bool IncluirTermosDeAberturaEEncerramento { get; set; }

        public FiltroDoLivroDiarioDTO Clona()
        {
            var copia = new FiltroDoLivroDiarioDTO();
            Copia(this, copia);
            return copia;
        }

        public static void Copia(FiltroDoLivroDiarioDTO origem, FiltroDoLivroDiarioDTO destino)
        {
            destino.DataInicial = origem.DataInicial;
            destino.DataFinal = origem.DataFinal;
            // This builds a fresh list, empty when the origin's is null, so the two filters never
            // share their companies.
            destino.IdsEmpresas = new List<int>(origem.IdsEmpresas ?? new List<int>());
            destino.IncluirTermosDeAberturaEEncerramento = origem.IncluirTermosDeAberturaEEncerramento;
        }
    }
}
