/*
 * Holds the contracts' P&L filter. Clone builds a new instance and fills it through Copy, which
 * delegates the copy to Copias.CopiaPropriedades.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The filter of the contracts' P&L; MesInicial and MesFinal are "yyyyMM".</summary>
    public class FiltroDoDemonstrativoDeResultadoDeContratosDTO
    {
        public string MesInicial { get; set; }
        public string MesFinal { get; set; }
        public string Grau { get; set; }
        public string Ordem { get; set; }
        public List<int> IdsContratos { get; set; }

        /// <summary>
        /// The methods are named Clone and Copy here, where the other filters use Clona and Copia,
        /// so callers of this type must use these names.
        /// </summary>
        public FiltroDoDemonstrativoDeResultadoDeContratosDTO Clone()
        {
            var clone = new FiltroDoDemonstrativoDeResultadoDeContratosDTO();
            Copy(this, clone);
            return clone;
        }

        public static void Copy(FiltroDoDemonstrativoDeResultadoDeContratosDTO origem, FiltroDoDemonstrativoDeResultadoDeContratosDTO destino) => Copias.CopiaPropriedades(origem, destino);
    }
}
