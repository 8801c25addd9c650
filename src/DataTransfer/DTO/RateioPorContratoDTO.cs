/*
 * An allocation split over service contracts that computes again whenever its inputs change.
 * Setting ValorARatear, changing a contract's property other than Valor, AtualizaFaturamento and
 * MarcaContratos all run recalcula. recalcula turns billing into percentages when the method is
 * billing, then turns percentages into values, and notifies listeners once for every property.
 * Valida is meant to be called after those values are settled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Infra.Type;

namespace DataTransfer.DTO
{
    /// <summary>
    /// An allocation by service contract: the balance of an account of a cost centre split over the contracts, by the percentages given
    /// ("Percentagem") or by what the contracts ticked billed in a period ("Faturamento"). Each contract's value follows its percentage.
    /// </summary>
    public class RateioPorContratoDTO : INotifyPropertyChanged
    {
        private decimal valorARatear;

        public event PropertyChangedEventHandler PropertyChanged;

        public int IdAnoAgricola { get; set; }
        public int IdEmpresa { get; set; }
        public int IdCentroDeCustos { get; set; }
        public int? IdUnidadeDeNegocio { get; set; }
        public ContaContabilDTO ContaDeOrigem { get; set; }
        public DateTime DataDeReferencia { get; set; }
        public string Metodo { get; set; }
        public DateTime DataInicialFaturamento { get; set; }
        public DateTime DataFinalFaturamento { get; set; }
        /// <summary>
        /// Set only by recalcula, and only under the billing method: the billing of the ticked
        /// contracts.
        /// </summary>
        public decimal ValorFaturamentoTotal { get; private set; }
        public ExtendedBindingList<Contrato> Contratos { get; } = new ExtendedBindingList<Contrato>();

        public decimal ValorARatear
        {
            get => valorARatear;
            // Changing Metodo alone does not compute again; the next change of this value, of a
            // contract, or a call of AtualizaFaturamento or MarcaContratos applies it.
            set { valorARatear = value; recalcula(); }
        }

        public decimal PercentagemTotal => Contratos.Sum(c => c.Percentagem);

        public decimal ValorTotal => Contratos.Sum(c => c.Valor);

        public RateioPorContratoDTO()
        {
            // Valor changes are skipped because recalcula sets them itself; reacting to them would
            // start it again from inside itself.
            Contratos.ListChanged += (s, e) => { if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor?.Name != nameof(Contrato.Valor)) recalcula(); };
        }

        /// <summary>Takes each contract's billing in the period; by billing, the contracts ticked get their share of what they billed together.</summary>
        public void AtualizaFaturamento(List<FaturamentoPorContratoDTO> faturamento)
        {
            foreach (var contrato in Contratos)
                contrato.ValorFaturamento = faturamento.Where(f => f.IdContrato == contrato.IdContrato).Sum(f => f.Valor);
            // ValorFaturamento raises no notification, so the new billing takes effect only
            // through this explicit call.
            recalcula();
        }

        public void MarcaContratos(bool marcado)
        {
            foreach (var contrato in Contratos) contrato.IsChecked = marcado;
            recalcula();
        }

        public void Valida()
        {
            if (ValorARatear <= 0) throw new Exception("Valor a ratear não informado!");
            if (Metodo == "Faturamento" && !Contratos.Any(c => c.IsChecked && c.ValorFaturamento > 0)) throw new Exception("Nenhum contrato faturado selecionado!");
            // The tolerance absorbs rounding: three contracts with equal billing get 33.3333 each,
            // summing 99.9999, which passes.
            if (Math.Abs(PercentagemTotal - 100) > 0.01m) throw new Exception("A soma das percentagens deve ser 100%!");
        }

        private void recalcula()
        {
            // Example: ticked contracts billed 300 and 100 give a total of 400, so 75.0000% and
            // 25.0000%; any unticked contract gets 0.
            if (Metodo == "Faturamento")
            {
                ValorFaturamentoTotal = Contratos.Where(c => c.IsChecked).Sum(c => c.ValorFaturamento);
                foreach (var contrato in Contratos)
                    contrato.AtribuiPercentagem(contrato.IsChecked && ValorFaturamentoTotal != 0 ? Math.Round(contrato.ValorFaturamento / ValorFaturamentoTotal * 100, 4) : 0);
            }
            // Continuing the example with 1000 to allocate: 750.00 and 250.00. Under other methods
            // the percentages typed in are used as they are.
            foreach (var contrato in Contratos) contrato.Valor = Math.Round(ValorARatear * contrato.Percentagem / 100, 2);
            // An empty property name tells bound views that every property, including the totals,
            // may have changed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }

        public class Contrato : INotifyPropertyChanged
        {
            private bool isChecked;
            private decimal percentagem;
            private decimal valor;

            public event PropertyChangedEventHandler PropertyChanged;

            public int IdContrato { get; set; }
            public string NumeroDoContrato { get; set; }
            public string NomeDoCliente { get; set; }
            public int IdUnidadeDeNegocio { get; set; }
            public string NomeDaUnidadeDeNegocio { get; set; }
            public decimal ValorFaturamento { get; set; }

            /// <summary>
            /// IsChecked and Percentagem notify even when set to the value they already hold, so
            /// each such set runs the allocation again.
            /// </summary>
            public bool IsChecked { get => isChecked; set { isChecked = value; notify(); } }
            public decimal Percentagem { get => percentagem; set { percentagem = value; notify(); } }
            /// <summary>
            /// Setting an equal value raises no notification.
            /// </summary>
            public decimal Valor { get => valor; set { if (valor == value) return; valor = value; notify(); } }

            /// <summary>Sets the share without asking the allocation to compute again (it is the one computing).</summary>
            internal void AtribuiPercentagem(decimal valor) => percentagem = valor;

            private void notify([CallerMemberName] string propriedade = null) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propriedade));
        }
    }
}
