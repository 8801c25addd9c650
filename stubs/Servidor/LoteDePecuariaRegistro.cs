// Stand-in for the ERP application server: a stored lot of animals in a livestock location, from its entry to its exit (none while it is there), with what it produced.
using System;

namespace Stubs
{
    public class LoteDePecuariaRegistro
    {
        public int Id { get; set; }
        public string Numero { get; set; }
        public int IdLocal { get; set; }
        public DateTime DataDaEntrada { get; set; }
        public DateTime? DataDaSaida { get; set; }
        public decimal? QuantidadeProduzida { get; set; }

        /// <summary>The unit of what it produced.</summary>
        public int? IdUnidadeDeMedida { get; set; }

        /// <summary>Whether it is in its location on the date: entered on or before it and not out before it.</summary>
        public bool PresenteEm(DateTime data)
        {
            return DataDaEntrada.Date <= data.Date && (!DataDaSaida.HasValue || DataDaSaida.Value.Date >= data.Date);
        }
    }
}
