/*
 * This modal form lists the journal lines behind one result cell, with the view model built from
 * the filter and preferences it is given. The grid allows several rows to be selected, and each
 * change of selection is pushed into the view model. Alterar edits the selected rows, while a
 * double click edits just the row clicked. On Load the form sets the data source, the bindings and
 * the permissions, in that order. Rows marked as the final balance are drawn bold.
 */
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The journal lines behind a cell of the result by field plot, with the running balance; a line's entry opens in the entry editor.</summary>
    public class DetalhesResultadoPorTalhaoView : GenericFormModal
    {
        private readonly DetalhesResultadoPorTalhaoViewModel viewModel;

        private readonly DataGridView grid = gradeDeLista();
        private readonly Label lbConta = new Label { Name = "lbConta", Dock = DockStyle.Top, Height = 20, Font = Fontes.Bold };
        private readonly Label lbCentroDeCustos = new Label { Name = "lbCentroDeCustos", Dock = DockStyle.Top, Height = 20 };
        private readonly Label lbRodape = new Label { Name = "lbRodape", Dock = DockStyle.Bottom, Height = 20 };
        private readonly TextBox tbBusca = new TextBox { Name = "tbBusca", Dock = DockStyle.Top };
        private readonly ToolStripButton btAlterar = new ToolStripButton("Alterar lançamento") { Name = "btAlterar" };
        private readonly ToolStripButton btAtualizar = new ToolStripButton("Atualizar") { Name = "btAtualizar" };

        public DetalhesResultadoPorTalhaoView(FiltroDetalhesResultadoPorTalhaoDTO filtro, PreferenciasDeResultadoPorTalhaoDTO preferencias)
        {
            // Multi-select is what lets Alterar hand several row indexes to the view model at
            // once.
            grid.MultiSelect = true;
            grid.Columns.AddRange(
                coluna("Data", "Data", 80, "dd/MM/yyyy"),
                coluna("Descricao", "Histórico", 330),
                coluna("Documento", "Documento", 90),
                coluna("ValorDebito", "Débito", 110, "#,##0.00"),
                coluna("ValorCredito", "Crédito", 110, "#,##0.00"),
                coluna("ValorSaldo", "Saldo", 110, "#,##0.00"));
            // A double click edits only the clicked row, as a one-element array, whatever else is
            // selected.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) viewModel.AlteraLancamento(new[] { e.RowIndex }); };
            // The view model's selection is replaced on every change, so it always matches the
            // grid.
            grid.SelectionChanged += (s, e) => viewModel.LinhasSelecionadas = grid.SelectedIndexes();
            grid.CellFormatting += (s, e) => { if (e.RowIndex >= 0 && viewModel.Itens[e.RowIndex].IsSaldoFinal) e.CellStyle.Font = Fontes.Bold; };
            btAlterar.Click += (s, e) => viewModel.AlteraLancamento(grid.SelectedIndexes());
            btAtualizar.Click += (s, e) => viewModel.Atualiza();
            var toolBar = new ToolStrip { Name = "toolBar" };
            toolBar.Items.AddRange(new ToolStripItem[] { btAlterar, btAtualizar });
            // Docked controls fill in from the last added backwards. The footer takes the bottom
            // edge, and from the top down come the toolbar, account, cost centre, search box and
            // then the grid.
            Controls.AddRange(new Control[] { grid, tbBusca, lbCentroDeCustos, lbConta, toolBar, lbRodape });
            Text = "Detalhes do resultado por talhão";
            ClientSize = new System.Drawing.Size(860, 460);
            StartPosition = FormStartPosition.CenterParent;
            // Permissions are read once, at load, after the bindings, so btAlterar does not follow
            // later changes to IsAlteracaoHabilitada.
            Load += (s, e) => { AtribuiDataSources(); AtribuiDataBindings(); AtribuiPermissoes(); };
            viewModel = new DetalhesResultadoPorTalhaoViewModel(this, filtro, preferencias);
        }

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            lbConta.DataBindings.Add("Text", viewModel, nameof(viewModel.DescricaoDaConta));
            lbCentroDeCustos.DataBindings.Add("Text", viewModel, nameof(viewModel.NomeDoCentroDeCustos));
            lbRodape.DataBindings.Add("Text", viewModel, nameof(viewModel.InfoRodape));
            // OnPropertyChanged sends each keystroke to TextoBusca, so the search follows the
            // typing rather than waiting for focus to leave the box.
            tbBusca.DataBindings.Add("Text", viewModel, nameof(viewModel.TextoBusca), true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public override void AtribuiPermissoes()
        {
            btAlterar.Enabled = viewModel.IsAlteracaoHabilitada;
        }
    }
}
