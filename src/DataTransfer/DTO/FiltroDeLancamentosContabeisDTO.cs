/*
 * Holds the journal-entry list's filter and makes independent copies of it. Clona builds an empty
 * filter and fills it through Copia, which copies the dates and flags field by field and gives the
 * destination a company list of its own.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>Which journal entries the list shows: the companies and the period (each end may be left open).</summary>
    public class FiltroDeLancamentosContabeisDTO
    {
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public bool IsConsiderarDataInicial { get; set; }
        public bool IsConsiderarDataFinal { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();

        public FiltroDeLancamentosContabeisDTO Clona()
        {
            var copia = new FiltroDeLancamentosContabeisDTO();
            Copia(this, copia);
            return copia;
        }

        public static void Copia(FiltroDeLancamentosContabeisDTO origem, FiltroDeLancamentosContabeisDTO destino)
        {
            destino.DataInicial = origem.DataInicial;
            destino.DataFinal = origem.DataFinal;
            destino.IsConsiderarDataInicial = origem.IsConsiderarDataInicial;
            destino.IsConsiderarDataFinal = origem.IsConsiderarDataFinal;
            // A null origin list becomes an empty one, so a copy's IdsEmpresas is never null, and
            // adding ids to it leaves the origin untouched.
            destino.IdsEmpresas = new List<int>(origem.IdsEmpresas ?? new List<int>());
        }
    }
}
