/*
 * Edits how an ApropriacaoDoBudgetDTO is split over budget accounts in an editable grid, with
 * ApropriacaoDoBudgetViewModel holding the items.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>Splits a bank movement over budget accounts: an account a row, with its percentage or value (typing one gives the other); Salvar when they add up.</summary>
    public class ApropriacaoDoBudgetView : GenericFormModal
    {
        private readonly ApropriacaoDoBudgetViewModel viewModel;

        private DataGridView grid;
        private Button btIncluir;
        private Button btExcluir;
        private Button btSalvar;
        private Button btCancelar;

        public ApropriacaoDoBudgetView(ApropriacaoDoBudgetDTO apropriacao)
        {
            // Created before InitializeComponent because the header label reads Descricao and
            // Valor from it.
            viewModel = new ApropriacaoDoBudgetViewModel(this, apropriacao);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            grid = gradeDeLista();
            grid.Dock = DockStyle.None;
            grid.SetBounds(12, 40, 500, 220);
            grid.ReadOnly = false;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.Columns.AddRange(coluna("NomeDaConta", "Conta do budget", 280), coluna("Percentagem", "%", 80, "#,##0.00"), coluna("Valor", "Valor", 110, "#,##0.00"));
            grid.Columns["NomeDaConta"].ReadOnly = true;
            grid.CellBeginEdit += (s, e) => e.Cancel = e.RowIndex == viewModel.Itens.LastIndex;
            grid.CellValueChanged += (s, e) => grid.Invalidate();
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex == 0) { viewModel.SelecionaConta(e.RowIndex); grid.Invalidate(); } };
            grid.DataError += (s, e) => e.ThrowException = false;
            btIncluir = new Button { Name = "btIncluir", Text = "Incluir conta", Left = 12, Top = 268, Width = 100 };
            btIncluir.Click += (s, e) => viewModel.IncluiItem();
            btExcluir = new Button { Name = "btExcluir", Text = "Excluir conta", Left = 118, Top = 268, Width = 100 };
            btExcluir.Click += (s, e) => viewModel.ExcluiItem(grid.SelectedIndex());
            btSalvar = new Button { Name = "btSalvar", Text = "Salvar", Left = 356, Top = 268 };
            btSalvar.Click += (s, e) => { grid.EndEdit(); viewModel.Salva(); };
            btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 437, Top = 268 };
            Controls.AddRange(new Control[] { new Label { Text = $"{viewModel.Descricao}   {viewModel.Valor:#,##0.00}", Left = 12, Top = 14, Width = 500 }, grid, btIncluir, btExcluir, btSalvar, btCancelar });
            Text = "Apropriação do budget";
            ClientSize = new System.Drawing.Size(524, 302);
            comoDialogo(null, btCancelar);
            Load += (s, e) => grid.DataSource = viewModel.Itens;
        }
    }
}
