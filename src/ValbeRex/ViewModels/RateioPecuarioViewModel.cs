/*
 * Backs a screen for distributing a livestock cost across selected locations and lots. The view
 * model edits a shared RateioPecuarioDTO in place and wraps each location/lot from
 * LocaisELotesParaRateioPecuarioDTO in an ItemVM row. The chosen method ("Capacidade", "Produção"
 * or "Percentagem") decides which rows count as selected, which columns and totals show, and what
 * validation applies. Row edits come back through ListChanged, and the view model then raises
 * change notifications for the derived totals. Rateia validates, copies the selected rows into
 * rateio.Destinos, posts the DTO to the REST endpoint and closes the view.
 */
using DataTransfer.DTO;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using WebserviceClients.Rest;

namespace ValbeRex.ViewModels
{
    public class RateioPecuarioViewModel : VmBase
    {
        private readonly IRateioPecuarioView view;
        /// <summary>
        /// The DTO that every property getter and setter reads and writes directly. Rateia posts
        /// this same object after filling in its Destinos.
        /// </summary>
        private readonly RateioPecuarioDTO rateio;
        /// <summary>
        /// Holds the row list behind Itens. Only the private setter replaces it, and that setter
        /// raises the dependent notifications.
        /// </summary>
        private ExtendedBindingList<ItemVM> rz;
        /// <summary>
        /// Sum of every origin's ValorARatear, taken once in the constructor. It keeps that value
        /// even after ValorTotalARatear later overwrites a single origin's amount. valida uses it
        /// as the upper limit.
        /// </summary>
        private readonly decimal saldoARatear;

        public string DataReferencia
        {
            // DateTime.MinValue means no date is set, so the field shows blank instead of
            // 01/01/0001.
            get => rateio.DataReferencia == DateTime.MinValue ? string.Empty : rateio.DataReferencia.ToString("dd/MM/yyyy");
            set
            {
                if (DataReferencia.Equals(value, StringComparison.Ordinal)) return;
                rateio.DataReferencia = MyDate.FormatAndParse(value);
                notify(nameof(DataReferencia));
            }
        }
        
        public decimal ValorTotalARatear
        {
            get => rateio.ValorTotalARatear;
            set
            {
                if (ValorTotalARatear.Equals(value)) return;
                rateio.ValorTotalARatear = value;
                // When there is exactly one origin, its amount follows the total. With several
                // origins the origin amounts stay untouched; IsValorTotalARatearHabilitado also
                // disables editing in that case.
                if (rateio.Origens.Count == 1)
                {
                    rateio.Origens.First().ValorARatear = value;
                }
                notify(nameof(CapacidadeTotal));
                notify(nameof(ProducaoTotal));
                notify(nameof(PercentagemTotal));                
                notify(nameof(ValorUnitario));
                notify(nameof(ValorUnitario));
                notify(nameof(ValorTotalARatear));
            }
        }

        public string Metodo
        {
            get => rateio.Metodo;
            set
            {
                if (Metodo.Equals(value, StringComparison.Ordinal)) return;
                rateio.Metodo = value;
                // The view updates its columns before the notifications below, so bound controls
                // refresh against the new layout.
                view.AtribuiVisibilidadeDasColunas();
                notify();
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
                notify(nameof(ItensSelecionados));
            }
        }

        public decimal CapacidadeTotal { get {
                // Sums one capacity for each distinct (IdLocal, capacity) pair, so several lots in
                // the same location count that location once. For example, two lots at local 5
                // with capacity 100 and one at local 7 with 50 give groups {5,100} and {7,50},
                // which total 150. Rows with no capacity are skipped.
                return this.ItensSelecionados.Where(i => i.Capacidade.HasValue)
                    .GroupBy(i => new { i.IdLocal, Capacidade = i.Capacidade.Value })
                    .Select(grupo => grupo)
                    .Sum(g => g.Key.Capacidade);
            }
        }

        public decimal ProducaoTotal
        {
            // Uses the same distinct (IdLocal, quantity) grouping as CapacidadeTotal, so lots that
            // share a location and a quantity are counted once.
            get => ItensSelecionados.Where(i => i.QuantidadeProduzida.HasValue)
                    .GroupBy(i => new { i.IdLocal, QuantidadeProduzida = i.QuantidadeProduzida.Value })
                    .Select(grupo => grupo)
                    .Sum(g => g.Key.QuantidadeProduzida);
        }

