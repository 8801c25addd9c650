/*
 * A date period whose start and end can each be switched off, with a text telling which bounds
 * apply and two ways to duplicate it.
 */
using System;

namespace DataTransfer.DTO
{
    public class PeriodoDTO : BasicPeriodoDTO
    {
        public bool ConsiderarDataInicial { get; set; } = true;
        public bool ConsiderarDataFinal { get; set; } = true;

        public PeriodoDTO() { }

        public PeriodoDTO(DateTime dataInicial, DateTime dataFinal) : base(dataInicial, dataFinal) { }

        public override string Descricao
        {
            get
            {
                if (ConsiderarDataInicial && ConsiderarDataFinal) return $"{DataInicial:dd/MM/yyyy} a {DataFinal:dd/MM/yyyy}";
                if (ConsiderarDataInicial) return $"A partir de {DataInicial:dd/MM/yyyy}";
                if (ConsiderarDataFinal) return $"Até {DataFinal:dd/MM/yyyy}";
                return "Todo o período";
            }
        }

        public PeriodoDTO Clone()
        {
            return (PeriodoDTO)MemberwiseClone();
        }

        /// <summary>
        /// Writes onto an existing instance instead of returning a new one, so code already holding
        /// destino sees the new bounds and flags.
        /// </summary>
        public static void Copy(PeriodoDTO origem, PeriodoDTO destino)
        {
            destino.DataInicial = origem.DataInicial;
            destino.DataFinal = origem.DataFinal;
            destino.ConsiderarDataInicial = origem.ConsiderarDataInicial;
            destino.ConsiderarDataFinal = origem.ConsiderarDataFinal;
        }
    }
}
