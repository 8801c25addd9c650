/*
 * The P&L of service contracts shows up to twelve monthly columns, Valor01 to Valor12, plus a
 * total. The view model fills Detalhes and calls AtribuiCabecalhos with the month keys. That call
 * labels and shows one column for each month, and it stores the list that the export header
 * describes. Row formatting, filtering and ledger lookups are passed from the base
 * DemonstrativoView to the view model.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using GRBase.contabil.Views;
using Infra.TypeExtension;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The P&L of the service contracts chosen, month by month.</summary>
    public class DemonstrativoDeResultadoDeContratosView : DemonstrativoView, IDemonstrativoDeResultadoDeContratosView
    {
        private readonly DemonstrativoDeResultadoDeContratosViewModel viewModel;
        /// <summary>
        /// The field starts empty, not null, so the filter description works before any months have
        /// been assigned.
        /// </summary>
        private List<string> meses = new List<string>();

        public DemonstrativoDeResultadoDeContratosView() : base("Demonstrativo de resultado de contratos")
        {
            grid.Columns.Add(coluna("NomeConta", "Conta", 300));
            // All twelve month columns exist from the start, and AtribuiCabecalhos only hides them
            // or renames their headers.
            for (var i = 1; i <= 12; i++) grid.Columns.Add(coluna($"Valor{i:00}", string.Empty, 100, "#,##0.00"));
            grid.Columns.Add(coluna("ValorTotal", "Total", 110, "#,##0.00"));
            viewModel = new DemonstrativoDeResultadoDeContratosViewModel(this);
        }

        protected override void Filtra() => viewModel.Filtra();
        protected override void Atualiza() => viewModel.Atualiza();
        protected override void ConsultaRazao(int indice) => viewModel.ConsultaRazao(indice);
        /// <summary>
        /// A row counts as a group when its level is below the deepest one. For example, with
        /// GrauMaximo 3, rows of Grau 1 and 2 are bold and rows of Grau 3 are not.
        /// </summary>
        protected override bool IsGrupo(int indice) => viewModel.Detalhes[indice].Grau < viewModel.GrauMaximo;
        /// <summary>
        /// For the export header, the first and last keys of the stored list become a range. An
        /// empty list gives an empty text instead of a call to First on no elements.
        /// </summary>
        protected override Dictionary<string, string> DescricoesDosFiltros => new Dictionary<string, string> { { "Meses:", meses.Count == 0 ? string.Empty : $"{nomeDoMes(meses.First())} a {nomeDoMes(meses.Last())}" } };

        /// <summary>
        /// Four characters from the left are taken as the year and two from the right as the month,
        /// so a key such as 202403 is shown as 03/2024.
        /// </summary>
        private static string nomeDoMes(string mes) => $"{mes.Right(2)}/{mes.Left(4)}";

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Detalhes;
        }

        /// <summary>The months' columns, headed MM/yyyy; the columns of no month are hidden.</summary>
        public void AtribuiCabecalhos(List<string> meses)
        {
            // The list is kept so that DescricoesDosFiltros can describe the same months later.
            this.meses = meses;
            for (var i = 1; i <= 12; i++)
            {
                var coluna = grid.Columns[$"Valor{i:00}"];
                // With five months, Valor01 to Valor05 show and the rest hide. Months past the
                // twelfth get no column.
                coluna.Visible = i <= meses.Count;
                if (coluna.Visible) coluna.HeaderText = nomeDoMes(meses[i - 1]);
            }
        }

        public bool EditaFiltro(List<ContratoDeServicosProxy> contratos, FiltroDoDemonstrativoDeResultadoDeContratosDTO filtro)
        {
            using (var form = new FiltroDoDemonstrativoDeResultadoDeContratosView(contratos, filtro) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }

        public void ApresentaRazao(FiltroDoRazaoContabilDTO filtro)
        {
            using (var form = new RazaoContabilView(filtro) { Owner = this })
                form.ShowDialog();
        }
    }
}