        public decimal PercentagemTotal
        {
            // Sums all rows rather than only the selected ones. The result is the same, because in
            // percentage mode only rows with a non-zero percentage are selected.
            get => Itens.Sum(d => d.PercentagemParaRateio);
        }

        public decimal ValorUnitario
        {
            get {                

                switch (rateio.Metodo) {
                    case "Capacidade":
                        // Cost per capacity unit, rounded to 4 decimals. For example, 1000 / 150
                        // gives 6.6667. A zero total returns 0 so that nothing is divided by zero.
                        return CapacidadeTotal != 0 ? Decimal.Round(ValorTotalARatear / CapacidadeTotal, 4) : 0;                        
                    case "Produção":
                        return ProducaoTotal != 0 ? Decimal.Round(ValorTotalARatear / ProducaoTotal, 4) : 0;                        
                    // The percentage method and an unset method have no unit value.
                    default:
                        return 0;
                }
            }
        }

        public ExtendedBindingList<ItemVM> Itens
        {
            get => rz;
            private set
            {
                if (Equals(rz, value)) return;
                rz = value;
                notify();
                notify(nameof(PercentagemTotal));
                notify(nameof(ItensSelecionados));
                notify(nameof(CapacidadeTotal));
                notify(nameof(ValorUnitario));
                notify(nameof(ValorUnitario));
                notify(nameof(ProducaoTotal));
                notify(nameof(IsMensagemUnidadeVisivel));
            }
        }

        public List<ItemVM> ItensSelecionados
        {
            // In percentage mode a row is selected when it has a non-zero percentage. In every
            // other mode it is selected when its check mark is set. A new list is built on each
            // call.
            get => IsPercentagemVisivel ?
                Itens.Where(i => i.PercentagemParaRateio != 0).ToList() :
                Itens.Where(i => i.IsChecked).ToList();
        }

        public List<string> Metodos => Constants.Constants.MetodoDeRateio.Metodos;
        public bool IsValorTotalARatearHabilitado => rateio.Origens.Count == 1;
        public bool IsCheckedVisivel => rateio.Metodo == "Capacidade" || rateio.Metodo == "Produção";
        public bool IsCapacidadeVisivel => Metodo == "Capacidade";
        public bool IsProducaoVisivel => Metodo == "Produção";
        public bool IsPercentagemVisivel => Metodo == "Percentagem";
        public bool IsValorUnitarioVisivel => Metodo == "Capacidade" || Metodo == "Produção";
        public bool IsMensagemUnidadeVisivel { get {
                if (rateio.Metodo == "Percentagem") return false;                
                // The message shows when the selected rows use more than one unit: the capacity
                // unit in "Capacidade" mode, otherwise the product unit. For example, rows in
                // "cab" and "kg" give a count of 2, so the message shows.
                return (rateio.Metodo == "Capacidade" ? ItensSelecionados.Select(c => c.Item.AbreviaturaDaUnidadeDeMedida).Distinct().Count()
                        : ItensSelecionados.Select(c => c.Item.AbreviaturaDaUnidadeDeMedidaDoProduto).Distinct().Count()) > 1;
            }
        }

        public RateioPecuarioViewModel(IRateioPecuarioView view, LocaisELotesParaRateioPecuarioDTO locaisELotes, RateioPecuarioDTO rateio)
        {
            this.view = view;
            this.rateio = rateio;
            // Taken before any edits, so the limit reflects the amounts the origins arrived with.
            saldoARatear = rateio.Origens.Sum(o => o.ValorARatear);

            carregaItens(locaisELotes);
        }

        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
                // Sorts by the given property name. A failure, such as an unknown name, is shown
                // to the user instead of being thrown. The finally block restores the cursor
                // either way.
                Itens.Sort(nomeDaPropriedade);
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
            // A negative index, such as when no row is current, is ignored.
            if (indice < 0) return;            
            Itens[indice].IsChecked = !(Itens[indice].IsChecked);
            notify(nameof(CapacidadeTotal));
            notify(nameof(ProducaoTotal));
            notify(nameof(PercentagemTotal));
            notify(nameof(ValorUnitario));
            notify(nameof(IsMensagemUnidadeVisivel));
        }

