/*
 * Modal form that edits a cost center by binding its controls to a CentroDeCustoViewModel built
 * from the form and the entity. On Load it assigns the combo box lists first and the bindings
 * second. Value bindings carry data both ways, and Enabled/Visible bindings let view-model flags
 * decide what the user may edit. Button handlers only write ids into the view model or call Salva,
 * and the selection dialogs are filled from the shared cache lists.
 */
using System.Windows.Forms;
using Newtonsoft.Json;
using System;
using GRBase.generico;
using Facilities.Caches;
using Domain.entity;
using GRBase.selecao;
using System.ComponentModel;
using GRBase.components.Pager;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    public partial class CentroDeCustoView : GenericFormModal
    {

        /// <summary>
        /// Every binding and every handler reads and writes this one instance.
        /// </summary>
        readonly CentroDeCustoViewModel viewModel;

        public CentroDeCustoView(CentroDeCusto centroDeCusto)
        {
            InitializeComponent();
            // Only the view model is created here; controls are bound later, in view_Load.
            viewModel = new CentroDeCustoViewModel(this, centroDeCusto, false);
        }

        public override void AtribuiDataSources()
        {
            // Per the designer settings, cbEmpresa shows Nome and exposes Id as SelectedValue,
            // which the IdEmpresa binding relies on.
            cbEmpresa.DataSource = viewModel.Empresas;
            cbTipo.DataSource = viewModel.Tipos;            
            cbUnidadeDeMedida.DataSource = viewModel.UnidadesDeMedida;
        }

        public override void AtribuiDataBindings()
        {

            checkAtivo.DataBindings.Add("Checked", viewModel, "Ativo");
            // OnPropertyChanged pushes each change at once instead of on validation. With
            // formatting on, "#,##0.00" shows 1234.5 with two decimals and a group separator, e.g.
            // 1,234.50 in an English culture.
            tbNome.DataBindings.Add("Text", viewModel, "Nome", true, DataSourceUpdateMode.OnPropertyChanged);
            // These bindings use the default update mode. Their text boxes are disabled in the
            // designer, so they only display view-model values.
            tbNomeDaUnidadeDeNegocio.DataBindings.Add("Text", viewModel, "NomeDaUnidade");            
            cbEmpresa.DataBindings.Add("SelectedValue", viewModel, "IdEmpresa", true, DataSourceUpdateMode.OnPropertyChanged);
            cbTipo.DataBindings.Add("SelectedItem", viewModel, "Tipo", true, DataSourceUpdateMode.OnPropertyChanged);
            tbCapacidade.DataBindings.Add("Text", viewModel, "Capacidade", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            cbUnidadeDeMedida.DataBindings.Add("SelectedValue", viewModel, "IdUnidadeDeMedida", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNomeDoItemDeEstoque.DataBindings.Add("Text", viewModel, "NomeDoItemDeEstoque");
            tbPeriodo.DataBindings.Add("Text", viewModel, "Periodo", true, DataSourceUpdateMode.OnPropertyChanged);
            tbQuantidadeProduzida.DataBindings.Add("Text", viewModel, "QuantidadeProduzida", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            lbAbreviaturaDaUnidadeDeMedidaDoProduto.DataBindings.Add("Text", viewModel, "AbreviaturaDaUnidadeDeMedidaDoProduto", true, DataSourceUpdateMode.OnPropertyChanged);
                        
            // The view model decides which fields are editable, and panelProducao appears only
            // while IsProdutivo is true.
            checkAtivo.DataBindings.Add("Enabled", viewModel, "IsSituacaoHabilitada");
            btSelecionarUnidadeDeNegocio.DataBindings.Add("Enabled", viewModel, "IsUnidadeDeNegocioHabilitada");
            btLimparUnidadeDeNegocio.DataBindings.Add("Enabled", viewModel, "IsUnidadeDeNegocioHabilitada");
            tbNome.DataBindings.Add("Enabled", viewModel, "IsNomeHabilitado");
            cbEmpresa.DataBindings.Add("Enabled", viewModel, "IsEmpresaHabilitada");
            btLimparEmpresa.DataBindings.Add("Enabled", viewModel, "IsEmpresaHabilitada");
            cbUnidadeDeMedida.DataBindings.Add("Enabled", viewModel, "IsUnidadeDeMedidaHabilitada");
            cbTipo.DataBindings.Add("Enabled", viewModel, "IsTipoHabilitado");
            btSelecionarItemDeEstoque.DataBindings.Add("Enabled", viewModel, "IsItemDeEstoqueHabilitado");            
            tbCapacidade.DataBindings.Add("Enabled", viewModel, "IsCapacidadeHabilitada");
            panelProducao.DataBindings.Add("Visible", viewModel, "IsProdutivo");
        }

        private void view_Load(object sender, EventArgs e)
        {
            // Lists must exist before bindings are added, so SelectedValue and SelectedItem can
            // match an item.
            AtribuiDataSources();
            AtribuiDataBindings();            
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            viewModel.Salva();
        }

        private void btSelecionarUnidadeDeNegocio_Click(object sender, EventArgs e)
        {
            // The dialog offers only the active child business units from the cache. Any result
            // other than OK leaves the view model untouched.
            FSelecionaUnidadeDeNegocio form = new FSelecionaUnidadeDeNegocio(Facilities.Caches.Cache.UnidadeDeNegocioCache.UnidadesFilhasAtivas);
            form.Owner = this;
            form.ShowDialog();
            if (form.DialogResult != DialogResult.OK)
                return;
            
            // Only the id is written; the name box shows the view model's NomeDaUnidade.
            viewModel.IdUnidade = form.UnidadeSelecionada.Id;
        }

        private void btLimparUnidade_Click(object sender, EventArgs e)
        {
            viewModel.IdUnidade = null;
        }

        private void btSelecionarItemDeEstoque_Click(object sender, EventArgs e)
        {
            // Active stock groups and items come from the cache; the same OK check guards the
            // assignment.
            FSelecionaItemDeEstoque form = new FSelecionaItemDeEstoque(Facilities.Caches.Cache.GrupoDeEstoqueCache.GruposAtivos, Facilities.Caches.Cache.ItemDeEstoqueCache.ItensAtivos);
            form.Owner = this;
            form.ShowDialog();
            if (form.DialogResult != DialogResult.OK)
                return;            

            viewModel.IdItemDeEstoque = form.ItemSelecionado.Id;
        }

        private void btLimparEmpresa_Click(object sender, EventArgs e)
        {
            viewModel.IdEmpresa = null;
        }

        private void numericTextBox_Validating(object sender, CancelEventArgs e)
        {
            GRBase.components.NumericTextBox boxNumero = sender as GRBase.components.NumericTextBox;

            // A blank numeric box is set to "0", so an emptied field ends as zero instead of empty
            // text.
            if (string.IsNullOrWhiteSpace(boxNumero.Text))
                boxNumero.Text = "0";
        }

        private void cbTipo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Writes the committed item to Tipo right away. Any exception from the write is
                // swallowed, so the combo keeps showing the new item.
                cbTipo.DataBindings["SelectedItem"].WriteValue();
            }
            catch { }
        }
    }
}
