/*
 * A WPF dialog that binds to a view model built from the given commands and closes with a true
 * result once activation succeeds; pressing Enter runs the same path as the activate button.
 */
using DataTransfer.DTO;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;
using System.Windows;
using System.Windows.Input;

namespace ValbeRex.Views
{
    /// <summary>
    /// Interaction logic for AtivacaoDeCustos.xaml
    /// </summary>
    public partial class AtivacaoDeCustosView : Window, IAtivacaoDeCustosView
    {
        private readonly AtivacaoDeCustosViewModel viewModel;

        public AtivacaoDeCustosView(ComandoDeAtivacaoDeCustosDTO comandos)
        {
            InitializeComponent();

            viewModel = new AtivacaoDeCustosViewModel(comandos);

            DataContext = viewModel;
        }

        private void window_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Return)
                return;

            // Focus moves to the button first so that bindings updating on lost focus can commit
            // before activation runs.
            btAtivar.Focus();
            btAtivar_Click(sender, e);
        }

        private void btAtivar_Click(object sender, RoutedEventArgs e)
        {
            if (btAtivar.IsDefault && !btAtivar.IsFocused)
                btAtivar.Focus();

            // If activation fails, the dialog stays open.
            if (viewModel.Ativa())
                DialogResult = true;
        }
    }
}
