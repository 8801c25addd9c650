/*
 * The P&L by business unit builds its unit columns at run time from the view model's Intervalos,
 * through CriaColunas, which the view model calls. The base form's Load handler, registered first
 * in the base constructor, sets the data source and bindings. After it, the Load handler added
 * here runs Atualiza. The ledger opens either in the accrual view or in the cash view, depending
 * on which method the view model calls.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.contabil.Views;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The P&L by business unit: one column a unit, on the accrual or the cash basis.</summary>
    public class DemonstrativoDeResultadoPorUnidadeView : DemonstrativoView, IDemonstrativoDeResultadoPorUnidadeView
    {
        private readonly DemonstrativoDeResultadoPorUnidadeViewModel viewModel;

        public DemonstrativoDeResultadoPorUnidadeView() : base("Demonstrativo de resultado por unidade")
        {
            viewModel = new DemonstrativoDeResultadoPorUnidadeViewModel(this);
            // Handlers run in the order they were added, so this runs after the base handler has
            // set the data source and bindings.
            Load += (s, e) => viewModel.Atualiza();
        }

        protected override void Filtra() => viewModel.Filtra();
        protected override void Atualiza() => viewModel.Atualiza();
        protected override void ConsultaRazao(int indice) => viewModel.ConsultaRazao(indice);
        protected override bool IsGrupo(int indice) => viewModel.Detalhes[indice].IsGrupo;
        /// <summary>
        /// Unlike the contracts report, the filter descriptions come ready-made from the view
        /// model.
        /// </summary>
        protected override Dictionary<string, string> DescricoesDosFiltros => viewModel.DescricoesDosFiltros;

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Detalhes;
        }

        public override void AtribuiDataBindings()
        {
            // The visibility is read once, at load.
            ckIncluirProjecaoDeResultadosAgricolas.Visible = viewModel.IsPainelDeProjecaoDeResultadosVisible;
            ckIncluirProjecaoDeResultadosAgricolas.DataBindings.Add("Checked", viewModel, nameof(viewModel.IsIncluirProjecaoDeResultadosAgricolas), true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>The account columns, one column a business unit of the report, and the total.</summary>
        public void CriaColunas()
        {
            // Clearing first lets a new filter with different units rebuild the columns without
            // piling duplicates onto the old ones.
            grid.Columns.Clear();
            grid.Columns.AddRange(coluna("CodigoConta", "Código", 60), coluna("NomeConta", "Conta", 300));
            // Numbering starts at zero here, so two units give Valor00 and Valor01, and the row
            // items must use the same names.
            for (var i = 0; i < viewModel.Intervalos.Count; i++)
                grid.Columns.Add(coluna($"Valor{i:00}", viewModel.Intervalos[i].Nome, 120, "#,##0.00"));
            grid.Columns.Add(coluna("ValorTotal", "Total", 130, "#,##0.00"));
        }

        public bool EditaFiltro(FiltroDoDemonstrativoDeResultadoPorUnidadeDTO filtro)
        {
            using (var form = new FiltroDoDemonstrativoDeResultadoPorUnidadeView(filtro) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }

        public void ApresentaRazaoRegimeDeCompetencia(FiltroDoRazaoContabilDTO filtro)
        {
            using (var form = new RazaoContabilView(filtro) { Owner = this })
                form.ShowDialog();
        }

        public void ApresentaRazaoRegimeDeCaixa(FiltroDoRazaoRegimeDeCaixaDTO filtro)
        {
            using (var form = new RazaoRegimeDeCaixaView(filtro) { Owner = this })
                form.ShowDialog();
        }
    }
}
