/*
 * Loads the budget account tree from the web service into hierarquiaDeContas and flattens it,
 * parent before children, into Detalhes for the view to bind and search. Include, alter and delete
 * are each gated by a login access check and edited through the view. After a change, they update
 * the in-memory tree in place, clear CacheLocal.ContasDoBudget and rebuild the flat list, so the
 * tree is not fetched again. carregaContas reads hierarquiaDeContas, so recuperaContas has to run
 * first, as the constructor and AtualizaView do.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    public class ContasDoBudgetViewModel : VmBase
    {
        /// <summary>
        /// Used for cursors, messages, confirmation and the edit dialog; every public operation
        /// resets the cursor in its finally block.
        /// </summary>
        private readonly IContasDoBudgetView view;
        private string textoBusca;
        private ExtendedBindingList<Detalhe> details;
        /// <summary>
        /// In-memory tree that carregaContas flattens; edits patch it directly instead of reloading
        /// from the service.
        /// </summary>
        private HierarquiaDeContasDoBudgetDTO hierarquiaDeContas;

        public ExtendedBindingList<Detalhe> Detalhes
        {
            get => details;
            set
            {
                // Skips the notification when the same list instance is assigned again.
                if (Equals(details, value))
                    return;

                details = value;
                RaisePropertyChanged(nameof(Detalhes));
            }
        }

        public string TextoBusca
        {
            get => textoBusca;
            set
            {
                if (string.Equals(textoBusca, value, StringComparison.Ordinal))
                    return;

                textoBusca = value;
                RaisePropertyChanged(nameof(TextoBusca));
                // Reapplies the filter to the existing list on every change of the search text.
                Detalhes.Search(TextoBusca);
            }
        }

        public bool IsInclusaoPermitida => Login.PodeAcessar(788);

        public bool IsAlteracaoPermitida => Login.PodeAcessar(789);

        public bool IsExclusaoPermitida => Login.PodeAcessar(790);

        /// <summary>
        /// Fetches and builds the list at construction, so Detalhes is already populated when the
        /// view binds.
        /// </summary>
        public ContasDoBudgetViewModel(IContasDoBudgetView view)
        {
            this.view = view;
            
            recuperaContas();
            carregaContas();
        }

        /// <summary>
        /// Discards local edits to the tree and reloads everything from the service.
        /// </summary>
        public void AtualizaView()
        {
            recuperaContas();
            carregaContas();
        }

        public void IncluiConta(int indice)
        {
            try
            {
                if (!IsInclusaoPermitida)
                    return;

                // A negative index means nothing is selected; an index past the end throws
                // ArgumentOutOfRangeException, which is reported as an invalid selection.
                var detalhe = indice < 0 ? null : this.Detalhes[indice];

                // Selecting a grade 1–3 account makes it the mother of the new one, while a grade
                // 4 account passes its own mother. A new account under a grade 2 selection is
                // grade 3, and one created from a grade 4 selection is a sibling of it.
                var contaMae = detalhe == null ? null :
                                detalhe.Conta.Grau < 4 ? detalhe.Conta :
                                detalhe.Conta.IdContaMae != null ? hierarquiaDeContas.ConsultaConta(detalhe.Conta.IdContaMae.Value) :
                                                                   null;

                // Order is one past the highest sibling order, or 1 if there are no siblings.
                // Sibling orders 1, 2 and 5 give 6.
                var nova_conta = contaMae == null ?
                                     new ContaDoBudgetDTO { Grau = 1, Natureza = "CREDORA", Ordem = this.hierarquiaDeContas.Contas.Any() ? this.hierarquiaDeContas.Contas.Max(c => c.Ordem) + 1 : 1 } :
                                     new ContaDoBudgetDTO { Grau = contaMae.Grau + 1, IdContaMae = contaMae.Id, Natureza = contaMae.Natureza, NomeDaContaMae = contaMae.Nome, Ordem = contaMae.Contas.Any() ? contaMae.Contas.Max(c => c.Ordem) + 1 : 1 };

                // A false return leaves both the tree and the cache untouched.
                if (!view.EditaConta(nova_conta, this.hierarquiaDeContas, false))
                    return;

                CacheLocal.ContasDoBudget = null;

                // Only grades below 4 get a child list; the null list on grade 4 nodes is what
                // stops carregaContas from descending further.
                var conta = new HierarquiaDeContasDoBudgetDTO.Conta { Contas = nova_conta.Grau < 4 ? new List<HierarquiaDeContasDoBudgetDTO.Conta>() : null };

                adapta(nova_conta, conta);

                // The mother is looked up again from the edited DTO, so placement in the tree
                // follows whatever IdContaMae the dialog left.
                contaMae = nova_conta.IdContaMae == null ? null : hierarquiaDeContas.ConsultaConta(nova_conta.IdContaMae.Value);

                hierarquiaDeContas.AdicionaConta(contaMae, conta);
                carregaContas();
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showMessage("Seleção incorreta!");
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void AlteraConta(int indice)
        {
            try
            {
                if (!IsAlteracaoPermitida)
                    return;

                var contaDaArvore = Detalhes[indice].Conta;

                view.showWaitCursor();
                // Edits a fresh copy from the service rather than the tree node, so a cancelled
                // dialog leaves the tree unchanged.
                var nova_conta = ContabilidadeGerencial2.ConsultaContaDoBudget(Login.SessionId, contaDaArvore.Id);
                view.showDefaultCursor();

                if (nova_conta == null)
                    throw new Exception("Conta não encontrada!");

                if (!view.EditaConta(nova_conta, this.hierarquiaDeContas, false))
                    return;

                CacheLocal.ContasDoBudget = null;

                // Must be compared before adapta overwrites the node's Ordem.
                var mudouSequencia = nova_conta.Ordem != contaDaArvore.Ordem;

                adapta(nova_conta, contaDaArvore);

                if (mudouSequencia)
                {
                    var contasIrmas = hierarquiaDeContas.ListaContasIrmas(nova_conta.Id);

                    if (contasIrmas != null)
                    {
                        var contasOrdenadas = contasIrmas.OrderBy(c => c.Ordem).ToList();

                        // Re-sorts inside the same list instance, because the mother (or the root)
                        // holds a reference to it.
                        contasIrmas.Clear();
                        contasIrmas.AddRange(contasOrdenadas);

                        carregaContas();
                    }
                }

                // Without a reorder no rebuild is needed, since each Detalhe reads straight from
                // the node that adapta just updated.
                Detalhes.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showMessage("Seleção incorreta!");
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ExcluiConta(int indice)
        {
            try
            {
                if (!IsExclusaoPermitida)
                    return;

                var detalhe = Detalhes[indice];
                var confirmado = view.Confirma("Confirma a exclusão?");

                if (!confirmado)
                    return;

                view.showWaitCursor();
                // The server delete runs first; if it throws, the local tree is left as it was and
                // the message is shown.
                ContabilidadeGerencial2.ExcluiContaDoBudget(Login.SessionId, detalhe.Conta.Id);

                view.showWaitCursor();
                CacheLocal.ContasDoBudget = null;

                var contaMae = detalhe.Conta.IdContaMae == null ? null :
                                                                  hierarquiaDeContas.ConsultaConta(detalhe.Conta.IdContaMae.Value);

                // Top-level accounts live in the root list, and the others in their mother's
                // Contas. Removing the node also drops its descendants from the display, since
                // they hang under it.
                if (contaMae == null)
                    hierarquiaDeContas.Contas.Remove(detalhe.Conta);
                else
                    contaMae.Contas.Remove(detalhe.Conta);

                carregaContas();
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showMessage("Seleção incorreta!");
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        #region AUXILIARES

        private void recuperaContas()
        {
            try
            {
                view.showWaitCursor();

                // On failure the previous tree stays in place, or null on the first call.
                hierarquiaDeContas = ContabilidadeGerencial2.ConsultaHierarquiaDeContasDoBudget(Login.SessionId);
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Pre-order walk over four fixed levels, so each account is listed right after its mother,
        /// as in A, A.1, A.1.1, A.1.1.1, A.1.2, B.
        /// </summary>
        private void carregaContas()
        {
            try
            {
                view.showWaitCursor();

                if (Detalhes == null)
                    Detalhes = new ExtendedBindingList<Detalhe>();

                // Suppresses per-item notifications during the rebuild; a single ResetBindings at
                // the end refreshes the view.
                Detalhes.RaiseListChangedEvents = false;
                Detalhes.ClearAll();
                
                foreach (var c1 in hierarquiaDeContas.Contas)
                {
                    Detalhes.AddItem(new Detalhe(c1));
                    
                    if (c1.Contas != null)
                    {
                        foreach (var c2 in c1.Contas)
                        {
                            Detalhes.AddItem(new Detalhe(c2));
                            
                            if (c2.Contas != null)
                            {
                                foreach (var c3 in c2.Contas)
                                {
                                    Detalhes.AddItem(new Detalhe(c3));
                                    
                                    if (c3.Contas != null)
                                    {
                                        foreach (var c4 in c3.Contas)
                                        {
                                            Detalhes.AddItem(new Detalhe(c4));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                    
                // Restores the active filter on the freshly rebuilt list.
                if (!string.IsNullOrEmpty(TextoBusca))
                    Detalhes.Search(TextoBusca);

                Detalhes.RaiseListChangedEvents = true;
                Detalhes.ResetBindings();
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Copies only scalar fields and leaves the node's Contas list alone, so its subtree is
        /// preserved.
        /// </summary>
        private void adapta(ContaDoBudgetDTO contaDTO, HierarquiaDeContasDoBudgetDTO.Conta contaDaArvore)
        {
            contaDaArvore.Id = contaDTO.Id;
            contaDaArvore.Nome = contaDTO.Nome;
            contaDaArvore.IdContaMae = contaDTO.IdContaMae;
            contaDaArvore.Grau = contaDTO.Grau;
            contaDaArvore.Ordem = contaDTO.Ordem;
            contaDaArvore.Natureza = contaDTO.Natureza;
        }

        #endregion

        /// <summary>
        /// Row wrapper whose properties read live from the tree node it holds.
        /// </summary>
        public class Detalhe : VmBase
        {
            public HierarquiaDeContasDoBudgetDTO.Conta Conta { get; }

            /// <summary>
            /// Blank for grades 1–3, so only grade 4 accounts show an Id.
            /// </summary>
            public int? Id => this.Conta.Grau > 3 ? this.Conta.Id : (int?) null;

            public string Nome
            {
                get
                {
                    if (this.Conta.Grau == 1)
                        return this.Conta.Nome;

                    // Indents 8 spaces per level below grade 1; a grade 3 account gets 16 spaces.
                    var complemento = (this.Conta.Grau - 1) * 8;                    
                    var d = new string(' ', complemento);

                    return $"{d}{this.Conta.Nome}";
                }
            }

            public string Natureza => this.Conta.Natureza;

            public bool IsSintetica => this.Conta.Grau <= 3;

            public Detalhe(HierarquiaDeContasDoBudgetDTO.Conta conta) => this.Conta = conta;
        }
    }
}
