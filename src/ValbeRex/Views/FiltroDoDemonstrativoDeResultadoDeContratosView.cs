/*
 * Modal filter for the contracts' result report: a month range, grade and order combos, and a grid
 * of the given contracts that can be ticked. The constructor builds the controls and then the view
 * model from the contract list and the DTO. Load assigns data sources and then bindings, and all
 * of them push changes to the view model at once.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using GRBase.generico;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The contracts' P&L filter: the months, grade, order and the contracts ticked.</summary>
    public class FiltroDoDemonstrativoDeResultadoDeContratosView : GenericFormModal
    {
        private readonly FiltroDoDemonstrativoDeResultadoDeContratosViewModel viewModel;

        private DateTimePicker dtpDataInicial;
        private DateTimePicker dtpDataFinal;
        private ComboBox cbGrau;
        private ComboBox cbOrdem;
        private DataGridView gridContratos;
        private Button btMarcarContratos;
        private Button btOk;
        private Button btCancelar;

        public FiltroDoDemonstrativoDeResultadoDeContratosView(List<ContratoDeServicosProxy> contratos, FiltroDoDemonstrativoDeResultadoDeContratosDTO filtro)
        {
            InitializeComponent();
            viewModel = new FiltroDoDemonstrativoDeResultadoDeContratosViewModel(this, contratos, filtro);
        }

        /// <summary>
        /// The date pickers show only month and year, but their bound Value is still a full date.
        /// Ticking a row calls ComutaSelecaoDeContrato with its index, the toggle button flips all
        /// contracts, and OK calls Aceita.
        /// </summary>
        private void InitializeComponent()
        {
            dtpDataInicial = new DateTimePicker { Name = "dtpDataInicial", Format = DateTimePickerFormat.Custom, CustomFormat = "MM/yyyy" };
            dtpDataFinal = new DateTimePicker { Name = "dtpDataFinal", Format = DateTimePickerFormat.Custom, CustomFormat = "MM/yyyy" };
            cbGrau = new ComboBox { Name = "cbGrau", DropDownStyle = ComboBoxStyle.DropDownList };
            cbOrdem = new ComboBox { Name = "cbOrdem", DropDownStyle = ComboBoxStyle.DropDownList };
            dtpDataInicial.SetBounds(100, 12, 90, 23);
            dtpDataFinal.SetBounds(215, 12, 90, 23);
            cbGrau.SetBounds(100, 42, 200, 23);
            cbOrdem.SetBounds(100, 72, 200, 23);
            gridContratos = gradeDeMarcacao("gridContratos", "IsChecked", i => viewModel.ComutaSelecaoDeContrato(i),
                coluna("NumeroContrato", "Contrato", 80), coluna("NomeDoCliente", "Cliente", 200), coluna("NomeDaUnidadeDeNegocio", "Unidade de negócio", 160));
            gridContratos.SetBounds(12, 105, 500, 200);
            btMarcarContratos = new Button { Name = "btMarcarContratos", Text = "Marcar/desmarcar todos", Left = 12, Top = 312, Width = 150 };
            btMarcarContratos.Click += (s, e) => viewModel.ComutaSelecaoDeContratos();
            btOk = new Button { Name = "btOk", Text = "OK", Left = 356, Top = 312 };
            btOk.Click += (s, e) => viewModel.Aceita();
            btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 437, Top = 312 };
            Controls.AddRange(new Control[] {
                new Label { Text = "Meses:", Left = 12, Top = 15, Width = 85 }, dtpDataInicial, new Label { Text = "a", Left = 196, Top = 15, Width = 15 }, dtpDataFinal,
                new Label { Text = "Grau:", Left = 12, Top = 45, Width = 85 }, cbGrau, new Label { Text = "Ordem:", Left = 12, Top = 75, Width = 85 }, cbOrdem,
                gridContratos, btMarcarContratos, btOk, btCancelar });
            Text = "Filtro do demonstrativo de resultado de contratos";
            ClientSize = new System.Drawing.Size(524, 347);
            comoDialogo(btOk, btCancelar);
            Load += (s, e) => { AtribuiDataSources(); AtribuiDataBindings(); };
        }

        public override void AtribuiDataSources()
        {
            cbGrau.DataSource = viewModel.Graus;
            cbOrdem.DataSource = viewModel.Ordens;
            gridContratos.DataSource = viewModel.Contratos;
        }

        public override void AtribuiDataBindings()
        {
            dtpDataInicial.DataBindings.Add("Value", viewModel, "DataInicial", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataFinal.DataBindings.Add("Value", viewModel, "DataFinal", true, DataSourceUpdateMode.OnPropertyChanged);
            cbGrau.DataBindings.Add("SelectedItem", viewModel, "Grau", true, DataSourceUpdateMode.OnPropertyChanged);
            cbOrdem.DataBindings.Add("SelectedItem", viewModel, "Ordem", true, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
