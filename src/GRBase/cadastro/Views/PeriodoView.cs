/*
 * Edits the PeriodoDTO passed in directly. The pickers are seeded from it, and only a successful
 * OK writes the dates and ticks back to it. Order and length are checked only when both ends are
 * ticked; an unticked end still has its date stored, with its flag false.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;

namespace GRBase.cadastro.Views
{
    /// <summary>Edits a period in place: its dates, each end ticked to be considered, and at most maxDays long (0: no limit).</summary>
    public class PeriodoView : GenericFormModal
    {
        private readonly PeriodoDTO periodo;
        private readonly int maxDays;
        private DateTimePicker dtpDataInicial;
        private DateTimePicker dtpDataFinal;
        private Button btOk;
        private Button btCancelar;

        public PeriodoView(PeriodoDTO periodo, int maxDays)
        {
            this.periodo = periodo;
            this.maxDays = maxDays;
            InitializeComponent();
            dtpDataInicial.Value = data(periodo.DataInicial);
            dtpDataInicial.Checked = periodo.ConsiderarDataInicial;
            dtpDataFinal.Value = data(periodo.DataFinal);
            dtpDataFinal.Checked = periodo.ConsiderarDataFinal;
        }

        private static DateTime data(DateTime valor)
        {
            // A date below what the picker accepts, such as DateTime.MinValue, becomes today,
            // because assigning it to Value would throw.
            return valor < DateTimePicker.MinimumDateTime ? DateTime.Today : valor;
        }

        private void InitializeComponent()
        {
            dtpDataInicial = new DateTimePicker { Name = "dtpDataInicial", Format = DateTimePickerFormat.Short, ShowCheckBox = true, Left = 100, Top = 12, Width = 140 };
            dtpDataFinal = new DateTimePicker { Name = "dtpDataFinal", Format = DateTimePickerFormat.Short, ShowCheckBox = true, Left = 100, Top = 42, Width = 140 };
            btOk = new Button { Name = "btOk", Text = "OK", Left = 84, Top = 78 };
            btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 164, Top = 78 };
            btOk.Click += btOk_Click;
            Controls.AddRange(new Control[] {
                new Label { Text = "Data inicial:", Left = 12, Top = 15, Width = 85 }, dtpDataInicial,
                new Label { Text = "Data final:", Left = 12, Top = 45, Width = 85 }, dtpDataFinal, btOk, btCancelar });
            Text = "Período";
            ClientSize = new System.Drawing.Size(254, 112);
            comoDialogo(btOk, btCancelar);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Date drops any time of day the picker carries, so the day difference below is
                // whole.
                var dataInicial = dtpDataInicial.Value.Date;
                var dataFinal = dtpDataFinal.Value.Date;
                if (dtpDataInicial.Checked && dtpDataFinal.Checked)
                {
                    if (dataInicial > dataFinal) throw new Exception("Data inicial superior à final!");
                    // Counts the days between the two ends, so with a maximum of 30 the 1st to the
                    // 31st passes (31 - 1 = 30, not above 30).
                    if (maxDays > 0 && (dataFinal - dataInicial).TotalDays > maxDays) throw new Exception($"O período não pode ser superior a {maxDays} dias!");
                }
                // The period is written only after the checks pass, so a rejected entry leaves it
                // as it was.
                periodo.DataInicial = dataInicial;
                periodo.DataFinal = dataFinal;
                periodo.ConsiderarDataInicial = dtpDataInicial.Checked;
                periodo.ConsiderarDataFinal = dtpDataFinal.Checked;
                Fecha(true);
            }
            catch (Exception exception)
            {
                showMessage(exception);
            }
        }
    }
}
