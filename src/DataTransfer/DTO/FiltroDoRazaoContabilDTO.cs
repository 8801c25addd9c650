/*
 * Carries the ledger-line query with no behaviour of its own. Each id list starts as an empty
 * List<int>, so a new filter never holds a null list, and the dates are plain DateTime values
 * paired with Considerar flags.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>Which ledger lines to show: the account, and the companies, crop years, cost centres and units (an empty list: all), within the period.</summary>
    public class FiltroDoRazaoContabilDTO
    {
        public int IdContaContabil { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public List<int> IdsAnosAgricolas { get; set; } = new List<int>();
        public List<int> IdsCentrosDeCustos { get; set; } = new List<int>();
        public List<int> IdsUnidadesDeNegocios { get; set; } = new List<int>();
        public bool IncluirLancamentosSemUnidadeDefinida { get; set; }
        /// <summary>
        /// This is the only option that defaults to true, so a new filter asks for the allocation
        /// entries unless a caller turns it off.
        /// </summary>
        public bool IncluirRateios { get; set; } = true;
        public string NomeDaContaContabil { get; set; }
        public string TipoDeVinculo { get; set; }
        public List<int> IdsVinculos { get; set; } = new List<int>();
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public bool ConsiderarDataInicial { get; set; }
        public bool ConsiderarDataFinal { get; set; }
        public bool ConsiderarSaldoInicial { get; set; }
        public bool IsCalcularSaldoInicialDoAnoAgricola { get; set; }
        public bool IncluirPrevisoes { get; set; }
    }
}
