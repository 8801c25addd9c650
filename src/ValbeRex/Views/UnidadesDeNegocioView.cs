/*
 * Lists business units in the grid of ListaDeUnidadesView and passes every list action to
 * UnidadesDeNegociosViewModel. The view model is given this view as IUnidadesDeNegocioView and
 * calls back into EditaUnidade to open the edit dialog. The view model's permission flags enable
 * or disable the include, change and delete buttons.
 */
using System.Windows.Forms;
using DataTransfer.DTO;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The business units that belong to an investment centre.</summary>
    public class UnidadesDeNegocioView : ListaDeUnidadesView, IUnidadesDeNegocioView
    {
        private readonly UnidadesDeNegociosViewModel viewModel;

        public UnidadesDeNegocioView() : base("Unidades de negócio", 600, coluna("Nome", "Nome", 250), coluna("NomeDaUnidadeMae", "Centro de investimento", 250), coluna("Situacao", "Situação", 70))
        {
            // The view model gets this view in its constructor, before any action or callback can
            // run.
            viewModel = new UnidadesDeNegociosViewModel(this);
        }

        protected override void Inclui() => viewModel.Inclui();
        protected override void Altera(int indice) => viewModel.Altera(indice);
        protected override void Consulta(int indice) => viewModel.Consulta(indice);
        protected override void Exclui(int indice) => viewModel.Exclui(indice);
        protected override void Atualiza() => viewModel.Atualiza();
        protected override void Ordena(string nomeDaPropriedade) => viewModel.Ordena(nomeDaPropriedade);

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.UnidadesDeNegocios;
        }

        public override void AtribuiPermissoes()
        {
            btIncluir.Enabled = viewModel.IsInclusaoPermitida;
            btAlterar.Enabled = viewModel.IsAlteracaoPermitida;
            btExcluir.Enabled = viewModel.IsExclusaoPermitida;
        }

        public override bool EditaUnidade(UnidadeDeNegocioDTO unidade, bool isModoConsulta)
        {
            // The list owns the dialog, and the using block disposes it once it closes. The method
            // returns true only when the dialog ends with DialogResult.OK.
            using (var form = new UnidadeDeNegocioView(unidade, isModoConsulta) { Owner = this })
                return form.ShowDialog() == DialogResult.OK;
        }
    }
}
