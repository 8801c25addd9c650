/*
 * A modal dialog collects the company, the period and Domínio's company code, branch code and user
 * name for a Domínio export. It binds them to an ExportacaoContabilDominioViewModel built from the
 * command it is given. Exportar validates the form, which commits the text boxes, and then asks
 * the view model to export. The view model calls back ApresentaSaveDialog to get a file path.
 */
using System;
using System.Windows.Forms;
using DataTransfer.Command;
using GRBase.generico;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The export to Domínio: the company and period, and Domínio's codes of the company, branch and user; Exportar writes the files.</summary>
    public class ExportacaoContabilDominioView : GenericFormModal, IExportacaoContabilDominioView
    {
        private readonly ExportacaoContabilDominioViewModel viewModel;

        private ComboBox cbEmpresa;
        private TextBox tbDataInicial;
        private TextBox tbDataFinal;
        private TextBox tbCodigoDaEmpresa;
        private TextBox tbCodigoDaFilial;
        private TextBox tbNomeDoUsuario;
        private SaveFileDialog sfdArquivo;
        private Button btExportar;
        private Button btCancelar;

        public ExportacaoContabilDominioView(ExportacaoContabilDominioCommand command)
        {
            InitializeComponent();
            viewModel = new ExportacaoContabilDominioViewModel(this, command);
        }

        private void InitializeComponent()
        {
            cbEmpresa = new ComboBox { Name = "cbEmpresa", Width = 250, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Nome", ValueMember = "Id" };
            tbDataInicial = new TextBox { Name = "tbDataInicial", Width = 80 };
            tbDataFinal = new TextBox { Name = "tbDataFinal", Width = 80 };
            tbCodigoDaEmpresa = new TextBox { Name = "tbCodigoDaEmpresa", Width = 80 };
            tbCodigoDaFilial = new TextBox { Name = "tbCodigoDaFilial", Width = 80 };
            tbNomeDoUsuario = new TextBox { Name = "tbNomeDoUsuario", Width = 250 };
            sfdArquivo = new SaveFileDialog { Filter = "Texto (*.txt)|*.txt|Todos (*.*)|*.*" };
            var topo = dispoeLinhas(12,
                (rotulo("Empresa:"), new Control[] { cbEmpresa }),
                (rotulo("Período:"), new Control[] { tbDataInicial, tbDataFinal }),
                (rotulo("Código da empresa:"), new Control[] { tbCodigoDaEmpresa }),
                (rotulo("Código da filial:"), new Control[] { tbCodigoDaFilial }),
                (rotulo("Nome do usuário:"), new Control[] { tbNomeDoUsuario }));
            btExportar = new Button { Name = "btExportar", Text = "Exportar", Left = 230, Top = topo + 8 };
            btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 311, Top = topo + 8 };
            btExportar.Click += (s, e) => { Validate(); viewModel.Exporta(); };
            Controls.AddRange(new Control[] { btExportar, btCancelar });
            Text = "Exportação para o Domínio";
            ClientSize = new System.Drawing.Size(400, topo + 42);
            comoDialogo(btExportar, btCancelar);
            Load += view_Load;
        }

        private void view_Load(object sender, EventArgs e)
        {
            // The data source is set before the bindings, so the company list is in place before
            // SelectedValue is bound to IdEmpresa.
            AtribuiDataSources();
            AtribuiDataBindings();
        }

        public override void AtribuiDataSources()
        {
            cbEmpresa.DataSource = viewModel.Empresas;
        }

        public override void AtribuiDataBindings()
        {
            // A change of company reaches the view model at once, while the text fields wait for
            // validation.
            cbEmpresa.DataBindings.Add("SelectedValue", viewModel, nameof(viewModel.IdEmpresa), true, DataSourceUpdateMode.OnPropertyChanged);
            // OnValidation means these values reach the view model only when a field is validated,
            // such as by the Validate call in the Exportar handler.
            tbDataInicial.DataBindings.Add("Text", viewModel, nameof(viewModel.DataInicial), true, DataSourceUpdateMode.OnValidation);
            tbDataFinal.DataBindings.Add("Text", viewModel, nameof(viewModel.DataFinal), true, DataSourceUpdateMode.OnValidation);
            tbCodigoDaEmpresa.DataBindings.Add("Text", viewModel, nameof(viewModel.CodigoDaEmpresa), true, DataSourceUpdateMode.OnValidation);
            tbCodigoDaFilial.DataBindings.Add("Text", viewModel, nameof(viewModel.CodigoDaFilial), true, DataSourceUpdateMode.OnValidation);
            tbNomeDoUsuario.DataBindings.Add("Text", viewModel, nameof(viewModel.NomeDoUsuario), true, DataSourceUpdateMode.OnValidation);
        }

        public string ApresentaSaveDialog(string defaultFileName)
        {
            sfdArquivo.FileName = defaultFileName;
            // When the user cancels, the method returns null, so callers must treat null as no
            // file chosen.
            return sfdArquivo.ShowDialog(this) == DialogResult.OK ? sfdArquivo.FileName : null;
        }
    }
}
