/*
 * A modal dialog edits the accounting close date through a DataDeFechamentoContabilViewModel,
 * which the constructor creates around the form itself. Histórico asks the view model for the
 * change log, and Salvar validates the form before asking it to save. The date box is bound only
 * when the form loads.
 */
using System;
using System.Windows.Forms;
using GRBase.components;
using GRBase.generico;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The accounting close date: no entry dated on or before it is saved without an authorisation. Its changes are logged.</summary>
    public class DataDeFechamentoContabilView : GenericFormModal, IDataDeFechamentoContabilView
    {
        private readonly DataDeFechamentoContabilViewModel viewModel;

        private DateTextBox tbDataDoFechamento;
        private Button btHistorico;
        private Button btSalvar;
        private Button btCancelar;

        public DataDeFechamentoContabilView()
        {
            InitializeComponent();
            // The handlers wired in InitializeComponent read this field only when they run, and
            // the binding waits for Load, so creating the view model after the controls is enough.
            viewModel = new DataDeFechamentoContabilViewModel(this);
        }

        private void InitializeComponent()
        {
            ClientSize = new System.Drawing.Size(330, 90);
            tbDataDoFechamento = new DateTextBox { Name = "tbDataDoFechamento", Left = 160, Top = 14, Width = 100 };
            btHistorico = new Button { Name = "btHistorico", Text = "Histórico", Left = 12, Top = 54 };
            btSalvar = new Button { Name = "btSalvar", Text = "Salvar", Left = 159, Top = 54 };
            btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 240, Top = 54 };
            btHistorico.Click += (s, e) => viewModel.ConsultaLog();
            btSalvar.Click += (s, e) => { Validate(); viewModel.Salva(); };
            Controls.AddRange(new Control[] { new Label { Text = "Data de fechamento contábil:", Left = 12, Top = 17, Width = 148 }, tbDataDoFechamento, btHistorico, btSalvar, btCancelar });
            Text = "Data de fechamento contábil";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            AcceptButton = btSalvar;
            CancelButton = btCancelar;
            Load += (s, e) => AtribuiDataBindings();
        }

        public override void AtribuiDataBindings()
        {
            // The binding updates the view model only on validation, so the Validate call in the
            // Salvar handler is what commits a freshly typed date before Salva runs.
            tbDataDoFechamento.TextBox.DataBindings.Add("Text", viewModel, nameof(viewModel.DataDoFechamento), true, DataSourceUpdateMode.OnValidation);
        }
    }
}
