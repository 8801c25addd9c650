/*
 * A start and end date with a day/month/year description.
 */
using System;

namespace DataTransfer.DTO
{
    /// <summary>A period from one date to another.</summary>
    public class BasicPeriodoDTO
    {
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }

        /// <summary>
        /// The "/" in the format is the current culture's date separator, so the text follows the
        /// thread culture; virtual so subclasses can describe periods otherwise.
        /// </summary>
        public virtual string Descricao => $"{DataInicial:dd/MM/yyyy} a {DataFinal:dd/MM/yyyy}";

        /// <summary>
        /// Leaves both dates at DateTime.MinValue.
        /// </summary>
        public BasicPeriodoDTO() { }

        public BasicPeriodoDTO(DateTime dataInicial, DateTime dataFinal)
        {
            DataInicial = dataInicial;
            DataFinal = dataFinal;
        }
    }
}
