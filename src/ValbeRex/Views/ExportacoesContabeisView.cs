/*
 * This child form lists a company's past accounting exports and starts new ones through the view
 * model. The toolbar generates a file, deletes the selected rows by index, refreshes, and filters
 * by column. A click on a column header sorts by that column's property name. To do an export, the
 * view model calls one of the ExportaPara methods. Each opens the matching dialog modally,
 * disposes it and returns whether it closed with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.Command;
using DataTransfer.DTO;
using GRBase.generico;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The exports of a company's entries to its outside accounting system: the past ones, and a new file in the system's format.</summary>
    public class ExportacoesContabeisView : GenericFormChild, IExportacoesContabeis
    {
        private readonly ExportacoesContabeisViewModel viewModel;

        private ToolStrip toolBar;
        private ToolStripButton btGerarArquivo;
        private ToolStripButton btExcluir;
        private ToolStripButton btAtualizar;
        private ToolStripDropDownButton btFiltrar;
        private ComboBox cbEmpresa;
        private DataGridView grid;

        public ExportacoesContabeisView()
        {
            InitializeComponent();
            viewModel = new ExportacoesContabeisViewModel(this);
        }

        /// <summary>
        /// The Filtrar menu gets one item for each grid column, built after the columns exist,
        /// tagged with the column's property name and captioned with its header. Each time the menu
        /// opens, the item ticks are set again from FiltroAtivado.
        /// </summary>
        private void InitializeComponent()
        {
            btGerarArquivo = new ToolStripButton("Gerar arquivo") { Name = "btGerarArquivo" };
            btGerarArquivo.Click += (s, e) => viewModel.GeraArquivo();
            btExcluir = new ToolStripButton("Excluir") { Name = "btExcluir" };
            btExcluir.Click += (s, e) => viewModel.Exclui(grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToList());
            btAtualizar = new ToolStripButton("Atualizar") { Name = "btAtualizar" };
            btAtualizar.Click += (s, e) => viewModel.Atualiza();
            btFiltrar = new ToolStripDropDownButton("Filtrar") { Name = "btFiltrar" };
            btFiltrar.DropDownItemClicked += (s, e) => viewModel.Filtra((string)e.ClickedItem.Tag);
            btFiltrar.DropDownOpening += (s, e) =>
            {
                foreach (ToolStripMenuItem item in btFiltrar.DropDownItems) item.Checked = viewModel.FiltroAtivado((string)item.Tag);
            };
            toolBar = new ToolStrip { Name = "toolBar" };
            toolBar.Items.AddRange(new ToolStripItem[] { btGerarArquivo, btExcluir, new ToolStripSeparator(), btAtualizar, btFiltrar });

            cbEmpresa = new ComboBox { Name = "cbEmpresa", Left = 70, Top = 5, Width = 300, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Nome", ValueMember = "Id" };
            var painel = new Panel { Dock = DockStyle.Top, Height = 32 };
            painel.Controls.AddRange(new Control[] { new Label { Text = "Empresa:", Left = 6, Top = 9, Width = 62 }, cbEmpresa });

            grid = gradeDeLista();
            grid.MultiSelect = true;
            grid.Columns.AddRange(
                coluna("DataDeRealizacao", "Realizada em", 120, "dd/MM/yyyy HH:mm"),
                coluna("NomeDaEmpresa", "Empresa", 200),
                coluna("NomeDoSistemaDeContabilidade", "Sistema", 110),
                coluna("DescricaoDoPeriodo", "Período", 150),
                coluna("NumeroDeLancamentos", "Lançamentos", 80, "#,##0"),
                coluna("ValorTotal", "Valor total", 110, "#,##0.00"));
            foreach (var coluna in grid.Columns.Cast<DataGridViewColumn>())
                btFiltrar.DropDownItems.Add(new ToolStripMenuItem(coluna.HeaderText) { Tag = coluna.DataPropertyName });
            grid.ColumnHeaderMouseClick += (s, e) => viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);

            Controls.AddRange(new Control[] { grid, painel, toolBar });
            Text = "Exportações contábeis";
            ClientSize = new System.Drawing.Size(800, 450);
            Load += view_Load;
        }

        public override void AtribuiDataSources()
        {
            // The company list and the export rows are both set before the bindings, so the
            // combobox has items before IdEmpresa is bound.
            cbEmpresa.DataSource = viewModel.Empresas;
            grid.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            cbEmpresa.DataBindings.Add("SelectedValue", viewModel, nameof(viewModel.IdEmpresa), true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
        }

        /// <summary>
        /// Cordilheira, JB Contador and Nasajon all use the same dialog, and the DTO's own
        /// accounting system sets its title and file name.
        /// </summary>
        public bool ExportaParaCordilheira(ExportacaoContabilDTO exportacao) => exporta(new ExportacaoContabilView(exportacao));

        public bool ExportaParaJBContador(ExportacaoContabilDTO exportacao) => exporta(new ExportacaoContabilView(exportacao));

        public bool ExportaParaNasajon(ExportacaoContabilDTO exportacao) => exporta(new ExportacaoContabilView(exportacao));

        public bool ExportaParaDominio(ExportacaoContabilDominioCommand command) => exporta(new ExportacaoContabilDominioView(command));

        private bool exporta(Form dialogo)
        {
            // The dialog is disposed once it closes, even though it was created by the caller.
            using (dialogo)
                return dialogo.ShowDialog(this) == DialogResult.OK;
        }
    }
}
