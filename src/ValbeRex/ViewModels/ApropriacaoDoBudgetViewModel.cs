/*
 * Backs an editing screen that splits a budget appropriation's total value across budget accounts,
 * by percentage or by amount. The constructor wraps each DTO item in an ItemVM row in Itens and
 * then appends a SumarioVM totals row, so row i matches apropriacao.Itens[i] for every item row.
 * Adding and deleting change both lists at the same index to keep that match. ItemVM setters write
 * straight into the DTO items, and Salva validates the totals before sending the whole DTO to the
 * service.
 */
using System;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using GRBase.generico;
using GRBase.viewModel;
using Infra.Type;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    public class ApropriacaoDoBudgetViewModel : VmBase
    {
        readonly IView view;
        readonly ApropriacaoDoBudgetDTO apropriacao;

        DataTransfer.Proxy.HierarquiaDeContasDoBudgetDTO contas;
        /// <summary>
        /// Loaded from the local cache on first read and kept afterwards. If reading the cache
        /// throws, the error is shown, null is returned and the next read tries again.
        /// </summary>
        public DataTransfer.Proxy.HierarquiaDeContasDoBudgetDTO Contas
        {
            get
            {
                try
                {
                    if (contas != null)
                        return contas;

                    contas = Facilities.Caches.CacheLocal.ContasDoBudget;
                    return contas;
                }
                catch (Exception ex)
                {
                    view.showMessage(ex);
                    return null;
                }
            }
        }

        public int IdOrigem => apropriacao.IdOrigem;
        public string Descricao => apropriacao.Descricao;
        public decimal Valor => apropriacao.Valor;

        public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

        public ApropriacaoDoBudgetViewModel(IView view, ApropriacaoDoBudgetDTO apropriacao)
        {
            this.view = view;
            this.apropriacao = apropriacao;

            carregaItens();
        }

        public void IncluiItem()
        {
            try
            {
                var apropriacaoItem = new ApropriacaoDoBudgetDTO.Item();

                // Returns early when the user cancels the account picker, so nothing is added to
                // either list.
                var contaDoBudget = view.SelecionaContaDoBudget(Contas, 4);
                if (contaDoBudget == null)
                    return;

                apropriacaoItem.IdConta = contaDoBudget.Id;
                apropriacaoItem.NomeDaConta = contaDoBudget.Nome;

                apropriacao.Itens.Add(apropriacaoItem);
                // The DTO item is appended, but the row is inserted at Itens.LastIndex, the index
                // held by the totals row, so the new row goes ahead of the totals and indices
                // still match the DTO list.
                Itens.InsertNewItem(Itens.LastIndex, new ItemVM(this, apropriacaoItem));
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ExcluiItem(int indice)
        {
            try
            {
                // The last row is the totals row and has no DTO item behind it, so it cannot be
                // deleted. Removing the same index from both lists keeps them matched.
                if (indice == Itens.LastIndex)
                    return;

                apropriacao.Itens.RemoveAt(indice);
                Itens.RemoveAt(indice);
            }
            catch (IndexOutOfRangeException)
            {
                view.showMessage("Nenhum item selecionado!");
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showMessage("Nenhum item selecionado!");
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void SelecionaConta(int indice)
        {
            try
            {
                var item = Itens[indice];

                // The totals row has no account to pick.
                if (item is SumarioVM)
                    return;

                var contaDoBudget = view.SelecionaContaDoBudget(Contas, 4);
                if (contaDoBudget == null)
                    return;

                // Setting IdConta through ItemVM also looks up and stores the account name.
                item.IdConta = contaDoBudget.Id;
            }
            catch (IndexOutOfRangeException)
            {
                view.showMessage("Nenhum item selecionado!");
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showMessage("Nenhum item selecionado!");
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void Salva()
        {
            try
            {
                // Runs before the wait cursor is shown, so a validation failure only shows the
                // collected messages.
                valida();

                view.showWaitCursor();

                ContabilidadeGerencial2.SalvaApropriacaoDoBudget(Facilities.classes.Login.SessionId, apropriacao);                

                // The view is closed with true only after the service call returns without
                // throwing.
                view.Fecha(true);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void carregaItens()
        {
            foreach (var item in apropriacao.Itens)
                Itens.AddItem(new ItemVM(this, item));

            Itens.AddItem(new SumarioVM(apropriacao));
        }

        /// <summary>
        /// Collects every failed rule into one message and throws it. Example with Valor 1000 and
        /// items of 500 and 400: the values sum to 900, so the percentage rule fails (90 is neither
        /// 0 nor 100, and 900 is not 1000) and so does the value rule. An empty item list passes,
        /// because both sums are 0 and no item is zero.
        /// </summary>
        private void valida()
        {
            var sb = new StringBuilder();

            var percentagem = apropriacao.Itens.Sum(i => i.Percentagem);
            var valor = apropriacao.Itens.Sum(i => i.Valor);
            // A percentage total other than 100 is accepted when the values add up to the full
            // value. Example: values of 33.33, 33.33 and 33.34 on a total of 100 give 99.99
            // percent but still pass.
            if (percentagem != 0 && percentagem != 100 && valor != apropriacao.Valor)
                sb.AppendLine("Percentagem total incorreta!");

            if (valor != 0 && valor != apropriacao.Valor)
                sb.AppendLine("Valor total incorreto!");
            
            if (apropriacao.Itens.Any(i => i.Percentagem == 0 || i.Valor == 0))
                sb.AppendLine("Valor ou percentagem zero não permitido!");

            if (sb.Length > 0)
                throw new Exception(sb.ToString());
        }

        public class ItemVM : VmBase
        {
            readonly ApropriacaoDoBudgetViewModel viewModel;
            readonly ApropriacaoDoBudgetDTO.Item item;

            /// <summary>
            /// Assigning the account also copies its name from Contas. The value must not be null,
            /// because it is cast to int for the lookup.
            /// </summary>
            public virtual int? IdConta { get => item.IdConta; set { item.IdConta = value; item.NomeDaConta = viewModel.Contas.ConsultaConta((int)value).Nome; } }
            public virtual string NomeDaConta => item.NomeDaConta;
            /// <summary>
            /// Each setter writes one field and derives the other from the appropriation total,
            /// rounded to two decimals; a null input counts as 0. Example with Valor 1000: 12.5
            /// percent gives a value of 125.00, and a value of 250 gives 25.00 percent.
            /// </summary>
            public virtual decimal? Percentagem { get => item.Percentagem; set { item.Percentagem = value ?? 0; item.Valor = Math.Round(viewModel.Valor * item.Percentagem / 100, 2); } }
            /// <summary>
            /// When the total is 0, the percentage is set to 0 instead of dividing by zero.
            /// </summary>
            public virtual decimal? Valor { get => item.Valor; set { item.Valor = value ?? 0; item.Percentagem = viewModel.Valor == 0 ? 0 : Math.Round(item.Valor / viewModel.Valor * 100, 2); } }

            /// <summary>
            /// Leaves both fields null. SumarioVM builds through this constructor and overrides
            /// every getter.
            /// </summary>
            public ItemVM() { }
            public ItemVM(ApropriacaoDoBudgetViewModel viewModel, ApropriacaoDoBudgetDTO.Item item)
            {
                this.viewModel = viewModel;
                this.item = item;
            }
        }

        /// <summary>
        /// Totals row whose sums are computed on each read from the DTO items, so it needs no
        /// update when items change.
        /// </summary>
        public class SumarioVM : ItemVM
        {
            readonly ApropriacaoDoBudgetDTO apropriacao;

            public override int? IdConta => null;
            public override string NomeDaConta => null;
            public override decimal? Percentagem => apropriacao.Itens.Sum(i => i.Percentagem);
            public override decimal? Valor => apropriacao.Itens.Sum(i => i.Valor);

            public SumarioVM(ApropriacaoDoBudgetDTO apropriacao)
            {
                this.apropriacao = apropriacao;
            }
        }
    }
}
