/*
 * Holds the balance-sheet ratios' filter. Clona makes a new instance and fills it through Copia,
 * which delegates the copy to Copias.CopiaPropriedades.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The filter of the balance-sheet ratios: the period and the companies (any company when IsIncluirQualquerEmpresa).</summary>
    public class FiltroDosIndicadoresDeBalancoDTO
    {
        public BasicPeriodoDTO Periodo { get; set; }
        /// <summary>
        /// This is typed as IEnumerable&lt;int&gt;, unlike the List&lt;int&gt; of the other
        /// filters, so a lazy query can be stored here and runs again each time it is enumerated.
        /// </summary>
        public IEnumerable<int> IdsEmpresas { get; set; }
        public bool IsIncluirQualquerEmpresa { get; set; }
        public string NomesDasEmpresas { get; set; }
        public List<int> IdsFornecedores { get; set; }

        public FiltroDosIndicadoresDeBalancoDTO Clona()
        {
            var clone = new FiltroDosIndicadoresDeBalancoDTO();
            Copia(this, clone);
            return clone;
        }

        public static void Copia(FiltroDosIndicadoresDeBalancoDTO origem, FiltroDosIndicadoresDeBalancoDTO destino) => Copias.CopiaPropriedades(origem, destino);
    }
}
