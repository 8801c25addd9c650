/*
 * Shows a modal dialog that splits the origin accounts' amounts to allocate over cost centres and
 * service contracts by percentage, then posts the whole RateioDTO to the server. The grid rows are
 * DestinoVM wrappers that read and write the DTO's own Destino objects, so an edited percentage
 * changes rateio in place, and each row's Valor reads the view's ValorTotal. Load binds the grid
 * and the date and fills the totals label. After that, each committed cell edit refreshes the
 * label and repaints the Valor column. Ratear posts only when the percentages add up to 100 within
 * 0.01; any exception is shown and the dialog stays open.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.Caches;
using GRBase.generico;
using WebserviceClients.Rest;

namespace ValbeRex.Views
{
    /// <summary>
    /// A mixed allocation: the balances of the origin accounts split over the cost centres and service contracts given a percentage,
    /// which must add up to 100%; Ratear stores it on the server.
    /// </summary>
    public class RateioMistoView : GenericFormModal
    {
        private readonly RateioDTO rateio;
        private readonly BindingList<DestinoVM> destinos;

        private readonly DateTimePicker dtpDataDeReferencia = new DateTimePicker { Name = "dtpDataDeReferencia", Format = DateTimePickerFormat.Short, Left = 135, Top = 12, Width = 110 };
        private readonly DataGridView gridOrigens = gradeDeLista();
        private readonly DataGridView gridDestinos = gradeDeLista();
        private readonly Label lbPercentagemTotal = new Label { Name = "lbPercentagemTotal", Left = 12, Top = 430, Width = 300 };
        private readonly Button btRatear = new Button { Name = "btRatear", Text = "Ratear", Left = 516, Top = 426 };
        private readonly Button btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 597, Top = 426 };

        /// <summary>
        /// Summed again on every read, and every DestinoVM.Valor reads it. For example, origins of
        /// 1,000.00 and 500.00 give 1,500.00.
        /// </summary>
        private decimal ValorTotal => rateio.Origens.Sum(o => o.ValorARatear);

        public RateioMistoView(RateioDTO rateio)
        {
            this.rateio = rateio;
            // Each wrapper keeps this view so its Valor can reach ValorTotal. ToList builds a new
            // list, so adding or removing rows in destinos does not change rateio.Destinos.
            destinos = new BindingList<DestinoVM>(rateio.Destinos.Select(d => new DestinoVM(d, this)).ToList());
            gridOrigens.Name = "gridOrigens";
            gridOrigens.Dock = DockStyle.None;
            gridOrigens.SetBounds(12, 44, 660, 110);
            gridOrigens.Columns.AddRange(
                new DataGridViewTextBoxColumn { Name = "Conta", HeaderText = "Conta de origem", Width = 480 },
                new DataGridViewTextBoxColumn { Name = "Valor", HeaderText = "Valor a ratear", Width = 150, DefaultCellStyle = { Format = "#,##0.00", Alignment = DataGridViewContentAlignment.MiddleRight } });
            foreach (var origem in rateio.Origens)
                gridOrigens.Rows.Add(Cache.ContaContabilCache.ConsultaContaPorId(origem.IdContaContabil)?.Descricao, origem.ValorARatear);
            gridDestinos.Name = "gridDestinos";
            gridDestinos.Dock = DockStyle.None;
            gridDestinos.ReadOnly = false;
            gridDestinos.SelectionMode = DataGridViewSelectionMode.CellSelect;
            gridDestinos.SetBounds(12, 164, 660, 256);
            gridDestinos.Columns.AddRange(
                coluna("Tipo", "Destino", 120),
                coluna("Nome", "Nome", 300),
                coluna("Percentagem", "%", 90, "#,##0.00"),
                coluna("Valor", "Valor", 120, "#,##0.00"));
            // Only the percentage can be edited; the other three columns show values computed from
            // the DTO.
            foreach (DataGridViewColumn coluna in gridDestinos.Columns) coluna.ReadOnly = coluna.Name != "Percentagem";
            // Index 3 is the Valor column only while the columns keep the order given to AddRange
            // above.
            gridDestinos.CellValueChanged += (s, e) => { atualizaTotais(); gridDestinos.InvalidateColumn(3); };
            // Handling DataError stops the grid's default error dialog, for example after text
            // that does not convert to a decimal; the value is not committed.
            gridDestinos.DataError += (s, e) => e.Cancel = true;
            btRatear.Click += (s, e) => ratear();
            Controls.AddRange(new Control[] { new Label { Text = "Data de referência:", Left = 12, Top = 15, Width = 120 }, dtpDataDeReferencia, gridOrigens, gridDestinos, lbPercentagemTotal, btRatear, btCancelar });
            Text = "Rateio por contrato e/ou centro de custos";
            ClientSize = new System.Drawing.Size(684, 460);
            comoDialogo(null, btCancelar);
            // Binding waits for Load, so the totals label first shows the DTO's starting
            // percentages.
            Load += (s, e) => { AtribuiDataSources(); AtribuiDataBindings(); atualizaTotais(); };
        }

        public override void AtribuiDataSources()
        {
            gridDestinos.DataSource = destinos;
        }

        public override void AtribuiDataBindings()
        {
            // OnPropertyChanged writes each change of the picker into rateio.DataDeReferencia,
            // which is what Post sends.
            dtpDataDeReferencia.DataBindings.Add("Value", rateio, nameof(rateio.DataDeReferencia), true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void atualizaTotais()
        {
            // Sums the rounded row values, so the total can differ from ValorTotal by cents. For
            // example, 0.05 split 50/50 gives 0.025 per row, which Math.Round's default banker's
            // rounding makes 0.02, so the label shows 0.04.
            lbPercentagemTotal.Text = $"Total: {destinos.Sum(d => d.Percentagem):#,##0.00}%   {destinos.Sum(d => d.Valor):#,##0.00}";
        }

        private void ratear()
        {
            try
            {
                // Validates the focused control so that a value still being typed goes through its
                // binding before the sum is checked.
                Validate();
                // 99.995 passes and 99.98 fails. The exception lands in the catch below and is
                // shown like a server error.
                if (Math.Abs(destinos.Sum(d => d.Percentagem) - 100) > 0.01m) throw new Exception("A soma das percentagens deve ser 100%!");
                showWaitCursor();
                // Sends rateio as it was changed in place: the bound date and the percentages
                // edited in the grid.
                RestClient.Post("ContabilidadeGerencialAPI/Rateios/ExecutaRateioMisto", rateio);
                Fecha(true);
            }
            catch (Exception exception)
            {
                showMessage(exception);
            }
            finally
            {
                // Also runs when the check above throws before showWaitCursor was called.
                showDefaultCursor();
            }
        }

        /// <summary>A destination in the grid: a cost centre or a service contract, its percentage and the value it gets.</summary>
        public class DestinoVM
        {
            private readonly RateioDTO.Destino destino;
            private readonly RateioMistoView view;

            public DestinoVM(RateioDTO.Destino destino, RateioMistoView view)
            {
                this.destino = destino;
                this.view = view;
            }

            /// <summary>
            /// Any destination type other than CentroDeCustos is shown as a contract.
            /// </summary>
            public string Tipo => destino.TipoDeDestino == RateioDTO.TipoDeDestino.CentroDeCustos ? "Centro de custos" : "Contrato";

            /// <summary>
            /// Looked up only among the active cost centres or contracts in the local cache; an id
            /// not found there gives a null name.
            /// </summary>
            public string Nome => destino.TipoDeDestino == RateioDTO.TipoDeDestino.CentroDeCustos
                ? CacheLocal.CentrosDeCustosAtivos.FirstOrDefault(c => c.Id == destino.IdDestino)?.Nome
                : CacheLocal.ContratosDeServicosAtivos.Where(c => c.Id == destino.IdDestino).Select(c => $"{c.CodigoOuNumeroDoContrato} - {c.NomeDoCliente}").FirstOrDefault();

            public decimal Percentagem
            {
                get => destino.Percentagem;
                set => destino.Percentagem = value;
            }

            /// <summary>
            /// For example, a ValorTotal of 1,500.00 at 33.33% gives 499.95.
            /// </summary>
            public decimal Valor => Math.Round(view.ValorTotal * destino.Percentagem / 100, 2);
        }
    }
}
