/*
 * Distributes an amount across cost centres by capacity, production or manually entered
 * percentages, backing an editing dialog. The constructor stores the command DTO, sums its origins
 * into the balance that caps the amount, and wraps each cost centre item as a Detalhe row in a
 * binding list. Metodo decides which columns the view shows and how rows count as selected, and
 * the computed totals are re-notified whenever rows, the method or the amount change. Submete
 * validates, copies the selection into the command, sends it to the accounting web service and
 * closes the view on success.
 */
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace ValbeRex.ViewModels
{
    public class RateioPorCentroDeCustoViewModel : VmBase
    {
        /// <summary>
        /// One grid row wrapping a cost centre item: the check mark and the percentage are
        /// editable, and every other value reads straight through to the item.
        /// </summary>
        public class Detalhe : VmBase
        {
            private bool _isChecked;
            private decimal _percentagemParaRateio;

            public CentrosDeCustosParaRateioDTO.Item Item { get; }
            public bool IsChecked
            {
                get => _isChecked;
                set
                {
                    if (_isChecked == value) return;
                    _isChecked = value;
                    notify();
                }
            }
            public int IdCentroDeCusto => Item.IdCentroDeCusto;
            public string Nome => Item.Nome;
            public string NomeDoItemDeEstoque => Item.NomeDoItemDeEstoque;
            public string Periodo => Item.Periodo;
            public decimal? Capacidade => Item.Capacidade;
            public decimal? QuantidadeProduzida => Item.QuantidadeProduzida;
            public string NomeDaUnidadeDeMedida => Item.AbreviaturaDaUnidadeDeMedida;
            public string AbreviaturaDaUnidadeDeMedidaDoProduto => Item.AbreviaturaDaUnidadeDeMedidaDoProduto;
            /// <summary>
            /// Blank when capacity is null or zero; otherwise, for example, 1234.5 with unit "kg"
            /// gives "1,234.50 kg" under a culture with comma grouping.
            /// </summary>
            public string TextoCapacidade => (!Item.Capacidade.HasValue || Item.Capacidade.Value == 0) ? string.Empty : $"{Item.Capacidade.Value:#,##0.00} {Item.AbreviaturaDaUnidadeDeMedida}";
            /// <summary>
            /// Same rule as TextoCapacidade, but it uses the product's unit instead of the capacity
            /// unit.
            /// </summary>
            public string TextoQuantidadeProduzida => (!Item.QuantidadeProduzida.HasValue || Item.QuantidadeProduzida.Value == 0) ? string.Empty : $"{Item.QuantidadeProduzida.Value:#,##0.00} {Item.AbreviaturaDaUnidadeDeMedidaDoProduto}";
            public decimal PercentagemParaRateio
            {
                get => _percentagemParaRateio;
                set
                {
                    if (decimal.Equals(_percentagemParaRateio, value)) return;
                    _percentagemParaRateio = value;
                    notify();
                }
            }

            public Detalhe(CentrosDeCustosParaRateioDTO.Item item)
            {
                Item = item;
                // Goes through the setter, so every row starts selected.
                IsChecked = true;
            }
        }

        private readonly IRateioPorCentroDeCustoView view;
        private readonly RateioPorCentroDeCustoDTO rateio;
        private ExtendedBindingList<Detalhe> _detalhes;
        /// <summary>
        /// Sum of the origins' amounts taken once at construction; valida uses it as the upper
        /// limit for ValorTotalARatear, and later edits to the total do not change it.
        /// </summary>
        private readonly decimal saldoARatear;

        public string DataReferencia
        {
            // DateTime.MinValue means no date yet and is shown as an empty string.
            get => rateio.DataReferencia == DateTime.MinValue ? string.Empty : rateio.DataReferencia.ToString("dd/MM/yyyy");
            set
            {
                // The comparison is against the formatted dd/MM/yyyy text, so re-entering the
                // displayed date changes nothing and raises no notification.
                if (string.Equals(DataReferencia, value, StringComparison.Ordinal)) return;
                rateio.DataReferencia = value.PreencheComDataInvalida().FormatAndParse();
                notify();
            }
        }
        public decimal ValorTotalARatear
        {
            get => rateio.ValorTotalARatear;
            set
            {
                if (decimal.Equals(ValorTotalARatear, value)) return;
                rateio.ValorTotalARatear = value;
                // With exactly one origin, that origin's amount follows the total; with several,
                // each origin keeps its own amount, and IsValorTotalARatearHabilitado enables
                // editing only in the single-origin case.
                if (rateio.Origens.Count == 1)
                    rateio.Origens.First().ValorARatear = value;
                notify(nameof(CapacidadeTotal));
                notify(nameof(ProducaoTotal));
                notify(nameof(PercentagemTotal));
                notify(nameof(ValorUnitario));
                notify();
            }
        }
        public string Metodo
        {
            get => rateio.Metodo;
            set
            {
                if (string.Equals(Metodo, value, StringComparison.Ordinal)) return;
                rateio.Metodo = value;
                // The view reapplies column visibility before the dependent properties are
                // re-notified.
                view.AtribuiVisibilidadeDasColunas();
                notify(nameof(IsCapacidadeVisivel));
                notify(nameof(IsProducaoVisivel));
                notify(nameof(IsPercentagemVisivel));
                notify(nameof(IsValorUnitarioVisivel));
                notify(nameof(IsCheckedVisivel));
                notify(nameof(CapacidadeTotal));
                notify(nameof(ProducaoTotal));
                notify(nameof(PercentagemTotal));
                notify(nameof(ValorUnitario));
                notify(nameof(IsMensagemUnidadeVisivel));
                notify();
            }
        }
        /// <summary>
        /// Totals cover only the selected items, and null values are skipped rather than counted as
        /// zero.
        /// </summary>
        public decimal CapacidadeTotal => ItensSelecionados.Where(i => i.Capacidade.HasValue).Sum(i => i.Capacidade.Value);
        public decimal ProducaoTotal => ItensSelecionados.Where(i => i.QuantidadeProduzida.HasValue).Sum(i => i.QuantidadeProduzida.Value);
        /// <summary>
        /// Sums every row, not just the selected ones; rows at zero add nothing anyway.
        /// </summary>
        public decimal PercentagemTotal => Detalhes.Sum(d => d.PercentagemParaRateio);
        public decimal ValorUnitario
        {
            get
            {
                // Amount per unit rounded to 4 places, e.g. 1000 over a total capacity of 300
                // gives 3.3333; a zero denominator, Percentagem or any other method yields zero.
                switch (rateio.Metodo)
                {
                    case "Capacidade":
                        if (CapacidadeTotal != 0)
                            return decimal.Round(ValorTotalARatear / CapacidadeTotal, 4);
                        break;
                    case "Produção":
                        if (ProducaoTotal != 0)
                            return decimal.Round(ValorTotalARatear / ProducaoTotal, 4);
                        break;
                    default:
                        return decimal.Zero;
                }
                return decimal.Zero;
            }
        }
        public ExtendedBindingList<Detalhe> Detalhes
        {
            get => _detalhes;
            private set
            {
                // Compares by reference, so only a different list instance triggers the
                // notifications.
                if (Equals(_detalhes, value)) return;
                _detalhes = value;
                notify(nameof(PercentagemTotal));
                notify(nameof(ItensSelecionados));
                notify(nameof(CapacidadeTotal));
                notify(nameof(ValorUnitario));
                notify(nameof(ProducaoTotal));
                notify(nameof(IdsDosCentrosDeCustosSelecionados));
                notify(nameof(IsMensagemUnidadeVisivel));
                notify(nameof(IsNomeDoItemDeEstoqueVisivel));
                notify(nameof(IsPeriodoVisivel));
                notify();
            }
        }
        /// <summary>
        /// Under Percentagem a row is selected when its percentage is non-zero and the check mark
        /// is ignored; under any other method only the check mark counts.
        /// </summary>
        public List<CentrosDeCustosParaRateioDTO.Item> ItensSelecionados => IsPercentagemVisivel ? Detalhes.Where(d => d.PercentagemParaRateio != 0).Select(d => d.Item).ToList() : Detalhes.Where(d => d.IsChecked).Select(d => d.Item).ToList();
        public List<int> IdsDosCentrosDeCustosSelecionados => ItensSelecionados.Select(i => i.IdCentroDeCusto).ToList();
        public bool IsNomeDoItemDeEstoqueVisivel => Detalhes.Any(d => !string.IsNullOrEmpty(d.NomeDoItemDeEstoque));
        public bool IsPeriodoVisivel => Detalhes.Any(d => !string.IsNullOrEmpty(d.Periodo));
        public List<string> Metodos => Constants.Constants.MetodoDeRateio.Metodos;
        public bool IsValorTotalARatearHabilitado => rateio.Origens.Count == 1;
        public bool IsCheckedVisivel => rateio.Metodo == "Capacidade" || rateio.Metodo == "Produção";
        public bool IsCapacidadeVisivel => Metodo == "Capacidade";
        public bool IsProducaoVisivel => Metodo == "Produção";
        public bool IsPercentagemVisivel => Metodo == "Percentagem";
        public bool IsValorUnitarioVisivel => Metodo == "Capacidade" || Metodo == "Produção";
        public bool IsMensagemUnidadeVisivel
        {
            get
            {
                if (rateio.Metodo == "Percentagem") return false;
                // True when the selected items use more than one distinct unit, e.g. "kg" and "un"
                // give 2 > 1; Capacidade compares the capacity unit, and every other
                // non-percentage method compares the product unit.
                return (rateio.Metodo == "Capacidade" ? ItensSelecionados.Select(c => c.AbreviaturaDaUnidadeDeMedida).Distinct().Count() : ItensSelecionados.Select(c => c.AbreviaturaDaUnidadeDeMedidaDoProduto).Distinct().Count()) > 1;
            }
        }

        public RateioPorCentroDeCustoViewModel(IRateioPorCentroDeCustoView view, CentrosDeCustosParaRateioDTO centrosDeCustos, RateioPorCentroDeCustoDTO comando)
        {
            this.view = view;
            rateio = comando;
            saldoARatear = comando.Origens.Sum(o => o.ValorARatear);
            // Assigning Detalhes inside carregaDetalhes raises the initial property notifications.
            carregaDetalhes(centrosDeCustos);
        }

        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
                // Sorts the list in place by the named property; any error is shown to the user,
                // and the cursor is reset whatever happens.
                Detalhes.Sort(nomeDaPropriedade);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ComutaMarcacao(int indice)
        {
            // A negative index such as -1, when no row is current, is ignored; an index past the
            // end still throws.
            if (indice < 0) return;
            Detalhes[indice].IsChecked = !Detalhes[indice].IsChecked;
            notify(nameof(CapacidadeTotal));
            notify(nameof(ProducaoTotal));
            notify(nameof(PercentagemTotal));
            notify(nameof(ValorUnitario));
            notify(nameof(IsMensagemUnidadeVisivel));
        }

        public void ComutaMarcacao()
        {
            // Events are suspended so flipping each row does not raise one ListChanged per row; if
            // any row is unchecked, all rows are checked, otherwise all are unchecked.
            Detalhes.RaiseListChangedEvents = false;
            if (Detalhes.Where(c => c.IsChecked).Count() < Detalhes.Count)
            {
                marcaTodos();
            }
            else
            {
                desmarcaTodos();
            }
            Detalhes.RaiseListChangedEvents = true;
            // A single reset refreshes the grid after the bulk change, then the totals are
            // re-notified by hand because detalhes_ListChanged ignores resets.
            Detalhes.ResetBindings();
            notify(nameof(CapacidadeTotal));
            notify(nameof(ProducaoTotal));
            notify(nameof(PercentagemTotal));
            notify(nameof(ValorUnitario));
        }

        public void Submete()
        {
            try
            {
                // valida throws one exception carrying every message; the catch shows it and the
                // dialog stays open.
                valida();
                // Assigned before the count check, so the command holds the empty list even when
                // submission stops here.
                rateio.IdsCentrosDeCustosDeDestino = IdsDosCentrosDeCustosSelecionados;
                if (rateio.IdsCentrosDeCustosDeDestino.Count == 0)
                {
                    view.showMessage("Nenhum centro de custo selecionado!");
                    return;
                }
                // The percentage dictionary is built only for the Percentagem method.
                if (rateio.Metodo == "Percentagem") montaListaDePercentagens();
                view.showWaitCursor();
                // On success the view closes with true; if the call throws, the error is shown and
                // the view stays open.
                WebserviceClients.Services.ContabilidadeGerencial2.ExecutaRateioPorCentroDeCusto(Login.SessionId, rateio);
                view.Fecha(true);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                // Also runs after the early return for an empty selection, restoring the cursor.
                view.showDefaultCursor();
            }
        }

        private void valida()
        {
            StringBuilder erros = new StringBuilder();
            // Every check appends its message instead of stopping, so the user sees all problems
            // at once.
            if (rateio.DataReferencia <= DateTime.MinValue)
                erros.AppendLine("Data de referência não informada!");
            if (rateio.ValorTotalARatear == 0)
                erros.AppendLine("Valor a ratear não informado!");
            // Compares against the balance captured at construction, e.g. origins of 600 and 400
            // allow at most 1000.
            if (rateio.ValorTotalARatear > saldoARatear)
                erros.AppendLine("Valor maior que o saldo a ratear!");
            // The empty-selection message applies only to the check-mark methods; under
            // Percentagem an empty selection is caught later in Submete.
            if (IsCheckedVisivel && !ItensSelecionados.Any())
                erros.AppendLine("Nenhum centro de custos selecionado!");

            if (IsMensagemUnidadeVisivel)
                erros.AppendLine("Centros selecionados possuem unidades de medida diferente!");
            if (IsCapacidadeVisivel && ItensSelecionados.Any())
            {
                if (ItensSelecionados.Where(c => !c.Capacidade.HasValue || c.Capacidade.Value == 0).Any())
                {
                    erros.AppendLine("Um ou mais dos centros de custos selecionados não possui capacidade atribuída!");
                }
            }
            if (IsProducaoVisivel && ItensSelecionados.Any())
            {
                if (ItensSelecionados.Where(c => !c.QuantidadeProduzida.HasValue || c.QuantidadeProduzida.Value == 0).Any())
                {
                    erros.AppendLine("Um ou mais dos centros de custos selecionados não possui produção atribuída!");
                }
            }
            // The percentages must add up to exactly 100; 99.99 fails.
            if (IsPercentagemVisivel && PercentagemTotal != 100)
                erros.AppendLine("A soma das percentagens informadas é diferente de 100%!");

            if (erros.Length > 0)
                throw new Exception(erros.ToString());
        }

        private void montaListaDePercentagens()
        {
            // Every row is included, zero percentages too, unlike IdsCentrosDeCustosDeDestino,
            // which holds only the non-zero rows.
            rateio.Percentagens = new Dictionary<int, decimal>();
            foreach (Detalhe detalhe in Detalhes)
            {
                // Dictionary.Add throws if two rows share a cost centre id.
                rateio.Percentagens.Add(detalhe.IdCentroDeCusto, detalhe.PercentagemParaRateio);
            }
        }

        private void carregaDetalhes(CentrosDeCustosParaRateioDTO centrosDeCustos)
        {
            Detalhes = new ExtendedBindingList<Detalhe>();
            foreach (CentrosDeCustosParaRateioDTO.Item item in centrosDeCustos.Itens)
            {
                Detalhes.AddItem(new Detalhe(item));
            }
            // The handler is attached after loading, so adding the initial rows does not trigger
            // it.
            Detalhes.ListChanged += detalhes_ListChanged;
        }

        private void marcaTodos()
        {
            foreach (Detalhe detalhe in Detalhes)
            {
                detalhe.IsChecked = true;
            }
        }

        private void desmarcaTodos()
        {
            foreach (Detalhe detalhe in Detalhes)
            {
                detalhe.IsChecked = false;
            }
        }

        private void detalhes_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only changes inside an existing row refresh the totals; additions, removals and
            // resets are ignored here.
            if (e.ListChangedType != ListChangedType.ItemChanged) return;
            notify(nameof(CapacidadeTotal));
            notify(nameof(ProducaoTotal));
            notify(nameof(PercentagemTotal));
            notify(nameof(ValorUnitario));
            notify(nameof(IsMensagemUnidadeVisivel));
        }
    }
}
