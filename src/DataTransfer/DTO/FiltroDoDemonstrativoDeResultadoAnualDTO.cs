/*
 * Holds the annual P&L's filter. Clona makes a new instance and fills it through Copia, which
 * leaves the whole copy to Copias.CopiaPropriedades.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The filter of the annual P&L: a crop year.</summary>
    public class FiltroDoDemonstrativoDeResultadoAnualDTO
    {
        public List<int> IdsEmpresas { get; set; }
        public int IdAnoAgricola { get; set; }
        public List<int> IdsUnidadesDeNegocio { get; set; }
        public bool IncluirLancamentosSemUnidadeDefinida { get; set; }
        public int IdMoeda { get; set; }
        public string Grau { get; set; }
        public string Ordem { get; set; }
        public string CriterioDeApuracao { get; set; }
        public bool IncluirProjecaoDeResultadosAgricolas { get; set; }
        public int IdCenario { get; set; }

        public FiltroDoDemonstrativoDeResultadoAnualDTO Clona()
        {
            var clone = new FiltroDoDemonstrativoDeResultadoAnualDTO();
            Copia(this, clone);
            return clone;
        }

        /// <summary>
        /// Unlike the filters whose Copia builds new lists field by field, this one leaves it to
        /// Copias.CopiaPropriedades whether IdsEmpresas and IdsUnidadesDeNegocio are shared or
        /// duplicated.
        /// </summary>
        public static void Copia(FiltroDoDemonstrativoDeResultadoAnualDTO origem, FiltroDoDemonstrativoDeResultadoAnualDTO destino) => Copias.CopiaPropriedades(origem, destino);
    }
}
