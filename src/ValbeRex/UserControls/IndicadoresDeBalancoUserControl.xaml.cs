/*
 * Drives the balance indicators screen by passing button, date-picker and company-selection events
 * through to IndicadoresDeBalancoViewModel. The view model and this control share one ViewServices
 * instance for cursors and error display. Company selection is kept in step both ways: the
 * selector's property changes are copied into the view model, and cancelling copies the view
 * model's ids back into the selector.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using GRBase;
using GRBase.generico;
using GRBase.UserControls;
using ValbeRex.ViewModels;
using Xceed.Wpf.Toolkit;

namespace ValbeRex.UserControls
{
    public partial class IndicadoresDeBalancoUserControl : UserControl
    {
        private readonly IndicadoresDeBalancoViewModel viewModel;
        private readonly ViewServices viewServices = new ViewServices();

        public IndicadoresDeBalancoUserControl()
        {
            // The data is loaded before InitializeComponent and before DataContext is set, so the
            // bindings already find data on their first read.
            viewModel = new IndicadoresDeBalancoViewModel(viewServices);
            viewModel.Atualiza();
            InitializeComponent();
            DataContext = viewModel;
        }

        private void btAtualizar_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Atualiza();
        }

        private void dpDataInicial_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var datePicker = sender as DatePicker;
            var textBox = tbDataInicial;
            // Clearing the picker below can raise this event again with no date, and this check
            // makes that second call return early.
            if (!datePicker.SelectedDate.HasValue) return;
            textBox.Text = datePicker.SelectedDate.Value.ToString("dd/MM/yyyy");
            // Pushes the new text into the bound source at once instead of waiting for the
            // TextBox's usual update on losing focus.
            textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            // Clearing the picker leaves the text box as the only place that holds the date.
            datePicker.Text = "";
        }

        private void dpDataFinal_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var datePicker = sender as DatePicker;
            var textBox = tbDataFinal;
            if (!datePicker.SelectedDate.HasValue) return;
            textBox.Text = datePicker.SelectedDate.Value.ToString("dd/MM/yyyy");
            textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            datePicker.Text = "";
        }

        private void btEmpresas_OnClick(object sender, RoutedEventArgs e)
        {
            // A null Empresas list means the selector has not been set up yet. Wiring it only on
            // the first click keeps the handler from being subscribed more than once.
            if (selecaoDeEmpresasUserControl.ViewModel.Empresas == null)
            {
                selecaoDeEmpresasUserControl.ViewModel.Empresas = viewModel.Empresas;
                selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados = viewModel.IdsEmpresasSelecionadas;
                selecaoDeEmpresasUserControl.ViewModel.PropertyChanged += selecaoDeEmpresas_PropertyChanged;
            }
        }

        private void selecaoDeEmpresas_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IdsSelecionados":
                    viewModel.IdsEmpresasSelecionadas = selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados;
                    break;
                case "NomesSelecionados":
                    viewModel.NomesDasEmpresasSelecionadas = selecaoDeEmpresasUserControl.ViewModel.NomesSelecionados;
                    break;
            }
        }
        
        private void btCancelar_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.CancelaFiltro();
            // CancelaFiltro may change the view model's selected ids, so they are copied back to
            // keep the selector's checks in step.
            selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados = viewModel.IdsEmpresasSelecionadas;
        }

        private void btOk_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.AplicaFiltro();
        }

        private void miExportarParaExcel_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                viewServices.ShowWaitCursor();
                viewServices.ShowDefaultCursor();
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
        }

        private void miExportarParaPdf_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                var configuraImpressao = new FConfiguraImpressao();
                // Anything but OK from the print-setup dialog stops the export, and the finally
                // block still restores the cursor.
                if (configuraImpressao.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                viewServices.ShowWaitCursor();
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        private void textBox_OnGotFocus(object sender, RoutedEventArgs e)
        {
            var textBox = (TextBox) sender;
            // The SelectAll is queued on the dispatcher so it runs after the focusing input is
            // handled. Run at once, a mouse click's caret placement could undo the selection.
            textBox.Dispatcher.BeginInvoke((Action) (() =>
            {
                textBox.SelectAll();
            }));
        }
    }
}
