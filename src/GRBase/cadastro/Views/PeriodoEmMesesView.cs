/*
 * Builds a small modal with two month pickers seeded from a PeriodoEmMesesViewModel. OK copies the
 * picked values into the view model, whose setters round them to whole months, and then validates.
 * On success the form closes with Fecha(true); otherwise the message is shown and the dialog stays
 * open. Cancel closes through its DialogResult.
 */
using System;
using System.Windows.Forms;
using GRBase.cadastro.ViewModels;
using GRBase.generico;

namespace GRBase.cadastro.Views
{
    /// <summary>Chooses a period of whole months (month and year of each end); OK only when the view model accepts it.</summary>
    public class PeriodoEmMesesView : GenericFormModal
    {
        private DateTimePicker dtpMesInicial;
        private DateTimePicker dtpMesFinal;
        private Button btOk;
        private Button btCancelar;

        public PeriodoEmMesesViewModel ViewModel { get; }

        public PeriodoEmMesesView(DateTime dataInicial, DateTime dataFinal, int numeroMaximoDeMeses)
            : this(new PeriodoEmMesesViewModel(dataInicial, dataFinal, numeroMaximoDeMeses)) { }

        public PeriodoEmMesesView(DateTime dataInicial, DateTime dataFinal, DateTime dataMinima, DateTime dataMaxima)
            : this(new PeriodoEmMesesViewModel(dataInicial, dataFinal, 0, dataMinima, dataMaxima)) { }

        private PeriodoEmMesesView(PeriodoEmMesesViewModel viewModel)
        {
            ViewModel = viewModel;
            InitializeComponent();
            // Reads the dates back after the view model has normalized them, so the final picker
            // shows its month's last day.
            dtpMesInicial.Value = viewModel.DataInicial;
            dtpMesFinal.Value = viewModel.DataFinal;
        }

        private void InitializeComponent()
        {
            dtpMesInicial = new DateTimePicker { Name = "dtpMesInicial", Format = DateTimePickerFormat.Custom, CustomFormat = "MM/yyyy", ShowUpDown = true, Left = 100, Top = 12, Width = 100 };
            dtpMesFinal = new DateTimePicker { Name = "dtpMesFinal", Format = DateTimePickerFormat.Custom, CustomFormat = "MM/yyyy", ShowUpDown = true, Left = 100, Top = 42, Width = 100 };
            btOk = new Button { Name = "btOk", Text = "OK", Left = 44, Top = 78 };
            btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 124, Top = 78 };
            btOk.Click += btOk_Click;
            Controls.AddRange(new Control[] {
                new Label { Text = "Mês inicial:", Left = 12, Top = 15, Width = 85 }, dtpMesInicial,
                new Label { Text = "Mês final:", Left = 12, Top = 45, Width = 85 }, dtpMesFinal, btOk, btCancelar });
            Text = "Período";
            ClientSize = new System.Drawing.Size(214, 112);
            comoDialogo(btOk, btCancelar);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The setters snap the picked days to the start and end of their months before
                // Valida runs.
                ViewModel.DataInicial = dtpMesInicial.Value;
                ViewModel.DataFinal = dtpMesFinal.Value;
                ViewModel.Valida();
                Fecha(true);
            }
            catch (Exception exception)
            {
                showMessage(exception);
            }
        }
    }
}
