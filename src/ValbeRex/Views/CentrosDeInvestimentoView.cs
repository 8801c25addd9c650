/*
 * Lists investment centres using the generic business-unit list form as its base. The base
 * receives the title, a number and the two columns, and provides the grid and the standard
 * buttons. Each base action is sent to the view model, which reopens one unit through
 * EditaUnidade.
 */
using System.Windows.Forms;
using DataTransfer.DTO;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The investment centres, the business units that others belong to.</summary>
    public class CentrosDeInvestimentoView : ListaDeUnidadesView, ICentrosDeInvestimentoView
    {
        private readonly CentrosDeInvestimentoViewModel viewModel;

        public CentrosDeInvestimentoView() : base("Centros de investimento", 450, coluna("Nome", "Nome", 300), coluna("Situacao", "Situação", 70))
        {
            viewModel = new CentrosDeInvestimentoViewModel(this);
        }

        /// <summary>
        /// Each override passes a base-form action straight to the view model, using the grid row
        /// index where one applies.
        /// </summary>
        protected override void Inclui() => viewModel.Inclui();
        protected override void Altera(int indice) => viewModel.Altera(indice);
        protected override void Consulta(int indice) => viewModel.Consulta(indice);
        protected override void Exclui(int indice) => viewModel.Exclui(indice);
        protected override void Atualiza() => viewModel.Atualiza();
        protected override void Ordena(string nomeDaPropriedade) => viewModel.Ordena(nomeDaPropriedade);

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.CentrosDeInvestimento;
        }

        /// <summary>
        /// Only the include, alter and delete buttons depend on permissions. Consult and refresh
        /// are left as the base form set them.
        /// </summary>
        public override void AtribuiPermissoes()
        {
            btIncluir.Enabled = viewModel.IsInclusaoPermitida;
            btAlterar.Enabled = viewModel.IsAlteracaoPermitida;
            btExcluir.Enabled = viewModel.IsExclusaoPermitida;
        }

        /// <summary>
        /// Opens the single-centre editor as a modal child. The result is true only on OK, which
        /// tells the view model whether to reload.
        /// </summary>
        public override bool EditaUnidade(UnidadeDeNegocioDTO unidade, bool isModoConsulta)
        {
            using (var form = new CentroDeInvestimentoView(unidade, isModoConsulta) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }
    }
}
