/*
 * Hosts the accounting-entry query screen. The constructor builds the view model, gives it
 * EditaLancamento as the callback for opening an entry, and makes it the DataContext. The Alterar
 * button forwards to ViewModel.Altera.
 */
using System.Windows;
using System.Windows.Controls;
using GRBase.contabil.Views;
using ValbeRex.ViewModels;
using Infra.Enumerations;

namespace ValbeRex.UserControls
{
    public partial class ConsultaDeLancamentoContabilUserControl : UserControl
    {
        public ConsultaDeLancamentoContabilViewModel ViewModel { get; }

        public ConsultaDeLancamentoContabilUserControl()
        {
            InitializeComponent();
            ViewModel = new ConsultaDeLancamentoContabilViewModel
            {
                EditaLancamento = EditaLancamento
            };
            DataContext = ViewModel;
        }

        public bool EditaLancamento(DataTransfer.DTO.LancamentoContabilDTO lancamento, bool isModoConsulta)
        {
            var lancamentoContabilView = new LancamentoContabilView(lancamento, isModoConsulta);
            lancamentoContabilView.ShowDialog();
            // Returns true only when the modal form closed with OK, so cancelling or closing it
            // any other way gives false.
            return lancamentoContabilView.DialogResult == System.Windows.Forms.DialogResult.OK;
        }

        private void btAlterar_OnClick(object sender, RoutedEventArgs e)
        {
            ViewModel.Altera();
        }
    }
}
