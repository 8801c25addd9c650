/*
 * Edits a month and year starting from a given date and returns the first day of the chosen month.
 */
using System;
using System.Windows.Forms;

namespace GRBase.selecao
{
    /// <summary>Chooses a month (its first day in Mes).</summary>
    public class FSelecionaMes : FSelecao
    {
        private readonly DateTimePicker dtpMes = new DateTimePicker { Name = "dtpMes", Format = DateTimePickerFormat.Custom, CustomFormat = "MM/yyyy", ShowUpDown = true };

        /// <summary>
        /// The day is dropped: a value on day 15 gives day 1 of the same month and year.
        /// </summary>
        public DateTime Mes => new DateTime(dtpMes.Value.Year, dtpMes.Value.Month, 1);

        public FSelecionaMes(DateTime mes) : base("Selecione o mês", 220, 60)
        {
            dtpMes.Value = mes;
            Adiciona(dtpMes);
        }
    }
}
