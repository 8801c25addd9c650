/*
 * The yearly P&L plugs its view model into the shared DemonstrativoView. The constructor adds the
 * account and total columns and creates the view model, and each abstract hook of the base form is
 * passed on to that view model. When the base form loads, it calls AtribuiDataSources and then
 * AtribuiDataBindings. The view model calls back EditaFiltro and ApresentaRazao to open the filter
 * and ledger dialogs modally.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.contabil.Views;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The P&L of a crop year: the groups, their accounts and totals.</summary>
    public class DemonstrativoDeResultadoAnualView : DemonstrativoView, IDemonstrativoDeResultadoAnualView
    {
        private readonly DemonstrativoDeResultadoAnualViewModel viewModel;

        public DemonstrativoDeResultadoAnualView() : base("Demonstrativo de resultado anual")
        {
            // The first argument of coluna also names the column, and the grid's rows come from
            // the Detalhes items, so these names must match the properties of those items.
            grid.Columns.AddRange(coluna("NomeDaConta", "Conta", 500), coluna("ValorTotal", "Total", 140, "#,##0.00"));
            viewModel = new DemonstrativoDeResultadoAnualViewModel(this);
        }

        protected override void Filtra() => viewModel.Filtra();
        protected override void Atualiza() => viewModel.Atualiza();
        protected override void ConsultaRazao(int indice) => viewModel.ConsultaRazao(indice);
        /// <summary>
        /// The grid row index is used directly on Detalhes, which is the grid's data source, so the
        /// two share one order.
        /// </summary>
        protected override bool IsGrupo(int indice) => viewModel.Detalhes[indice].IsGrupo;
        protected override Dictionary<string, string> DescricoesDosFiltros => viewModel.Cabecalho;

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Detalhes;
        }

        public override void AtribuiDataBindings()
        {
            // The visibility is read once, at load, so later changes in the view model do not show
            // or hide the box.
            ckIncluirProjecaoDeResultadosAgricolas.Visible = viewModel.IsPainelDeProjecaoDeResultadosVisible;
            // OnPropertyChanged writes each tick straight into the view model, with no validation
            // step needed.
            ckIncluirProjecaoDeResultadosAgricolas.DataBindings.Add("Checked", viewModel, nameof(viewModel.IsIncluirProjecaoDeResultadosAgricolas), true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public bool EditaFiltro(FiltroDoDemonstrativoDeResultadoAnualDTO filtro)
        {
            // The call returns true only when the filter dialog closes with OK, and the using
            // block disposes the dialog either way.
            using (var form = new FiltroDoDemonstrativoDeResultadoAnualView(filtro) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }

        public void ApresentaRazao(FiltroDoRazaoContabilDTO filtro)
        {
            using (var form = new RazaoContabilView(filtro) { Owner = this })
                form.ShowDialog();
        }
    }
}
