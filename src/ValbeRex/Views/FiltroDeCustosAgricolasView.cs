/*
 * Modal filter for crop costs: combos for crop year, crop, farm, criteria, hierarchy, order,
 * production criterion and currency, a checkbox, and a grid of cost centres that can be ticked.
 * Controls are built in field initializers and the constructor, and the view model is created
 * last. The Load event then assigns data sources and afterwards bindings, so nothing reads the
 * view model before it exists. Every binding pushes a change to the view model as soon as the
 * control's property changes, and OK hands over to Aplica.
 */
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The filter of the crop costs: the crop year and crop, a farm to narrow its cost centres, the cost centres ticked and the criteria.</summary>
    public class FiltroDeCustosAgricolasView : GenericFormModal
    {
        private readonly FiltroDeCustosAgricolasViewModel viewModel;

        /// <summary>
        /// Combos that have a ValueMember are bound through SelectedValue to an Id. Those without
        /// one are bound through SelectedItem to the item itself.
        /// </summary>
        private readonly ComboBox cbAnoAgricola = new ComboBox { Name = "cbAnoAgricola", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "AnoFormatado", ValueMember = "Id", Width = 120 };
        private readonly ComboBox cbCultura = new ComboBox { Name = "cbCultura", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Nome", ValueMember = "Id", Width = 220 };
        private readonly ComboBox cbFazenda = new ComboBox { Name = "cbFazenda", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Nome", ValueMember = "Id", Width = 220 };
        private readonly ComboBox cbCriterioDeApuracao = new ComboBox { Name = "cbCriterioDeApuracao", DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        private readonly ComboBox cbHierarquia = new ComboBox { Name = "cbHierarquia", DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        private readonly ComboBox cbOrdem = new ComboBox { Name = "cbOrdem", DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        private readonly ComboBox cbCriterioDeCalculoDaProducao = new ComboBox { Name = "cbCriterioDeCalculoDaProducao", DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        private readonly ComboBox cbMoeda = new ComboBox { Name = "cbMoeda", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Nome", ValueMember = "Id", Width = 220 };
        private readonly CheckBox ckIncluirContasSemMovimentacao = new CheckBox { Name = "ckIncluirContasSemMovimentacao", Text = "Incluir contas sem movimentação", Width = 220 };
        /// <summary>
        /// Assigned in the constructor rather than inline because its toggle callback reads
        /// viewModel, and a field initializer cannot refer to the instance.
        /// </summary>
        private readonly DataGridView gridCentrosDeCustos;
        private readonly Button btMarcarCentrosDeCustos = new Button { Name = "btMarcarCentrosDeCustos", Text = "Marcar/desmarcar todos", Width = 150 };
        private readonly Button btOk = new Button { Name = "btOk", Text = "OK" };
        private readonly Button btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel };

        public FiltroDeCustosAgricolasView(FiltroDeCustosAgricolasDTO filtro)
        {
            // The callback receives a row index and flips Selected on the item at that index of
            // CentrosDeCustos directly, so grid rows must stay in the list's order.
            gridCentrosDeCustos = gradeDeMarcacao("gridCentrosDeCustos", "Selected", i => viewModel.CentrosDeCustos[i].Selected = !viewModel.CentrosDeCustos[i].Selected, coluna("Caption", "Lavouras (centros de custos)", 300));
            // The value returned by dispoeLinhas is the vertical start for everything below the
            // rows. The grid, the toggle button, OK and Cancel, and the client height are all
            // fixed offsets from it.
            var topo = dispoeLinhas(12,
                (rotulo("Ano agrícola:"), new Control[] { cbAnoAgricola }),
                (rotulo("Cultura:"), new Control[] { cbCultura }),
                (rotulo("Fazenda:"), new Control[] { cbFazenda }),
                (rotulo("Apuração:"), new Control[] { cbCriterioDeApuracao }),
                (rotulo("Hierarquia:"), new Control[] { cbHierarquia }),
                (rotulo("Ordem:"), new Control[] { cbOrdem }),
                (rotulo("Produção:"), new Control[] { cbCriterioDeCalculoDaProducao }),
                (rotulo("Moeda:"), new Control[] { cbMoeda }),
                (rotulo(""), new Control[] { ckIncluirContasSemMovimentacao }));
            gridCentrosDeCustos.SetBounds(12, topo, 346, 150);
            btMarcarCentrosDeCustos.SetBounds(12, topo + 156, 150, 23);
            // Refresh repaints the grid so the flipped ticks appear, since the toggle changes the
            // items behind the grid.
            btMarcarCentrosDeCustos.Click += (s, e) => { viewModel.ComutaSelecaoDeCentrosDeCustos(); gridCentrosDeCustos.Refresh(); };
            // Example: if topo is 300, the grid spans 300 to 450, the toggle button sits at 456,
            // and OK and Cancel sit at 490. The client area is then 524 high, leaving 11 pixels
            // below the 23-high buttons.
            btOk.SetBounds(202, topo + 190, 75, 23);
            btCancelar.SetBounds(283, topo + 190, 75, 23);
            btOk.Click += (s, e) => viewModel.Aplica();
            Controls.AddRange(new Control[] { gridCentrosDeCustos, btMarcarCentrosDeCustos, btOk, btCancelar });
            Text = "Filtro dos custos agrícolas";
            ClientSize = new System.Drawing.Size(370, topo + 224);
            comoDialogo(btOk, btCancelar);
            // Sources are assigned before bindings so the SelectedValue bindings can match Ids
            // against the items through ValueMember.
            Load += (s, e) => { AtribuiDataSources(); AtribuiDataBindings(); };
            // Created after the controls. The handlers above read viewModel only when they fire,
            // which is after construction.
            viewModel = new FiltroDeCustosAgricolasViewModel(this, filtro);
        }

        public override void AtribuiDataSources()
        {
            cbAnoAgricola.DataSource = viewModel.AnosAgricolas;
            cbCultura.DataSource = viewModel.Culturas;
            cbFazenda.DataSource = viewModel.Fazendas;
            cbCriterioDeApuracao.DataSource = viewModel.CriteriosDeApuracao;
            cbHierarquia.DataSource = viewModel.OpcoesDeHierarquia;
            cbOrdem.DataSource = viewModel.Ordens;
            cbCriterioDeCalculoDaProducao.DataSource = viewModel.CriteriosDeCalculoDaProducao;
            cbMoeda.DataSource = viewModel.Moedas;
            gridCentrosDeCustos.DataSource = viewModel.CentrosDeCustos;
        }

        public override void AtribuiDataBindings()
        {
            // OnPropertyChanged writes each selection into the view model immediately, without
            // waiting for the control to lose focus.
            cbAnoAgricola.DataBindings.Add("SelectedValue", viewModel, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
            cbCultura.DataBindings.Add("SelectedValue", viewModel, "IdCultura", true, DataSourceUpdateMode.OnPropertyChanged);
            cbFazenda.DataBindings.Add("SelectedValue", viewModel, "IdFazendaSelecionada", true, DataSourceUpdateMode.OnPropertyChanged);
            cbCriterioDeApuracao.DataBindings.Add("SelectedItem", viewModel, "CriterioDeApuracao", true, DataSourceUpdateMode.OnPropertyChanged);
            cbHierarquia.DataBindings.Add("SelectedItem", viewModel, "Hierarquia", true, DataSourceUpdateMode.OnPropertyChanged);
            cbOrdem.DataBindings.Add("SelectedItem", viewModel, "Ordem", true, DataSourceUpdateMode.OnPropertyChanged);
            cbCriterioDeCalculoDaProducao.DataBindings.Add("SelectedItem", viewModel, "CriterioDeCalculoDaProducao", true, DataSourceUpdateMode.OnPropertyChanged);
            cbMoeda.DataBindings.Add("SelectedValue", viewModel, "IdMoeda", true, DataSourceUpdateMode.OnPropertyChanged);
            ckIncluirContasSemMovimentacao.DataBindings.Add("Checked", viewModel, "IncluirContasSemMovimentacao", true, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
