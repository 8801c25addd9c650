/*
 * Holds the monthly P&L's filter, with separate switches for the accrual and cash bases and an
 * optional crop year. Clona creates a new instance and fills it through Copia, which hands the
 * copy to Copias.CopiaPropriedades.
 */
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The monthly P&L's filter; MesInicial and MesFinal are "yyyyMM".</summary>
    public class FiltroDoDemonstrativoDeResultadoMensalDTO
    {
        public List<int> IdsEmpresas { get; set; }
        public List<int> IdsUnidadesDeNegocio { get; set; }
        public bool IsIncluirRegimeDeCompetencia { get; set; }
        public bool IsIncluirRegimeDeCaixa { get; set; }
        /// <summary>
        /// This is nullable, unlike IdAnoAgricola in the annual and per-unit filters, so this
        /// filter can be built with no crop year at all.
        /// </summary>
        public int? IdAnoAgricola { get; set; }
        public string MesInicial { get; set; }
        public string MesFinal { get; set; }
        public string Grau { get; set; }
        public string Ordem { get; set; }
        public string CriterioDeApuracao { get; set; }
        public bool IncluirLancamentosSemUnidadeDefinida { get; set; }
        public int IdMoeda { get; set; }
        public int IdCenario { get; set; }
        public bool IncluirProjecaoDeResultadosAgricolas { get; set; }

        public FiltroDoDemonstrativoDeResultadoMensalDTO Clona()
        {
            var clone = new FiltroDoDemonstrativoDeResultadoMensalDTO();
            Copia(this, clone);
            return clone;
        }

        public static void Copia(FiltroDoDemonstrativoDeResultadoMensalDTO origem, FiltroDoDemonstrativoDeResultadoMensalDTO destino) => Copias.CopiaPropriedades(origem, destino);
    }
}
