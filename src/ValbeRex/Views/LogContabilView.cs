/*
 * Accounting-log grid whose refresh button, period link, search box and column-header clicks all
 * go to LogContabilViewModel. The Filtrar drop-down gets one item per grid column, tagged with
 * that column's DataPropertyName, and each time it opens every item's check mark is recomputed
 * from the view model. On Load the grid is bound to the view model's rows, and then the two
 * bindings are added.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GRBase.generico;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The accounting log of a period: each line of each entry included or reversed.</summary>
    public class LogContabilView : GenericFormChild, ILogContabilView
    {
        private readonly LogContabilViewModel viewModel;

        private ToolStrip toolBar;
        private ToolStripButton btAtualizar;
        private ToolStripDropDownButton btFiltrar;
        private Label lbPeriodo;
        private TextBox tbLocalizar;
        private DataGridView grid;

        public LogContabilView()
        {
            InitializeComponent();
            viewModel = new LogContabilViewModel(this);
        }

        /// <summary>
        /// Filter items are built from the columns after they are added, so each new column also
        /// becomes a filter option.
        /// </summary>
        private void InitializeComponent()
        {
            btAtualizar = new ToolStripButton("Atualizar") { Name = "btAtualizar" };
            btAtualizar.Click += (s, e) => viewModel.AtualizaView();
            btFiltrar = new ToolStripDropDownButton("Filtrar") { Name = "btFiltrar" };
            btFiltrar.DropDownItemClicked += (s, e) => viewModel.Filtra((string)e.ClickedItem.Tag);
            btFiltrar.DropDownOpening += (s, e) =>
            {
                foreach (ToolStripMenuItem item in btFiltrar.DropDownItems) item.Checked = viewModel.FiltroAtivado((string)item.Tag);
            };
            toolBar = new ToolStrip { Name = "toolBar" };
            toolBar.Items.AddRange(new ToolStripItem[] { btAtualizar, btFiltrar });

            lbPeriodo = new Label { Name = "lbPeriodo", Left = 60, Top = 9, Width = 200, Cursor = Cursors.Hand, ForeColor = System.Drawing.Color.Blue };
            lbPeriodo.Click += (s, e) => viewModel.AlteraPeriodo();
            tbLocalizar = new TextBox { Name = "tbLocalizar", Left = 340, Top = 6, Width = 300 };
            var painel = new Panel { Dock = DockStyle.Top, Height = 32 };
            painel.Controls.AddRange(new Control[] {
                new Label { Text = "Período:", Left = 6, Top = 9, Width = 54 }, lbPeriodo,
                new Label { Text = "Localizar:", Left = 276, Top = 9, Width = 62 }, tbLocalizar });

            grid = gradeDeLista();
            grid.Columns.AddRange(
                coluna("DataCriacao", "Data", 80, "dd/MM/yyyy"),
                coluna("HoraCriacao", "Hora", 60, "HH:mm:ss"),
                coluna("Operacao", "Operação", 70),
                coluna("DataReferencia", "Referência", 80, "dd/MM/yyyy"),
                coluna("IdLancamento", "Lançamento", 75, "#,###"),
                coluna("NomeDaEmpresa", "Empresa", 170),
                coluna("CodigoReduzido", "Código", 55),
                coluna("Classificacao", "Classificação", 95),
                coluna("NomeDaConta", "Conta", 170),
                coluna("NomeDaUnidadeDeNegocio", "Unidade de negócio", 140),
                coluna("NomeDoCentroDeCusto", "Centro de custos", 140),
                coluna("Origem", "Origem", 90),
                coluna("IdOrigem", "Id origem", 65),
                coluna("Historico", "Histórico", 240),
                coluna("ValorDebito", "Débito", 100, "#,##0.00"),
                coluna("ValorCredito", "Crédito", 100, "#,##0.00"));
            foreach (var coluna in grid.Columns.Cast<DataGridViewColumn>())
                btFiltrar.DropDownItems.Add(new ToolStripMenuItem(coluna.HeaderText) { Tag = coluna.DataPropertyName });
            grid.ColumnHeaderMouseClick += (s, e) => viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);

            Controls.AddRange(new Control[] { grid, painel, toolBar });
            Text = "Log contábil";
            ClientSize = new System.Drawing.Size(1100, 560);
            Load += view_Load;
        }

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Detalhes;
        }

        public override void AtribuiDataBindings()
        {
            // Never: the label only displays the period, which is changed through its click
            // handler.
            lbPeriodo.DataBindings.Add("Text", viewModel, nameof(viewModel.DescricaoDoPeriodo), true, DataSourceUpdateMode.Never);
            // OnPropertyChanged sends each change in the search text to the view model
            // immediately.
            tbLocalizar.DataBindings.Add("Text", viewModel, nameof(viewModel.TextoBusca), true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
        }
    }
}
