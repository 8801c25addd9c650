/*
 * Holds the filter of the P&L by business unit, carrying both a crop year and a start and end date
 * next to the Abrangencia and Regime texts. Clona makes a new instance and fills it through Copia,
 * which delegates to Copias.CopiaPropriedades.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The filter of the P&L by business unit: a period or a crop year, the accrual or the cash basis.</summary>
    public class FiltroDoDemonstrativoDeResultadoPorUnidadeDTO
    {
        /// <summary>
        /// Abrangencia and Regime are plain strings, so nothing in this type limits them to the
        /// cases the summary names, and the sender must use values the reader of the filter
        /// recognises.
        /// </summary>
        public string Abrangencia { get; set; }
        public string Regime { get; set; }
        public bool IsIncluirPrevisoes { get; set; }
        public int IdAnoAgricola { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public string Grau { get; set; }
        public string Ordem { get; set; }
        public string CriterioDeApuracao { get; set; }
        public int IdMoeda { get; set; }
        public List<int> IdsEmpresas { get; set; }
        public List<int> IdsUnidadesDeNegocio { get; set; }
        public bool IsIncluirProjecaoDeResultadosAgricolas { get; set; }
        public int IdCenario { get; set; }

        public FiltroDoDemonstrativoDeResultadoPorUnidadeDTO Clona()
        {
            var clone = new FiltroDoDemonstrativoDeResultadoPorUnidadeDTO();
            Copia(this, clone);
            return clone;
        }

        public static void Copia(FiltroDoDemonstrativoDeResultadoPorUnidadeDTO origem, FiltroDoDemonstrativoDeResultadoPorUnidadeDTO destino) => Copias.CopiaPropriedades(origem, destino);
    }
}
