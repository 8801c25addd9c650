/*
 * Shows the crop costs per account on the statement grid of the base form, with a header label
 * above the grid. The base toolbar actions call the view model through the overrides. The header
 * text is rebuilt only when the view model reports that its Custos property changed. The view
 * model opens the filter dialog and the ledger through the two public methods.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.contabil.Views;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The costs of a crop in a crop year on its cost centres, by account: total, per unit of area, per unit produced and share of the total.</summary>
    public class CustosAgricolasView : DemonstrativoView, ICustosAgricolasView
    {
        private readonly CustosAgricolasViewModel viewModel;
        /// <summary>
        /// Docked to the top and filled from the view model's crop, crop year, area, production and
        /// cost centres.
        /// </summary>
        private readonly Label lbCabecalho = new Label { Name = "lbCabecalho", Dock = DockStyle.Top, Height = 22 };

        public CustosAgricolasView() : base("Custos agrícolas")
        {
            grid.Columns.AddRange(
                coluna("CodigoReduzido", "Código", 60),
                coluna("NomeConta", "Conta", 360),
                coluna("ValorTotal", "Total", 120, "#,##0.00"),
                coluna("ValorPorUnidadeDeArea", "Por unidade de área", 120, "#,##0.00"),
                coluna("ValorPorUnidadeProduzida", "Por unidade produzida", 120, "#,##0.00"),
                coluna("PercentagemDoCustoTotal", "% do custo total", 100, "#,##0.00"));
            // Bringing the label and then the grid to the front makes them last in docking order,
            // so the header docks below the base form's top controls and the grid gets the space
            // left over.
            Controls.Add(lbCabecalho);
            lbCabecalho.BringToFront();
            grid.BringToFront();
            viewModel = new CustosAgricolasViewModel(this);
            // Only a change to Custos refreshes the header. Changes to other properties leave it
            // as it was.
            viewModel.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(viewModel.Custos)) AtribuiCabecalho(); };
            Load += (s, e) => Atualiza();
        }

        protected override void Filtra() => viewModel.Filtra();
        protected override void ConsultaRazao(int indice) => viewModel.ConsultaRazao(indice);
        /// <summary>
        /// Rows of grade 0 and 1 count as groups. A grade 2 row does not.
        /// </summary>
        protected override bool IsGrupo(int indice) => viewModel.Detalhes[indice].Grau < 2;
        protected override Dictionary<string, string> DescricoesDosFiltros => viewModel.DescricoesDosFiltros;

        protected override void Atualiza() => viewModel.Atualiza();

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Detalhes;
        }

        private void AtribuiCabecalho()
        {
            // Skips the header while there are no costs, so the label keeps its last text.
            if (viewModel.Custos != null)
                lbCabecalho.Text = $"{viewModel.NomeDaCultura} {viewModel.AnoFormatado}   Área: {viewModel.Area}   Produção: {viewModel.Producao}   Centros de custos: {viewModel.CentrosDeCustos}";
        }

        /// <summary>
        /// Returns true only on OK, so the view model applies the edited filter only when the user
        /// confirms it.
        /// </summary>
        public bool EditaFiltro(FiltroDeCustosAgricolasDTO filtro)
        {
            using (var form = new FiltroDeCustosAgricolasView(filtro) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }

        public void ApresentaRazao(FiltroDoRazaoContabilDTO filtro)
        {
            using (var form = new RazaoContabilView(filtro) { Owner = this })
                form.ShowDialog();
        }
    }
}
