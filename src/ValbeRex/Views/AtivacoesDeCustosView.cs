/*
 * Shows a tree of companies, crop years and crops built from the view model's Arvore and narrowed
 * by its Filtro. Selecting a crop leaf copies its three ids into AtivacoesDeCustosViewModel and
 * refreshes the grid of months. The toolbar hands the selected rows to AtivaCustos or
 * RemoveAtivacoes. The filter bar's check boxes and links are bound to the view model; Aplicar
 * applies the filter and then rebuilds the tree. ComandaAtivacao asks for confirmation before
 * running an activation.
 */
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>
    /// The activations of crop costs: the tree of companies, crop years and crops (narrowed by the filter); for the crop chosen, each month's costs
    /// and what was activated; activate the months ticked (894) or remove their activations (895).
    /// </summary>
    public class AtivacoesDeCustosView : GenericFormChild, IAtivacoesDeCustosView
    {
        private readonly AtivacoesDeCustosViewModel viewModel;

        private readonly TreeView arvore = new TreeView { Name = "arvore", Dock = DockStyle.Left, Width = 280, HideSelection = false };
        /// <summary>
        /// Used in a field initializer, so gradeDeLista is a static helper.
        /// </summary>
        private readonly DataGridView grid = gradeDeLista();
        private readonly CheckBox ckEmpresas = new CheckBox { Name = "ckEmpresas", Text = "Empresas", AutoSize = true };
        private readonly CheckBox ckAnosAgricolas = new CheckBox { Name = "ckAnosAgricolas", Text = "Anos agrícolas", AutoSize = true };
        private readonly CheckBox ckCulturas = new CheckBox { Name = "ckCulturas", Text = "Culturas", AutoSize = true };
        private readonly CheckBox ckPeriodo = new CheckBox { Name = "ckPeriodo", Text = "Período", AutoSize = true };
        private readonly LinkLabel lkEmpresas = new LinkLabel { Name = "lkEmpresas", AutoSize = true };
        private readonly LinkLabel lkAnosAgricolas = new LinkLabel { Name = "lkAnosAgricolas", AutoSize = true };
        private readonly LinkLabel lkCulturas = new LinkLabel { Name = "lkCulturas", AutoSize = true };
        private readonly LinkLabel lkPeriodo = new LinkLabel { Name = "lkPeriodo", AutoSize = true };
        private readonly Panel panelBotoesDoFiltro = new Panel { Name = "panelBotoesDoFiltro", Width = 170, Height = 26 };
        private readonly ToolStripButton btAtivar = new ToolStripButton("Ativar custos") { Name = "btAtivar" };
        private readonly ToolStripButton btRemover = new ToolStripButton("Remover ativações") { Name = "btRemover" };
        private readonly ToolStripButton btAtualizar = new ToolStripButton("Atualizar") { Name = "btAtualizar" };

        public AtivacoesDeCustosView()
        {
            // Lets several months be selected and passed together through SelectedIndexes.
            grid.MultiSelect = true;
            grid.Columns.AddRange(
                coluna("DataDoBalanco", "Mês", 90, "MM/yyyy"),
                coluna("ValorDosCustos", "Custos do mês", 140, "#,##0.00"),
                coluna("ValorAtivado", "Valor ativado", 140, "#,##0.00"));
            // Like every handler here, this reads viewModel only when it fires, after the
            // constructor has assigned it at its end.
            grid.ColumnHeaderMouseClick += (s, e) => viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
            arvore.AfterSelect += (s, e) => selecionaRamo(e.Node);
            btAtivar.Click += (s, e) => viewModel.AtivaCustos(grid.SelectedIndexes());
            btRemover.Click += (s, e) => viewModel.RemoveAtivacoes(grid.SelectedIndexes());
            btAtualizar.Click += (s, e) => viewModel.Atualiza();
            lkEmpresas.LinkClicked += (s, e) => viewModel.SelecionaEmpresas();
            lkAnosAgricolas.LinkClicked += (s, e) => viewModel.SelecionaAnosAgricolas();
            lkCulturas.LinkClicked += (s, e) => viewModel.SelecionaCulturas();
            lkPeriodo.LinkClicked += (s, e) => viewModel.SelecionaPeriodo();
            var btAplicarFiltro = new Button { Name = "btAplicarFiltro", Text = "Aplicar", Width = 80 };
            var btCancelarFiltro = new Button { Name = "btCancelarFiltro", Text = "Cancelar", Left = 86, Width = 80 };
            // The tree is rebuilt after the filter is applied because CarregaArvore reads Filtro;
            // Cancelar leaves the tree as it is.
            btAplicarFiltro.Click += (s, e) => { viewModel.AplicaFiltro(); CarregaArvore(); };
            btCancelarFiltro.Click += (s, e) => viewModel.CancelaFiltro();
            panelBotoesDoFiltro.Controls.AddRange(new Control[] { btAplicarFiltro, btCancelarFiltro });
            var filtro = new FlowLayoutPanel { Name = "panelFiltro", Dock = DockStyle.Top, Height = 32, Padding = new Padding(4) };
            filtro.Controls.AddRange(new Control[] { ckEmpresas, lkEmpresas, ckAnosAgricolas, lkAnosAgricolas, ckCulturas, lkCulturas, ckPeriodo, lkPeriodo, panelBotoesDoFiltro });
            var toolBar = new ToolStrip { Name = "toolBar" };
            toolBar.Items.AddRange(new ToolStripItem[] { btAtivar, btRemover, new ToolStripSeparator(), btAtualizar });
            Controls.AddRange(new Control[] { grid, arvore, filtro, toolBar });
            Text = "Ativações de custos agrícolas";
            ClientSize = new System.Drawing.Size(900, 480);
            // Data sources come before bindings and permissions, and the tree is loaded last.
            Load += (s, e) => { AtribuiDataSources(); AtribuiDataBindings(); AtribuiPermissoes(); CarregaArvore(); };
            viewModel = new AtivacoesDeCustosViewModel(this);
        }

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            // OnPropertyChanged sends each tick to the view model at once.
            ckEmpresas.DataBindings.Add("Checked", viewModel, nameof(viewModel.IsFiltrarEmpresas), true, DataSourceUpdateMode.OnPropertyChanged);
            ckAnosAgricolas.DataBindings.Add("Checked", viewModel, nameof(viewModel.IsFiltrarAnosAgricolas), true, DataSourceUpdateMode.OnPropertyChanged);
            ckCulturas.DataBindings.Add("Checked", viewModel, nameof(viewModel.IsFiltrarCulturas), true, DataSourceUpdateMode.OnPropertyChanged);
            ckPeriodo.DataBindings.Add("Checked", viewModel, nameof(viewModel.IsFiltrarPeriodo), true, DataSourceUpdateMode.OnPropertyChanged);
            // These labels only show the view model's text; the user changes the selection through
            // the link clicks.
            lkEmpresas.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDasEmpresas));
            lkAnosAgricolas.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDosAnosAgricolas));
            lkCulturas.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDasCulturas));
            lkPeriodo.DataBindings.Add("Text", viewModel, nameof(viewModel.Periodo));
            // Aplicar and Cancelar show only while IsBotoesDoFiltroVisiveis is true.
            panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsBotoesDoFiltroVisiveis));
        }

        public override void AtribuiPermissoes()
        {
            // Atualizar has no permission switch.
            btAtivar.Enabled = viewModel.IsAtivacaoPermitida;
            btRemover.Enabled = viewModel.IsExclusaoPermitida;
        }

        /// <summary>The companies, their crop years and crops, as far as the filter lets them.</summary>
        public void CarregaArvore()
        {
            var filtro = viewModel.Filtro;
            // A null Arvore gives an empty tree. Each condition lets every branch through while
            // its flag is off: with only IsFiltrarEmpresas on and IdsEmpresas holding 3, just the
            // branches of company 3 remain.
            var ramos = (viewModel.Arvore?.Ramos ?? Enumerable.Empty<ArvoreDeAtivacoesDeCustosAgricolasDTO.Ramo>())
                .Where(r => (!filtro.IsFiltrarEmpresas || filtro.IdsEmpresas.Contains(r.IdEmpresa))
                            && (!filtro.IsFiltrarAnosAgricolas || filtro.IdsAnosAgricolas.Contains(r.IdAnoAgricola))
                            && (!filtro.IsFiltrarCulturas || filtro.IdsCulturas.Contains(r.IdCultura)));
            // BeginUpdate and EndUpdate keep the tree from repainting for every node added.
            arvore.BeginUpdate();
            // Clearing first keeps a reload from adding the nodes a second time.
            arvore.Nodes.Clear();
            // The anonymous key compares id and name by value; groups keep the order in which each
            // key first appears. For branches (company 1, year A), (1, B) and (2, A), company 1
            // gets years A and B, and company 2 gets A.
            foreach (var empresa in ramos.GroupBy(r => new { r.IdEmpresa, r.NomeDaEmpresa }))
            {
                var noDaEmpresa = arvore.Nodes.Add(empresa.Key.NomeDaEmpresa);
                foreach (var ano in empresa.GroupBy(r => new { r.IdAnoAgricola, r.AnoFormatado }))
                {
                    var noDoAno = noDaEmpresa.Nodes.Add(ano.Key.AnoFormatado);
                    // Only crop leaves carry their Ramo in Tag, so selecting a company or year
                    // node is ignored below.
                    foreach (var cultura in ano) noDoAno.Nodes.Add(new TreeNode(cultura.NomeDaCultura) { Tag = cultura });
                }
            }
            arvore.ExpandAll();
            arvore.EndUpdate();
        }

        private void selecionaRamo(TreeNode no)
        {
            // Nodes without a Ramo in Tag change nothing.
            if (!(no.Tag is ArvoreDeAtivacoesDeCustosAgricolasDTO.Ramo ramo)) return;
            // All three ids are set before Atualiza runs, so it reads one consistent selection.
            viewModel.IdEmpresa = ramo.IdEmpresa;
            viewModel.IdAnoAgricola = ramo.IdAnoAgricola;
            viewModel.IdCultura = ramo.IdCultura;
            viewModel.Atualiza();
        }

        /// <summary>Asks for confirmation, then activates through the activation window's view model (its WPF window is out of the build).</summary>
        public bool ComandaAtivacao(ComandoDeAtivacaoDeCustosDTO comandos)
        {
            // The && short-circuits: declining returns false without building the activation view
            // model.
            return Confirma("Confirma a ativação dos custos dos meses selecionados?") && new AtivacaoDeCustosViewModel(comandos).Ativa();
        }
    }
}