        public void ComutaMarcacao()
        {
            // Switching all rows one by one would raise one list event per row. Events are
            // suppressed here, and ResetBindings refreshes the bound control once at the end.
            Itens.RaiseListChangedEvents = false;
            // If any row is unchecked, every row is checked. Only when all rows are already
            // checked are they all cleared. For example, with 2 of 3 checked, all become checked.
            if (Itens.Where(c => c.IsChecked).Count() < Itens.Count)
            {
                marcaTodos();
            }
            else
            {
                desmarcaTodos();
            }
            Itens.RaiseListChangedEvents = true;
            Itens.ResetBindings();
            notify(nameof(CapacidadeTotal));
            notify(nameof(ProducaoTotal));
            notify(nameof(PercentagemTotal));
            notify(nameof(ValorUnitario));
        }

        public void Rateia()
        {
            try
            {                
                // valida throws one exception that carries every failed rule. The catch below
                // shows it, and nothing is posted.
                valida();

                if (!ItensSelecionados.Any())
                {
                    throw new Exception("Nenhum local/lote selecionado!");
                }

                // Each selected row becomes one destination carrying its ids and its percentage.
                var destinos = ItensSelecionados.Select(i => new RateioPecuarioDTO.DestinoDTO
                {
                    IdLote = i.Item.IdLote,
                    IdLocal = i.Item.IdLocal,
                    IdCentroDeCusto = i.Item.IdCentroDeCusto,
                    IdUnidadeDeNegocio = i.Item.IdUnidadeDeNegocio,
                    Percentagem = i.PercentagemParaRateio
                });

                rateio.Destinos = destinos.ToList();

                // The wait cursor appears only after validation passes and the destinations are
                // built. The finally block restores it even if the post fails.
                view.showWaitCursor();                
                RestClient.Post("ContabilidadeGerencialAPI/Rateios/ExecutaRateioPecuario", rateio);
                // The view is closed with true only after the post returns without throwing.
                view.Fecha(true);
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

        private void valida()
        {
            // Messages are collected rather than thrown one by one, so the user sees every problem
            // at once.
            StringBuilder msg = new StringBuilder();
            if(rateio.DataReferencia <= DateTime.MinValue)
            {
                msg.AppendLine("Data de referência não informada!");
            }

            if(rateio.ValorTotalARatear == 0)
            {
                msg.AppendLine("Valor a ratear não informado!");
            }

            // The total cannot exceed the origins' combined balance captured at construction.
            if(rateio.ValorTotalARatear > saldoARatear)
            {
                msg.AppendLine("Valor maior que o saldo a ratear!");
            }

            // Applies only to the check-mark methods. An empty selection in percentage mode is
            // caught instead by the sum rule and by Rateia's own check.
            if (IsCheckedVisivel && !ItensSelecionados.Any())
            {
                msg.AppendLine("Nenhum centro de custos selecionado!");
            }

            if (IsMensagemUnidadeVisivel)
            {
                msg.AppendLine("Centros selecionados possuem unidades de medida diferente!");
            }            

            if (IsCapacidadeVisivel && ItensSelecionados.Any())
            {
                // Every selected row needs a non-zero capacity, because a zero would take part of
                // the cost without adding to the divisor.
                if(ItensSelecionados.Any(c => !c.Capacidade.HasValue || c.Capacidade.Value == 0))
                {                   
                    msg.AppendLine("Um ou mais dos centros de custos selecionados não possui capacidade atribuída!");
                }
            }

            if (IsProducaoVisivel && ItensSelecionados.Any())
            {
                if (ItensSelecionados.Any(c => !c.QuantidadeProduzida.HasValue || c.QuantidadeProduzida.Value == 0))
                {                    
                    msg.AppendLine("Um ou mais dos centros de custos selecionados não possui produção atribuída!");
                }
            }

            // The check needs an exact 100. For example, three rows of 33.33 sum to 99.99 and are
            // rejected.
            if(IsPercentagemVisivel && PercentagemTotal != 100)
            {
                msg.AppendLine("A soma das percentagens informadas é diferente de 100%!");
            }

            if (msg.Length > 0)
            {
                throw new Exception(msg.ToString());
            }
        }

        private void carregaItens(LocaisELotesParaRateioPecuarioDTO locaisELotes)
        {
            // Goes through the Itens setter, so the totals are notified for the new list.
            Itens = new ExtendedBindingList<ItemVM>();
                        
            foreach (var item in locaisELotes.Itens)
            {                
                Itens.AddItem(new ItemVM(item));
            }

            // The handler is attached only after the list is filled.
            Itens.ListChanged += this.detalhes_ListChanged;
        }

        private void marcaTodos()
        {
            foreach (var itemVM in Itens)
            {
                itemVM.IsChecked = true;
            }
        }

        private void desmarcaTodos()
        {
            foreach (var itemVM in Itens)
            {
                itemVM.IsChecked = false;
            }
        }

        private void detalhes_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only changes inside a row, such as a check mark or a percentage, affect the totals.
            // Other list change types are ignored here.
            if (e.ListChangedType != ListChangedType.ItemChanged) return;
            notify(nameof(CapacidadeTotal));
            notify(nameof(ProducaoTotal));
            notify(nameof(PercentagemTotal));
            notify(nameof(ValorUnitario));
            notify(nameof(IsMensagemUnidadeVisivel));
        }

        public class ItemVM : VmBase
        {
            public LocaisELotesParaRateioPecuarioDTO.ItemDTO Item { get; }

            private bool sa;
            public bool IsChecked
            {
                // Backing value for IsChecked. Notification fires only when the value actually
                // changes.
                get => sa;
                set
                {
                    if (sa == value) return;
                    sa = value;
                    notify();
                }
            }
            public int IdLocal => Item.IdLocal;
            public string NomeDoLocal => Item.NomeDoLocal;
            public string NumeroDoLote => Item.NumeroDoLote;
            public string Periodo
            {
                get
                {
                    if (Item.DataDaEntrada.HasValue && Item.DataDaSaida.HasValue)
                    {
                        // Both dates give a closed range, such as "01/02/2023 a 30/06/2023".
                        return $"{Item.DataDaEntrada.Value:dd/MM/yyyy} a {Item.DataDaSaida.Value:dd/MM/yyyy}";
                    }
                    else if (Item.DataDaEntrada.HasValue)
                    {
                        // A lot that has an entry date but no exit date shows an open-ended range.
                        return $"{Item.DataDaEntrada.Value:dd/MM/yyyy} a ...";
                    }
                    // Without an entry date this returns null, which leaves the cell blank.
                    return default;
                }
            }
            public decimal? Capacidade => Item.Capacidade;
            public decimal? QuantidadeProduzida => Item.QuantidadeProduzida;
            public string NomeDaUnidadeDeMedida => Item.AbreviaturaDaUnidadeDeMedida;
            public string AbreviaturaDaUnidadeDeMedidaDoProduto => Item.AbreviaturaDaUnidadeDeMedidaDoProduto;

            public string TextoCapacidade
            {
                get
                {
                    // A missing or zero capacity shows as a blank cell rather than "0,00".
                    if (!Item.Capacidade.HasValue || Item.Capacidade.Value == 0)
                    {
                        return string.Empty;
                    }

                    return $"{Item.Capacidade.Value:#,##0.00} {Item.AbreviaturaDaUnidadeDeMedida}";
                }
            }

            public string TextoQuantidadeProduzida
            {
                get
                {
                    if (!Item.QuantidadeProduzida.HasValue || Item.QuantidadeProduzida.Value == 0)
                    {
                        return string.Empty;
                    }

                    return $"{Item.QuantidadeProduzida.Value:#,##0.00} {Item.AbreviaturaDaUnidadeDeMedidaDoProduto}";
                }
            }

            /// <summary>
            /// Backing value for PercentagemParaRateio. It starts at 0, so in percentage mode no
            /// row is selected until a value is entered.
            /// </summary>
            private decimal sb;
            public decimal PercentagemParaRateio
            {
                get => sb;
                set
                {
                    if (decimal.Equals(sb, value)) return;
                    sb = value;
                    notify();
                }
            }

            public ItemVM(LocaisELotesParaRateioPecuarioDTO.ItemDTO item)
            {
                Item = item;
                // Every row starts checked, so the check-mark methods begin with all locations
                // selected.
                IsChecked = true;
            }
        }
    }
}
