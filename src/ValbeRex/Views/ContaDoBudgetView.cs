/*
 * Runs a modal dialog for editing or viewing one budget account: its parent account, name, order
 * and nature. The form builds a view model and passes itself in, then on load fills the nature
 * list, binds each field to the view model, and switches to read-only mode when asked. Button
 * clicks only forward to the view model.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using GRBase.generico;
using GRBase.selecao.Views;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    public partial class ContaDoBudgetView : GenericFormModal, IContaDoBudgetView
    {
        readonly ContaDoBudgetViewModel viewModel;

        public ContaDoBudgetView(ContaDoBudgetDTO conta,
            HierarquiaDeContasDoBudgetDTO hierarquiaDeContas, bool isModoConsulta)
        {
            InitializeComponent();
            // Built after InitializeComponent; the view model gets this form so it can call back
            // into it.
            viewModel = new ContaDoBudgetViewModel(this, conta, hierarquiaDeContas, isModoConsulta);
        }

        public override void AtribuiDataSources()
        {
            cbNatureza.DataSource = viewModel.Naturezas;
        }

        public override void AtribuiDataBindings()
        {
            tbNomeDaContaMae.DataBindings.Add("Text", viewModel, "NomeDaContaMae", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNome.DataBindings.Add("Text", viewModel, "Nome", true, DataSourceUpdateMode.OnPropertyChanged);
            // A null Ordem is shown as 0, and "##0" prints whole numbers, so 7 shows as "7".
            tbOrdem.DataBindings.Add("Text", viewModel, "Ordem", true, DataSourceUpdateMode.OnPropertyChanged, 0, "##0");
            cbNatureza.DataBindings.Add("SelectedItem", viewModel, "Natureza", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public override void AplicaModoConsulta()
        {
            // In read-only mode the cancel button stays visible, relabelled to close the dialog.
            base.AplicaModoConsulta(this);

            btCancelar.Text = "Fechar";
            btCancelar.Visible = true;
        }

        public HierarquiaDeContasDoBudgetDTO.Conta SelecionaConta(
            HierarquiaDeContasDoBudgetDTO hierarquiaDeContas, int grauPermitido)
        {
            var telaDeSelecao = new SelecaoDeContaDoBudgetView(hierarquiaDeContas, grauPermitido);
            telaDeSelecao.ShowDialog();

            // Returns null unless the user confirmed with OK.
            return telaDeSelecao.DialogResult == DialogResult.OK ? telaDeSelecao.ContaSelecionada : null;
        }

        #region Eventos 

        private void ContaDoBudgetView_Load(object sender, EventArgs e)
        {
            // The list must be set before the bindings, so the SelectedItem binding has items to
            // match.
            AtribuiDataSources();
            AtribuiDataBindings();

            if (viewModel.IsModoConsulta)
                AplicaModoConsulta();
        }

        private void tbOrdem_Validating(object sender, CancelEventArgs e)
        {
            var numericTextBox = sender as GRBase.components.NumericTextBox;

            // Blank or whitespace text becomes "0", so "  " never reaches the Ordem binding.
            if ((numericTextBox.Text == null) || (numericTextBox.Text.Trim().Length == 0))
                numericTextBox.Text = "0";
        }

        private void btSelecionarContaMae_Click(object sender, EventArgs e)
            => viewModel.SelecionaContaMae();

        private void btRemoverContaMae_Click(object sender, EventArgs e)
            => viewModel.RemoveContaMae();

        private void btSalvar_Click(object sender, EventArgs e)
        {
             viewModel.Salva();
        }
        #endregion
    }
}
