/*
 * Shows a modal form that allocates a total value over crop areas chosen in a checkbox tree, with
 * the entry fields bound to a view model. The constructor creates the view model, Load assigns the
 * combo lists and then the bindings, and Shown asks the view model to build the tree. Both tree
 * builders rebuild the control from one of the view model's two Tree objects and store each source
 * Tree.Node in the matching TreeNode's Tag. The check handlers copy every check change back into
 * that Tag, and each level-3 change is passed to the view model.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.components;
using GRBase.generico;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
	public partial class RateioAgricolaView : GenericFormModal, IRateioAgricolaView, IView
	{
		private readonly RateioAgricolaViewModel viewModel;

		public RateioAgricolaView(RateioAgricolaDTO comando, Tree arvoreDeLavourasPorFazenda, Tree arvoreDeLavourasPorCultura)
		{
			InitializeComponent();
			// Runs after InitializeComponent, so the controls exist when the view model receives
			// this view.
			viewModel = new RateioAgricolaViewModel(this, comando, arvoreDeLavourasPorFazenda, arvoreDeLavourasPorCultura);
		}

		public override void AtribuiDataSources()
		{
			cbNomeDaArvore.DataSource = viewModel.NomesDasArvores;
			cbEtapa.DataSource = viewModel.Etapas;
		}


		public override void AtribuiDataBindings()
		{
			// A null value shows as 0, and values show with group separators and two decimals.
			tbValorTotalARatear.DataBindings.Add("Text", viewModel, "ValorTotalARatear", true, DataSourceUpdateMode.OnPropertyChanged, 0, "###,##0.00");
			cbNomeDaArvore.DataBindings.Add("SelectedItem", viewModel, "NomeDaArvore", true, DataSourceUpdateMode.OnPropertyChanged);
			tbDataReferencia.TextBox.DataBindings.Add("Text", viewModel, "DataReferencia", true, DataSourceUpdateMode.OnPropertyChanged);
			tbAreaSelecionada.DataBindings.Add("Text", viewModel, "AreaSelecionada", true, DataSourceUpdateMode.OnPropertyChanged, 0, "###,##0.00");
			tbValorUnitario.DataBindings.Add("Text", viewModel, "ValorUnitario", true, DataSourceUpdateMode.OnPropertyChanged, 0, "###,##0.00");
			cbEtapa.DataBindings.Add("SelectedValue", viewModel, "IdEtapaDeProducao", true, DataSourceUpdateMode.OnPropertyChanged);
			
			// These bindings use no formatting and only switch the field's enabled state and the
			// step controls' visibility.
			tbValorTotalARatear.DataBindings.Add("Enabled", viewModel, "IsValorTotalARatearHabilitado");
			lbEtapa.DataBindings.Add("Visible", viewModel, "IsRateioPorFaseHabilitado");
			cbEtapa.DataBindings.Add("Visible", viewModel, "IsRateioPorFaseHabilitado");
		}


		/// <summary>
		/// Each node's Tag is set before its Checked, so the AfterCheck handler can find the
		/// Tree.Node. Each parent is checked before its children are added, so the cascade in
		/// AfterCheck has no children to overwrite and each child keeps its own stored state.
		/// </summary>
		public void MontaArvorePorFazenda()
		{
			treeView.Nodes.Clear();

			var rootNode = treeView.Nodes.Add(viewModel.ArvoreDeLavourasPorFazenda.RootNode.Text);
			rootNode.Checked = true;
			foreach (var grupoNode in viewModel.ArvoreDeLavourasPorFazenda.RootNode.Nodes) {
				var nivel1 = rootNode.Nodes.Add(grupoNode.Text);
				nivel1.Tag = grupoNode;
				nivel1.Checked = grupoNode.Checked;

				foreach (var entidadeNode in grupoNode.Nodes) {
					var nivel2 = nivel1.Nodes.Add(entidadeNode.Text);
					nivel2.Tag = entidadeNode;
					nivel2.Checked = entidadeNode.Checked;

					foreach (var lavouraNode in entidadeNode.Nodes) {
						var nivel3 = nivel2.Nodes.Add(lavouraNode.Text);
						nivel3.Tag = lavouraNode;
						nivel3.Checked = lavouraNode.Checked;
					}
				}
			}

			rootNode.Expand();
			treeView.SelectedNode = rootNode;
		}


		/// <summary>
		/// Same layout as the farm tree, but by crop, with harvest nodes at level 3.
		/// </summary>
		public void MontaArvorePorCultura()
		{
			treeView.Nodes.Clear();

			var rootNode = treeView.Nodes.Add(viewModel.ArvoreDeLavourasPorCultura.RootNode.Text);
			rootNode.Checked = true;
			foreach (var culturaNode in viewModel.ArvoreDeLavourasPorCultura.RootNode.Nodes) {
				var nivel1 = rootNode.Nodes.Add(culturaNode.Text);
				nivel1.Tag = culturaNode;
				nivel1.Checked = culturaNode.Checked;

				foreach (var entidadeNode in culturaNode.Nodes) {
					var nivel2 = nivel1.Nodes.Add(entidadeNode.Text);
					nivel2.Tag = entidadeNode;
					nivel2.Checked = entidadeNode.Checked;

					foreach (var safraNode in entidadeNode.Nodes) {
						var nivel3 = nivel2.Nodes.Add(safraNode.Text);
						nivel3.Tag = safraNode;
						nivel3.Checked = safraNode.Checked;
					}
				}
			}

			rootNode.Expand();
			treeView.SelectedNode = rootNode;
		}


		//checa filhos do node passado
		private void checkNodesFilhos(TreeNode parentNode, bool checkedState)
		{
			// Setting node.Checked raises AfterCheck for that node, which cascades again and
			// notifies the view model at level 3. The state comparison keeps nodes that already
			// match from being set again.
			foreach (TreeNode node in parentNode.Nodes) {
				if ((node != null) && (node.Checked != checkedState)) {
					node.Checked = checkedState;
					var tag = node.Tag as Tree.Node;
					tag.Checked = checkedState;
				}
				if (node.Nodes.Count > 0) {
					this.checkNodesFilhos(node, checkedState);
				}
			}
		}


		/// <summary>
		/// Data sources come before bindings, so the SelectedValue and SelectedItem bindings apply
		/// to lists that are already filled.
		/// </summary>
		private void ComandoDeRateioAgricolaView_Load(object sender, EventArgs e)
		{
			AtribuiDataSources();
			AtribuiDataBindings();
		}


		private void ComandoDeRateioAgricolaView_Shown(object sender, EventArgs e)
		{
			viewModel.MontaArvore();
		}


		private void btSalvar_Click(object sender, EventArgs e)
		{
			viewModel.Salva();
		}


		//VALIDATING
		private void tbValorARatear_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An empty field becomes "0", so the bound numeric property gets a value it can parse.
			if (String.IsNullOrEmpty(tbValorTotalARatear.Text)) {
				tbValorTotalARatear.Text = "0";
			}
		}


		//EVENTOS TREEVIEW
		private void treeView_AfterCheck(object sender, TreeViewEventArgs e)
		{

			// The root node has no Tag, so it is skipped here.
			if (e.Node.Tag != null) {
				var tag = e.Node.Tag as Tree.Node;
				tag.Checked = e.Node.Checked;
			}

			if (e.Node.Nodes.Count > 0) {
				checkNodesFilhos(e.Node, e.Node.Checked);
			}

			// Level 3 holds the leaf nodes, the only ones reported to the view model.
			if (e.Node.Level == 3) {
				var node = e.Node.Tag as Tree.Node;
				node.Checked = e.Node.Checked;
				viewModel.ComutaMarcacao(node);
			}
		}


		private void contextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			if (e.ClickedItem == mnExpandir) {
				// Nodes[0] is the single root added by both tree builders.
				treeView.Nodes[0].ExpandAll();
				return;
			}

			if (e.ClickedItem == mnColapsar) {
				treeView.Nodes[0].Collapse(false);
				return;
			}
		}


		private void cbNomeDaArvore_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Pushes the choice to the view model as soon as the user commits it.
			cbNomeDaArvore.DataBindings[0].WriteValue();
		}


		private void btLimpaEtapa_Click(object sender, EventArgs e)
		{
			viewModel.LimpaEtapa();
		}




	}
}
