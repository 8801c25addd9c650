/*
 * This form shows twelve months of expenses by account. The default constructor builds the first
 * filter: the last day of the current month, the companies in the IDS_EMPRESAS preference with
 * every cached company's id passed as the fallback list, and every active cost centre. The view
 * model owns the rows and the filter values. The link labels and checkbox show those values and
 * the links ask the view model to change them. On Load the form sets the data source, the bindings
 * and then the month headers. The headers are set again whenever the view model reports a new
 * DataFinal.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.contabil.Views;
using GRBase.generico;
using Infra.TypeExtension;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;

namespace ValbeRex.Views
{
    /// <summary>The expenses of twelve months by account, on the cost centres and companies chosen, with or without the allocations; a cell opens its ledger.</summary>
    public class DespesasPorCentroDeCustosView : GenericFormChild, IDespesasPorCentroDeCustosView
    {
        private readonly DespesasPorCentroDeCustosViewModel viewModel;

        /// <summary>
        /// Columns are looked up by name, Valor01 to Valor12, so the names given to coluna must
        /// stay in this form.
        /// </summary>
        private readonly DataGridView grid = gradeDeLista();
        private readonly LinkLabel lkMes = new LinkLabel { Name = "lkMes", Width = 70 };
        private readonly LinkLabel lkEmpresas = new LinkLabel { Name = "lkEmpresas", Width = 230 };
        private readonly LinkLabel lkCentrosDeCustos = new LinkLabel { Name = "lkCentrosDeCustos", Width = 230 };
        private readonly CheckBox ckIncluirRateios = new CheckBox { Name = "ckIncluirRateios", Text = "Incluir rateios", Width = 120 };

        /// <summary>Opens on the twelve months up to this one, the companies of the IDS_EMPRESAS preference (or all) and every active cost centre.</summary>
        public DespesasPorCentroDeCustosView() : this(new FiltroDeDespesasPorCentroDeCustosDTO
        {
            DataFinal = MyDate.UltimoDiaDoMes(DateTime.Today.Month, DateTime.Today.Year),
            IdsEmpresas = Login.GetPreferenciaAsIntList("IDS_EMPRESAS", Cache.EmpresaCache.Empresas.Select(e => e.Id).ToList()),
            IdsCentrosDeCustos = CacheLocal.CentrosDeCustosAtivos.Select(c => c.Id).ToList()
        })
        {
        }

        public DespesasPorCentroDeCustosView(FiltroDeDespesasPorCentroDeCustosDTO filtro)
        {
            grid.Columns.AddRange(coluna("CodigoReduzido", "Código", 60), coluna("NomeConta", "Conta", 260));
            for (var i = 1; i <= 12; i++) grid.Columns.Add(coluna($"Valor{i:00}", string.Empty, 90, "#,##0.00"));
            grid.Columns.Add(coluna("ValorTotal", "Total", 100, "#,##0.00"));
            // A double click on a data cell asks for the ledger of that row, and the header row,
            // index -1, is ignored.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) viewModel.ConsultaRazao(e.RowIndex); };
            // Group and total rows are told apart by their runtime type in Itens. Any other row
            // type keeps the normal font.
            grid.CellFormatting += (s, e) => { if (e.RowIndex >= 0 && (viewModel.Itens[e.RowIndex] is DespesasPorCentroDeCustosViewModel.GrupoContabilVM || viewModel.Itens[e.RowIndex] is DespesasPorCentroDeCustosViewModel.TotalVM)) e.CellStyle.Font = Fontes.Bold; };
            lkMes.LinkClicked += (s, e) => viewModel.SelecionaMesFinal();
            lkEmpresas.LinkClicked += (s, e) => viewModel.SelecionaEmpresas();
            lkCentrosDeCustos.LinkClicked += (s, e) => viewModel.SelecionaCentrosDeCustos();
            var filtros = new FlowLayoutPanel { Name = "panelFiltro", Dock = DockStyle.Top, Height = 30, Padding = new Padding(4) };
            filtros.Controls.AddRange(new Control[] { new Label { Text = "Mês final:", Width = 60 }, lkMes, new Label { Text = "Empresas:", Width = 62 }, lkEmpresas,
                new Label { Text = "Centros de custos:", Width = 115 }, lkCentrosDeCustos, ckIncluirRateios });
            var btAtualizar = new ToolStripButton("Atualizar") { Name = "btAtualizar" };
            var btRazao = new ToolStripButton("Razão") { Name = "btRazao" };
            btAtualizar.Click += (s, e) => viewModel.Atualiza();
            btRazao.Click += (s, e) => viewModel.ConsultaRazao(grid.SelectedIndex());
            var toolBar = new ToolStrip { Name = "toolBar" };
            toolBar.Items.AddRange(new ToolStripItem[] { btAtualizar, btRazao });
            Controls.AddRange(new Control[] { grid, filtros, toolBar });
            Text = "Despesas por centro de custos";
            ClientSize = new System.Drawing.Size(1150, 560);
            // Headers are set after the data source and bindings, once the columns and the view
            // model both exist.
            Load += (s, e) => { AtribuiDataSources(); AtribuiDataBindings(); atribuiCabecalhos(); };
            // The view model is created last. The lambdas above read the field only when they run,
            // and Load fires after the constructor ends.
            viewModel = new DespesasPorCentroDeCustosViewModel(this, filtro);
            // Changing the final month shifts all twelve months, so the headers are rebuilt only
            // when that property changes.
            viewModel.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(viewModel.DataFinal)) atribuiCabecalhos(); };
        }

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            // The link texts only display the view model's values. Changes go through the
            // Selecciona methods that the link clicks call.
            lkMes.DataBindings.Add("Text", viewModel, nameof(viewModel.DataFinal));
            lkEmpresas.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDasEmpresas));
            lkCentrosDeCustos.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDosCentrosDeCustos));
            // OnPropertyChanged writes each tick into the view model at once.
            ckIncluirRateios.DataBindings.Add("Checked", viewModel, nameof(viewModel.IncluirRateios), true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>The months' columns headed MM/yy.</summary>
        private void atribuiCabecalhos()
        {
            var meses = viewModel.Meses;
            // Meses must hold at least twelve entries. Entry i heads column Valor(i+1), so
            // Meses[0] heads Valor01.
            for (var i = 0; i < 12; i++) grid.Columns[$"Valor{i + 1:00}"].HeaderText = meses[i];
        }

        public void ApresentaRazao(FiltroDoRazaoContabilDTO filtro)
        {
            using (var form = new RazaoContabilView(filtro) { Owner = this })
                form.ShowDialog();
        }
    }
}
