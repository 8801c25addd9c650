/*
 * Shows a modal, view-only comparison of four figures (opening balance, inflows, outflows and
 * closing balance) for the financial movement and the budget, with the difference between them.
 * The constructor creates the view model from the DTO first, then lays out a 4-column table whose
 * twelve value labels are bound one-way to view model properties, and offers only a close button.
 */
using System.Drawing;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The closing of the appropriations: the bank movement against what was appropriated to the budget, and their differences.</summary>
    public class FechamentoDasApropriacoesDoBudgetView : GenericFormModal
    {
        private readonly FechamentoDasApropriacoesDoBudgetViewModel viewModel;

        public FechamentoDasApropriacoesDoBudgetView(FechamentoDasApropriacoesDoBudgetDTO fechamento)
        {
            viewModel = new FechamentoDasApropriacoesDoBudgetViewModel(this, fechamento);
            // Cells fill in the order they are added, left to right and then down. The header row
            // and each data row must therefore add exactly four controls to keep the columns
            // aligned.
            var tabela = new TableLayoutPanel { Name = "tabela", Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 5, Padding = new Padding(8) };
            foreach (var titulo in new[] { "", "Movimentação financeira", "Budget", "Diferença" })
                tabela.Controls.Add(new Label { Text = titulo, AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
            foreach (var (linha, propriedades) in new[]
            {
                ("Saldo inicial", new[] { nameof(viewModel.SaldoInicialDaMovimentacaoFinanceira), nameof(viewModel.SaldoInicialDoBudget), nameof(viewModel.DiferencaSaldoInicial) }),
                ("Entradas", new[] { nameof(viewModel.EntradasDaMovimentacaoFinanceira), nameof(viewModel.EntradasDoBudget), nameof(viewModel.DiferencaEntradas) }),
                ("Saídas", new[] { nameof(viewModel.SaidasDaMovimentacaoFinanceira), nameof(viewModel.SaidasDoBudget), nameof(viewModel.DiferencaSaidas) }),
                ("Saldo final", new[] { nameof(viewModel.SaldoFinalDaMovimentacaoFinanceira), nameof(viewModel.SaldoFinalDoBudget), nameof(viewModel.DiferencaSaldoFinal) })
            })
            {
                tabela.Controls.Add(new Label { Text = linha, AutoSize = true });
                foreach (var propriedade in propriedades)
                {
                    var valor = new Label { Name = propriedade, Width = 150, TextAlign = ContentAlignment.MiddleRight };
                    // Formatting is on and the update mode is Never, so values flow only from the
                    // view model to the label. A null shows as 0, and 1234.5 shows with two
                    // decimals and the current culture's group separator, as in 1,234.50.
                    valor.DataBindings.Add("Text", viewModel, propriedade, true, DataSourceUpdateMode.Never, 0, "#,##0.00");
                    tabela.Controls.Add(valor);
                }
            }
            var btFechar = new Button { Name = "btFechar", Text = "Fechar", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            // The table comes before the bottom-docked button in the collection. Docking therefore
            // places the button first, and the table fills the space left above it.
            Controls.AddRange(new Control[] { tabela, btFechar });
            Text = "Fechamento das apropriações";
            ClientSize = new Size(600, 190);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            CancelButton = btFechar;
        }
    }
}
