using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>Which ledger lines to show on the cash basis (dated by their payment): the account, companies, crop years, cost centres and units (an empty list: all), within the period.</summary>
    public class FiltroDoRazaoRegimeDeCaixaDTO
    {
        public int IdContaContabil { get; set; }
        public string ContaDoDRE { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public List<int> IdsAnosAgricolas { get; set; } = new List<int>();
        public List<int> IdsCentrosDeCustos { get; set; } = new List<int>();
        public List<int> IdsUnidadesDeNegocios { get; set; } = new List<int>();
        public bool IncluirLancamentosSemUnidadeDefinida { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public bool ConsiderarDataInicial { get; set; }
        public bool ConsiderarDataFinal { get; set; }
    }
}
