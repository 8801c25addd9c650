using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>Which bank movements the appropriations screen shows: of the companies, bank accounts and budget accounts ticked, in the period, with or without transfers.</summary>
    public class FiltroDeApropriacoesDoBudgetDTO
    {
        public bool IsFiltrarEmpresas { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public bool IsFiltrarContasCorrentes { get; set; }
        public List<int> IdsContasCorrentes { get; set; } = new List<int>();
        public bool IsFiltrarContas { get; set; }
        public List<int> IdsContas { get; set; } = new List<int>();
        public bool IsFiltrarData { get; set; }
        public BasicPeriodoDTO Periodo { get; set; }
        public bool IsConsiderarTransferencias { get; set; }

        public FiltroDeApropriacoesDoBudgetDTO Clona()
        {
            var clone = new FiltroDeApropriacoesDoBudgetDTO();
            Copia(this, clone);
            return clone;
        }

        /// <summary>Copies the filter; the period is copied too, since it is edited in place.</summary>
        public static void Copia(FiltroDeApropriacoesDoBudgetDTO origem, FiltroDeApropriacoesDoBudgetDTO destino)
        {
            Copias.CopiaPropriedades(origem, destino);
            destino.Periodo = new BasicPeriodoDTO(origem.Periodo.DataInicial, origem.Periodo.DataFinal);
        }
    }
}
