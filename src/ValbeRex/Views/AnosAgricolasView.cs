/*
 * Lists the crop years in a grid, passes toolbar and grid actions to AnosAgricolasViewModel, and
 * opens the dialogs for one year, its closings and its starting month. The view model receives
 * this form in its constructor, which runs after the controls exist.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The crop (fiscal) years: include, alter, consult, delete, the years' starting month, their closings per company and their history.</summary>
    public class AnosAgricolasView : GenericFormChild, IAnosAgricolasView
    {
        private readonly AnosAgricolasViewModel viewModel;

        private ToolStrip toolBar;
        private ToolStripButton btIncluir;
        private ToolStripButton btAlterar;
        private ToolStripButton btConsultar;
        private ToolStripButton btExcluir;
        private ToolStripButton btEncerramentos;
        private ToolStripButton btMesInicial;
        private ToolStripButton btHistorico;
        private ToolStripButton btAtualizar;
        private DataGridView grid;

        public AnosAgricolasView()
        {
            InitializeComponent();
            viewModel = new AnosAgricolasViewModel(this);
        }

        private void InitializeComponent()
        {
            grid = gradeDeLista();
            grid.Columns.AddRange(
                coluna("AnoFormatado", "Ano", 100),
                coluna("DataInicial", "Início", 90, "dd/MM/yyyy"),
                coluna("DataFinal", "Fim", 90, "dd/MM/yyyy"),
                new DataGridViewCheckBoxColumn { Name = "Ativo", DataPropertyName = "Ativo", HeaderText = "Ativo", Width = 50, SortMode = DataGridViewColumnSortMode.Programmatic });
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) viewModel.AlteraAnoExercicio(e.RowIndex); };
            grid.ColumnHeaderMouseClick += (s, e) => viewModel.OrdenaListagem(grid.Columns[e.ColumnIndex].DataPropertyName);
            btIncluir = new ToolStripButton("Incluir") { Name = "btIncluir" };
            btIncluir.Click += (s, e) => viewModel.IncluiAnoExercicio();
            btAlterar = botaoDaLinha(grid, "btAlterar", "Alterar", i => viewModel.AlteraAnoExercicio(i));
            btConsultar = botaoDaLinha(grid, "btConsultar", "Consultar", i => viewModel.ConsultaAnoExercicio(i));
            btExcluir = botaoDaLinha(grid, "btExcluir", "Excluir", i => viewModel.ExcluiAnoExercicio(i));
            btEncerramentos = botaoDaLinha(grid, "btEncerramentos", "Encerramentos", i => viewModel.ApresentaEncerramentos(i));
            btHistorico = botaoDaLinha(grid, "btHistorico", "Histórico", i => viewModel.ApresentaHistoricoDeTransacoes(i));
            btMesInicial = new ToolStripButton("Mês inicial") { Name = "btMesInicial" };
            btMesInicial.Click += (s, e) => viewModel.AlteraMesInicial();
            btAtualizar = new ToolStripButton("Atualizar") { Name = "btAtualizar" };
            btAtualizar.Click += (s, e) => viewModel.AtualizaListagem();
            toolBar = new ToolStrip { Name = "toolBar" };
            toolBar.Items.AddRange(new ToolStripItem[] { btIncluir, btAlterar, btConsultar, btExcluir, new ToolStripSeparator(), btEncerramentos, btMesInicial, btHistorico, btAtualizar });
            Controls.AddRange(new Control[] { grid, toolBar });
            Text = "Anos agrícolas";
            ClientSize = new System.Drawing.Size(780, 400);
            Load += view_Load;
        }

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.AnosExercicio;
        }

        public override void AtribuiPermissoes()
        {
            btIncluir.Enabled = viewModel.IsInclusaoHabilitada;
            btAlterar.Enabled = viewModel.IsAlteracaoHabilitada;
            btExcluir.Enabled = viewModel.IsExclusaoHabilitada;
            // Mês inicial can be hidden altogether, or shown but disabled.
            btMesInicial.Visible = viewModel.IsAlteracaoDoMesInicialVisivel;
            btMesInicial.Enabled = viewModel.IsAlteracaoDoMesInicialHabilitada;
        }

        private void view_Load(object sender, EventArgs e)
        {
            // The grid gets its data before permissions are set; this form has no bindings to add.
            AtribuiDataSources();
            AtribuiPermissoes();
        }

        public bool ApresentaAnoExercicio(AnoAgricolaDTO anoAgricolaDTO, bool modoConsulta)
        {
            using (var form = new AnoAgricolaView(anoAgricolaDTO, modoConsulta) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }

        public void ApresentaEncerramentos(AnoAgricolaDTO anoAgricolaDTO, List<EncerramentoDeAnoExercicioDTO> encerramentos)
        {
            // The closings window's result is not read.
            using (var form = new EncerramentosDeAnoAgricolaView(anoAgricolaDTO, encerramentos) { Owner = this })
                form.ShowDialog();
        }

        public int EditaMesInicial(int mesInicial)
        {
            // When EditaNumeroInteiro returns null, the current month comes back unchanged, e.g. 7
            // stays 7; the 1 and 12 are passed to it as bounds.
            return EditaNumeroInteiro("Informe o mês inicial", mesInicial, 1, 12) ?? mesInicial;
        }
    }
}
