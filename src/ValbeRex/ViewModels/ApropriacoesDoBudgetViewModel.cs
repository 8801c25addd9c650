/*
 * View model for a screen that lists budget appropriations fetched from a web service with a
 * filter. It lets the user edit that filter, search and sort the rows, and assign, change or
 * remove budget accounts on selected rows. The constructor, Atualiza, AplicaFiltro and Exclui all
 * call recuperaApropriacoes to query the service with Filtro, then carregaApropriacoes to rebuild
 * Itens as one ItemVM per returned entry plus a trailing SumarioVM with totals. Filter edits are
 * written straight into the lazily loaded Filtro object and only reveal the filter buttons.
 * AplicaFiltro snapshots, persists and reloads; CancelaFiltro copies the snapshot back.
 */
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Services = WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    /// <summary>
    /// Bound by an IApropriacoesDoBudgetView, which it also uses for cursors, messages and every
    /// dialog; most public actions catch exceptions and report them through the view instead of
    /// throwing.
    /// </summary>
    public class ApropriacoesDoBudgetViewModel : VmBase
    {
        private readonly IApropriacoesDoBudgetView view;
        private string textoParaBusca;
        private FiltroDeApropriacoesDoBudgetDTO filtro;
        /// <summary>
        /// Snapshot of the filter as last loaded or applied; CancelaFiltro copies it back over the
        /// live object to discard unapplied edits.
        /// </summary>
        private FiltroDeApropriacoesDoBudgetDTO cloneDoFiltro;
        /// <summary>
        /// Last result from the service; each ItemVM wraps one of its entries, and
        /// excluiItens/incluiItens change both this list and Itens together so they stay in step.
        /// </summary>
        private ApropriacoesDoBudgetDTO apropriacoes;
        /// <summary>
        /// Cached current accounts, already narrowed by the selected companies; set to null
        /// whenever the company selection may change so the next read fetches and narrows again.
        /// </summary>
        private List<ContaCorrenteDTO> contasCorrentes;
        private List<HierarquiaDeContasDoBudgetDTO.Conta> contas;
        private ExtendedBindingList<ItemVM> _Itens;
        private bool isBotoesDoFiltroVisiveis;

        /// <summary>
        /// Notifies only when a different list instance is assigned; carregaApropriacoes creates
        /// the list once and then reuses it, so later refreshes rely on ResetBindings instead.
        /// </summary>
        public ExtendedBindingList<ItemVM> Itens { get => _Itens; private set { if (Equals(_Itens, value)) return; _Itens = value; notify(nameof(Itens)); } }
        /// <summary>
        /// Compared ordinally, so a change in letter case counts as new text; every real change
        /// runs pesquisaItens at once.
        /// </summary>
        public string TextoParaBusca { get => textoParaBusca; set { if (string.Equals(textoParaBusca, value, StringComparison.Ordinal)) return; textoParaBusca = value; notify(nameof(TextoParaBusca)); pesquisaItens(); } }

        /// <summary>
        /// Loaded on first read from the user preference saved by AplicaFiltro; with no saved value
        /// it defaults to one month ago through today with date filtering on. After deserialising,
        /// the company list, current-account list and period are replaced with defaults when null,
        /// so later Any/Contains calls and Periodo.Descricao find an object.
        /// </summary>
        private FiltroDeApropriacoesDoBudgetDTO Filtro
        {
            get
            {
                if (filtro != null)
                    return filtro;

                var json = Login.GetPreferencia("ApropriacoesDoBudgetFiltro", null);
                if (json == null)
                {
                    filtro = new FiltroDeApropriacoesDoBudgetDTO
                    {
                        IdsEmpresas = new List<int>(),
                        IdsContasCorrentes = new List<int>(),
                        Periodo = new BasicPeriodoDTO(DateTime.Today.AddMonths(-1), DateTime.Today),
                        IsFiltrarData = true
                    };
                }
                else
                {
                    filtro = JsonConvert.DeserializeObject<FiltroDeApropriacoesDoBudgetDTO>(json);
                    filtro.IdsEmpresas = filtro.IdsEmpresas ?? new List<int>();
                    filtro.IdsContasCorrentes = filtro.IdsContasCorrentes ?? new List<int>();
                    filtro.Periodo = filtro.Periodo ?? new BasicPeriodoDTO(DateTime.Today.AddMonths(-1), DateTime.Today);
                }
                // Taking the snapshot here lets CancelaFiltro restore the loaded state even before
                // AplicaFiltro has ever run.
                cloneDoFiltro = filtro.Clona();
                return filtro;
            }
        }
        /// <summary>
        /// True while the filter has edits that are neither applied nor cancelled; every filter
        /// setter and selection dialog turns it on, and AplicaFiltro and CancelaFiltro turn it off.
        /// </summary>
        public bool IsBotoesDoFiltroVisiveis { get => isBotoesDoFiltroVisiveis; private set { if (isBotoesDoFiltroVisiveis == value) return; isBotoesDoFiltroVisiveis = value; notify(nameof(IsBotoesDoFiltroVisiveis)); } }
        /// <summary>
        /// The flag is written into the live filter only, so the data shown does not change until
        /// AplicaFiltro, Atualiza or Exclui queries again.
        /// </summary>
        public bool IsConsiderarTransferencias
        {
            get => Filtro.IsConsiderarTransferencias;
            set
            {
                if (IsConsiderarTransferencias == value)
                    return;

                Filtro.IsConsiderarTransferencias = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsConsiderarTransferencias));
            }
        }
        /// <summary>
        /// Like the other toggles, this is stored in Filtro and merely shows the filter buttons.
        /// </summary>
        public bool IsFiltrarEmpresas
        {
            get => Filtro.IsFiltrarEmpresas;
            set
            {
                if (IsFiltrarEmpresas == value)
                    return;

                Filtro.IsFiltrarEmpresas = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsFiltrarEmpresas));
            }
        }
        public bool IsFiltrarContasCorrentes
        {
            get => Filtro.IsFiltrarContasCorrentes;
            set
            {
                if (IsFiltrarContasCorrentes == value)
                    return;

                Filtro.IsFiltrarContasCorrentes = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsFiltrarContasCorrentes));
            }
        }
        public bool IsFiltrarContas
        {
            get => Filtro.IsFiltrarContas;
            set
            {
                if (IsFiltrarContas == value)
                    return;

                Filtro.IsFiltrarContas = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsFiltrarContas));
            }
        }
        public bool IsFiltrarData
        {
            get => Filtro.IsFiltrarData;
            set
            {
                if (IsFiltrarData == value)
                    return;

                Filtro.IsFiltrarData = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsFiltrarData));
            }
        }
        /// <summary>
        /// Label for the company filter: empty when the filter is off, the generic word when no ids
        /// are selected or none match a known company, the single name, or the first name plus a
        /// count, e.g. companies A, B and C selected gives "A + 2".
        /// </summary>
        public string NomesDasEmpresas
        {
            get
            {
                if (!Filtro.IsFiltrarEmpresas)
                    return string.Empty;

                if (!Filtro.IdsEmpresas.Any())
                    return $"Empresas";

                // Names come in the order of the Empresas cache, not the order the ids were
                // selected.
                var nomes = Empresas.Where(c => Filtro.IdsEmpresas.Contains(c.Id)).Select(c => c.Nome).ToList();
                if (nomes.Count == 0)
                    return $"Empresas";
                return nomes.Count != 1 ? $@"{nomes.First()} + {nomes.Count - 1}" : nomes.First();
            }
        }
        /// <summary>
        /// Same label rules as NomesDasEmpresas, applied to the selected current accounts.
        /// </summary>
        public string NomesDasContasCorrentes
        {
            get
            {
                if (!Filtro.IsFiltrarContasCorrentes)
                    return string.Empty;

                if (!Filtro.IdsContasCorrentes.Any())
                    return $"Contas correntes";

                var nomes = ContasCorrentes.Where(c => Filtro.IdsContasCorrentes.Contains(c.Id)).Select(c => c.Nome).ToList();
                if (nomes.Count == 0)
                    return $"Contas correntes";
                return nomes.Count != 1 ? $@"{nomes.First()} + {nomes.Count - 1}" : nomes.First();
            }
        }
        /// <summary>
        /// Same label rules, applied to the selected budget accounts of Contas.
        /// </summary>
        public string NomesDasContas
        {
            get
            {
                if (!Filtro.IsFiltrarContas)
                    return string.Empty;

                if (!Filtro.IdsContas.Any())
                    return $"Contas";

                var nomes = Contas.Where(c => Filtro.IdsContas.Contains(c.Id)).Select(c => c.Nome).ToList();
                if (nomes.Count == 0)
                    return $"Contas";
                return nomes.Count != 1 ? $@"{nomes.First()} + {nomes.Count - 1}" : nomes.First();
            }
        }
        public string Periodo
        {
            get
            {
                // Shows the period's own description only while date filtering is on, otherwise
                // the generic label.
                return Filtro.IsFiltrarData ? Filtro.Periodo.Descricao : "Período";
            }
        }
        public List<EmpresaDTO> Empresas
        {
            get
            {
                // Read straight from the shared company cache on every access; nothing is stored
                // in this class.
                return Facilities.Caches.Cache.EmpresaCache.Empresas;
            }
        }
        /// <summary>
        /// Fetched once per cache lifetime: the accounts the user may access, sorted by name, then,
        /// if company filtering is on, only those whose company id is among the selected companies.
        /// It reads the backing field filtro, which the constructor has already loaded through
        /// Filtro.
        /// </summary>
        public List<ContaCorrenteDTO> ContasCorrentes
        {
            get
            {
                try
                {
                    if (contasCorrentes != null)
                        return contasCorrentes;

                    view.showWaitCursor();
                    contasCorrentes = Services.Financeiro.ListaContasCorrentesPermitidas(Login.SessionId, Login.IdUsuario).OrderBy(c => c.Nome).ToList();
                    if (filtro.IsFiltrarEmpresas)
                        contasCorrentes = contasCorrentes.Where(c => filtro.IdsEmpresas.Contains(c.IdEmpresa)).OrderBy(c => c.Nome).ToList();
                    return contasCorrentes;
                }
                catch (Exception e)
                {
                    // On failure the error is shown and an empty list returned without caching it,
                    // so the next read tries the service again.
                    view.showMessage(e);
                    return new List<ContaCorrenteDTO>();
                }
                finally
                {
                    view.showDefaultCursor();
                }
            }
        }
        /// <summary>
        /// Only degree-4 analytic accounts from the local budget cache, sorted by Ordem; this class
        /// never clears the cached list.
        /// </summary>
        public List<HierarquiaDeContasDoBudgetDTO.Conta> Contas
        {
            get
            {
                try
                {
                    if (contas != null)
                        return contas;

                    view.showWaitCursor();
                    contas = CacheLocal.ContasDoBudget.ContasAnaliticas.Where(c => c.Grau == 4)
                                                                       .OrderBy(c => c.Ordem)
                                                                       .ToList();
                    return contas;
                }
                catch (Exception e)
                {
                    view.showMessage(e);
                    return new List<HierarquiaDeContasDoBudgetDTO.Conta>();
                }
                finally
                {
                    view.showDefaultCursor();
                }
            }
        }
        /// <summary>
        /// Gates Apropria, Altera and Exclui, which return silently without any message when it is
        /// false.
        /// </summary>
        public bool IsApropriacaoPermitida { get => Login.PodeAcessar(828); }

        /// <summary>
        /// Fetching must come before loading, since carregaApropriacoes iterates the apropriacoes
        /// field set by the fetch.
        /// </summary>
        public ApropriacoesDoBudgetViewModel(IApropriacoesDoBudgetView view)
        {
            this.view = view;
            recuperaApropriacoes();
            carregaApropriacoes();
        }

        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
                // Sorts the existing list in place without querying the service again.
                Itens.Sort(nomeDaPropriedade, 1);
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
        /// <summary>
        /// A null result from the dialog means the user cancelled, which leaves the filter
        /// untouched.
        /// </summary>
        public void SelecionaEmpresas()
        {
            try
            {
                view.showWaitCursor();

                var lista = new ExtendedSelectableListFactory().Create(Empresas, Filtro.IdsEmpresas);
                var idsSelecionados = view.SelecionaMultiplosItens("Selecione as empresas", lista, Filtro.IdsEmpresas, true);
                if (idsSelecionados == null)
                    return;

                // Clearing the cache makes the next ContasCorrentes read narrow the accounts to
                // the newly chosen companies; ids of accounts already selected are kept as they
                // are.
                contasCorrentes = null;
                Filtro.IdsEmpresas = idsSelecionados;
                Filtro.IsFiltrarEmpresas = true;
                notify(nameof(NomesDasEmpresas));
                IsBotoesDoFiltroVisiveis = true;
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
        /// <summary>
        /// Same flow as SelecionaEmpresas, offering the accounts already narrowed by the company
        /// filter.
        /// </summary>
        public void SelecionaContasCorrentes()
        {
            try
            {
                view.showWaitCursor();

                var lista = new ExtendedSelectableListFactory().Create(ContasCorrentes, Filtro.IdsContasCorrentes);
                var idsSelecionados = view.SelecionaMultiplosItens("Selecione as contas correntes", lista, Filtro.IdsContasCorrentes, true);
                if (idsSelecionados == null)
                    return;

                Filtro.IdsContasCorrentes = idsSelecionados;
                Filtro.IsFiltrarContasCorrentes = true;
                notify(nameof(NomesDasContasCorrentes));
                IsBotoesDoFiltroVisiveis = true;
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
        /// <summary>
        /// Same flow, offering the degree-4 budget accounts of Contas.
        /// </summary>
        public void SelecionaContas()
        {
            try
            {
                view.showWaitCursor();

                var lista = new ExtendedSelectableListFactory().Create(Contas, Filtro.IdsContas);
                var idsSelecionados = view.SelecionaMultiplosItens("Selecione as contas", lista, Filtro.IdsContas, true);
                if (idsSelecionados == null)
                    return;

                Filtro.IdsContas = idsSelecionados;
                Filtro.IsFiltrarContas = true;
                notify(nameof(NomesDasContas));
                IsBotoesDoFiltroVisiveis = true;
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
        public void SelecionaPeriodoDeEntrada()
        {
            try
            {
                view.showWaitCursor();

                // The dialog edits Filtro.Periodo in place and returns whether the user confirmed;
                // only then is date filtering switched on.
                var isSelecionado = view.EditaPeriodo(Filtro.Periodo);
                if (!isSelecionado)
                    return;

                Filtro.IsFiltrarData = true;
                notify(nameof(Periodo));
                IsBotoesDoFiltroVisiveis = true;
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
        /// <summary>
        /// Uses Filtro as it stands, including edits not yet applied, but neither saves the
        /// preference nor refreshes the snapshot.
        /// </summary>
        public void Atualiza()
        {
            recuperaApropriacoes();
            carregaApropriacoes();
        }
        /// <summary>
        /// Order matters: the snapshot and the saved preference must hold this filter before the
        /// reload, so a later cancel or a new session returns to what is being shown.
        /// </summary>
        public void AplicaFiltro()
        {
            try
            {
                IsBotoesDoFiltroVisiveis = false;
                cloneDoFiltro = Filtro.Clona();
                Login.SetPreferencia("ApropriacoesDoBudgetFiltro", JsonConvert.SerializeObject(Filtro));
                recuperaApropriacoes();
                carregaApropriacoes();
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
        }
        /// <summary>
        /// Copies into the existing instance, so Filtro stays the same object; because setters are
        /// bypassed, each bound property is notified by hand. No reload is needed, as the data
        /// still matches the snapshot.
        /// </summary>
        public void CancelaFiltro()
        {
            IsBotoesDoFiltroVisiveis = false;
            FiltroDeApropriacoesDoBudgetDTO.Copia(cloneDoFiltro, Filtro);
            contasCorrentes = null;
            notify(nameof(IsConsiderarTransferencias));
            notify(nameof(IsFiltrarContas));
            notify(nameof(IsFiltrarEmpresas));
            notify(nameof(IsFiltrarContasCorrentes));
            notify(nameof(IsFiltrarData));
            notify(nameof(NomesDasEmpresas));
            notify(nameof(NomesDasContasCorrentes));
            notify(nameof(NomesDasContas));
            notify(nameof(Periodo));
        }
        /// <summary>
        /// Assigns one chosen budget account to every selected row, requiring the permission and a
        /// selection of a single origin.
        /// </summary>
        public void Apropria(IEnumerable<int> indices)
        {
            try
            {
                if (!IsApropriacaoPermitida)
                    return;

                // The upper bound passed is one below Itens.LastIndex; an invalid or empty
                // selection comes back as ArgumentOutOfRangeException, which the catch below
                // reports as no item selected.
                ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1);
                // Lazy query, enumerated again by the origin check and both loops; each pass
                // indexes Itens afresh, which holds because the list does not change in between.
                var itens = indices.Select(i => Itens[i]);                
                // Rejects mixed selections, e.g. two rows whose Origem values differ.
                if (itens.Select(i => i.Item.Origem).Distinct().Count() > 1)
                {
                    view.showInfo("Para esta operação, selecione apenas itens da mesma origem!");
                    return;
                }

                // Lets the user pick a degree-4 budget account; null means the dialog was
                // cancelled.
                var contaDoBudget = view.SelecionaContaDoBudget(CacheLocal.ContasDoBudget, 4);
                if (contaDoBudget == null)
                    return;

                // One new appropriation per selected row, each holding a single entry that gives
                // 100 percent of the row's value to the chosen account.
                var apropriacoes = new List<ApropriacaoDoBudgetDTO>();
                foreach (var item in itens)
                {
                    var apropriacao = criaApropriacao(item.Item);
                    var itemDaApropriacao = new ApropriacaoDoBudgetDTO.Item
                    {
                        IdConta = contaDoBudget.Id,
                        NomeDaConta = contaDoBudget.Nome,
                        Percentagem = 100,
                        Valor = item.Item.Valor                                             
                    };                    
                    apropriacao.Itens.Add(itemDaApropriacao);
                    apropriacoes.Add(apropriacao);
                }

                view.showWaitCursor();
                // All appropriations are saved in one service call; the rows are updated locally
                // only if it returns without an exception, so no reload follows.
                Services.ContabilidadeGerencial2.SalvaApropriacoesDoBudget(Login.SessionId, apropriacoes.ToArray());
                foreach (var item in itens)
                {
                    item.Item.IdContaDoBudget = contaDoBudget.Id;
                    item.Item.NomeDaContaDoBudget = contaDoBudget.Nome;
                }
                Itens.ResetBindings();
            }
            catch(ArgumentOutOfRangeException)
            {
                view.showMessage("Nenhum item selecionado!");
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
        /// <summary>
        /// Edits the appropriation of one row and replaces the rows of that origin with the edited
        /// split, without reloading from the service.
        /// </summary>
        public void Altera(IEnumerable<int> indices)
        {
            try
            {
                if (!IsApropriacaoPermitida)
                    return;

                // The extra true argument is passed here; only the first selected index is used
                // afterwards.
                ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1, true);
                var indice = indices.First();
                var item = Itens[indice];
                // Rows without an origin id, such as the totals row, are ignored.
                if (!item.IdOrigem.HasValue)
                    return;

                // A row with no budget account yet gets a fresh appropriation built from the row;
                // otherwise the stored one is fetched by origin and id.
                var apropriacao = !item.Item.IdContaDoBudget.HasValue ? criaApropriacao(item.Item) : recuperaApropriacao(item.Item.Origem, item.IdOrigem.Value);
                if (!view.EditaApropriacao(apropriacao))
                    return;

                // Rows of the same origin that sit above the clicked row disappear in excluiItens,
                // so the index is moved back by their count. E.g. clicked row 5 with rows 3 and 4
                // of the same origin: 5 minus 2 gives 3, where the group began.
                indice -= Itens.Take(indice).Count(i => i.IdOrigem == apropriacao.IdOrigem);
                excluiItens(apropriacao.IdOrigem);
                incluiItens(item.Item, apropriacao, indice);
                Itens.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showMessage("Nenhum item selecionado!");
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
        /// <summary>
        /// Removes the appropriations of the selected rows under the same permission and
        /// single-origin rules as Apropria, after a confirmation.
        /// </summary>
        public void Exclui(IEnumerable<int> indices)
        {
            try
            {
                if (!IsApropriacaoPermitida)
                    return;

                ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1);
                var itens = indices.Select(i => Itens[i]);
                if (itens.Select(i => i.Item.Origem).Distinct().Count() > 1)
                {
                    view.showInfo("Para esta operação, selecione apenas itens da mesma origem!");
                    return;
                }

                if (!view.Confirma("Remover as apropriações?"))
                    return;

                // All rows share one origin at this point, so the first row's origin stands for
                // the whole selection.
                var origem = itens.First().Item.Origem;
                var idsOrigens = itens.Select(i => i.Item.IdOrigem).ToArray();
                view.showWaitCursor();
                Services.ContabilidadeGerencial2.ExcluiApropriacoesDoBudget(Login.SessionId, origem, idsOrigens);
                // Unlike Apropria and Altera, the list is reloaded from the service instead of
                // patched locally.
                recuperaApropriacoes();
                carregaApropriacoes();
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showMessage("Nenhum item selecionado!");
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
        /// <summary>
        /// Needs no permission; shows the transaction history for the origin id of the first
        /// selected row.
        /// </summary>
        public void ConsultaLog(IEnumerable<int> indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1, true);
                var item = Itens[indices.First()];
                view.ApresentaHistoricoDeTransacoes("APROPRIAÇÕES DO BUDGET", item.Item.IdOrigem, "Apropriações");
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
        }
        public void ConsultaFechamento()
        {
            try
            {
                view.showWaitCursor();
                // Sends the live Filtro, so unapplied edits affect the result; the cursor is reset
                // before the dialog opens.
                var fechamento = Services.ContabilidadeGerencial2.ConsultaFechamentoDasApropriacoesDoBudget(Login.SessionId, Filtro);
                view.showDefaultCursor();
                view.ApresentaFechamento(fechamento);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
        }

        /// <summary>
        /// Change events are suspended while Search runs, and the finally block turns them back on
        /// and resets bindings once, so the grid redraws a single time even when the search fails.
        /// </summary>
        private void pesquisaItens()
        {            
            try
            {
                view.showWaitCursor();
                Itens.RaiseListChangedEvents = false;
                Itens.Search(TextoParaBusca,1);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// On failure the error is shown and the field keeps its previous value, so the following
        /// carregaApropriacoes shows the earlier data again.
        /// </summary>
        private void recuperaApropriacoes()
        {
            try
            {                
                view.showWaitCursor();
                apropriacoes = Services.ContabilidadeGerencial2.ListaApropriacoesDoBudget(Login.SessionId, Filtro);
                apropriacoes.Denormaliza();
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
        /// <summary>
        /// Reuses the same list after the first call, emptying and refilling it with events off and
        /// then resetting the bindings once.
        /// </summary>
        private void carregaApropriacoes()
        {
            try
            {
                view.showWaitCursor();
                if (Itens == null)
                    Itens = new ExtendedBindingList<ItemVM>();
                Itens.RaiseListChangedEvents = false;
                Itens.ClearAll();
                foreach (var item in apropriacoes.Itens)
                {
                    Itens.AddItem(new ItemVM(item));
                }
                // The totals row is added last and holds the list itself, so its sums are
                // recomputed from the current rows on every read.
                Itens.AddItem(new SumarioVM(Itens));
                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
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
        /// <summary>
        /// Fetches the stored appropriation of one origin, showing the wait cursor during the call.
        /// </summary>
        private ApropriacaoDoBudgetDTO recuperaApropriacao(string origem, int idOrigem)
        {
            view.showWaitCursor();
            var retorno = Services.ContabilidadeGerencial2.ConsultaApropriacaoDoBudgetPorOrigem(Login.SessionId, origem, idOrigem);
            view.showDefaultCursor();

            return retorno;
        }
        /// <summary>
        /// Starts an appropriation for the row's origin with an empty entry list that the caller
        /// fills in.
        /// </summary>
        private ApropriacaoDoBudgetDTO criaApropriacao(ApropriacoesDoBudgetDTO.Item item)
        {
            return new ApropriacaoDoBudgetDTO
            {
                Itens = new List<ApropriacaoDoBudgetDTO.Item>(),
                Origem = item.Origem,
                IdOrigem = item.IdOrigem,
                Descricao = item.Descricao,
                Valor = item.Valor
            };
        }
        /// <summary>
        /// The matches are copied with ToList before removal, since removing while enumerating
        /// Itens would break the loop; each row is dropped from both Itens and apropriacoes. The
        /// totals row has no origin id and never matches.
        /// </summary>
        private void excluiItens(int idOrigem)
        {
            foreach (var i in Itens.Where(i => i.IdOrigem == idOrigem).ToList())
            {
                Itens.RemoveItem(i);
                apropriacoes.Itens.Remove(i.Item);
            }
        }
        /// <summary>
        /// Creates one row per entry of the edited appropriation: data, description, accounts,
        /// favoured party and nature come from the original row, while the budget account and value
        /// come from the entry.
        /// </summary>
        private void incluiItens(ApropriacoesDoBudgetDTO.Item origem, ApropriacaoDoBudgetDTO apropriacao, int indice)
        {
            foreach (var item in apropriacao.Itens)
            {
                var novoItem = new ApropriacoesDoBudgetDTO.Item
                {
                    Data = origem.Data,
                    Descricao = origem.Descricao,
                    IdContaCorrente = origem.IdContaCorrente,
                    IdContaDoBudget = item.IdConta,
                    IdEmpresa = origem.IdEmpresa,
                    IdOrigem = origem.IdOrigem,
                    IdTransferencia = origem.IdTransferencia,
                    Natureza = origem.Natureza,
                    NomeDaContaCorrente = origem.NomeDaContaCorrente,
                    NomeDaContaDoBudget = item.NomeDaConta,
                    NomeDoFavorecido = origem.NomeDoFavorecido,
                    Origem = origem.Origem,
                    Valor = item.Valor
                };
                apropriacoes.Itens.Add(novoItem);
                Itens.InsertNewItem(indice, new ItemVM(novoItem));
            }
        }

       

        /// <summary>
        /// Read-only row wrapper over one DTO entry. The value is split by Natureza: "ENTRADA"
        /// fills ValorEntrada, "SAIDA" fills ValorSaida, and any other nature leaves both null. The
        /// parameterless constructor leaves Item null and exists for SumarioVM.
        /// </summary>
        public class ItemVM : VmBase
        {
            public ApropriacoesDoBudgetDTO.Item Item { get; }
            public virtual int? IdOrigem { get => Item.IdOrigem;  }
            public virtual DateTime? Data { get => Item.Data; }
            public virtual int? IdContaCorrente { get => Item.IdContaCorrente; }
            public virtual string NomeDaContaCorrente { get => Item.NomeDaContaCorrente; }
            public virtual string Favorecido { get => Item.NomeDoFavorecido; }
            public virtual string NomeDoFavorecido { get => Item.NomeDoFavorecido; }
            public virtual string Descricao { get => Item.Descricao; }
            public virtual int? IdContaDoBudget { get => Item.IdContaDoBudget; }
            public virtual string NomeDaContaDoBudget { get => Item.NomeDaContaDoBudget; }
            public virtual decimal? ValorEntrada { get => Item.Natureza == "ENTRADA" ? Item.Valor : (decimal?)null; }
            public virtual decimal? ValorSaida { get => Item.Natureza == "SAIDA" ? Item.Valor : (decimal?)null; }

            public ItemVM() { }
            public ItemVM(ApropriacoesDoBudgetDTO.Item item)
            {
                Item = item;
            }
        }
        /// <summary>
        /// Totals row that overrides every virtual property of ItemVM, so its null Item is never
        /// read through them.
        /// </summary>
        public class SumarioVM : ItemVM
        {
            private readonly ExtendedBindingList<ItemVM> itens;            
            /// <summary>
            /// Every row except the last, which is assumed to be this totals row; it copies the
            /// rows again on each read.
            /// </summary>
            private List<ItemVM> baseDeCalculo { get => itens.Take(itens.Count - 1).ToList(); }

            public override int? IdOrigem { get => null; }
            public override DateTime? Data { get => null; }
            public override int? IdContaCorrente { get => null; }
            public override string NomeDaContaCorrente { get => null; }
            public override string Favorecido { get => null; }
            public override string NomeDoFavorecido { get => null; }
            public override string Descricao { get => null; }
            public override int? IdContaDoBudget { get => null; }
            public override string NomeDaContaDoBudget { get => null; }
            /// <summary>
            /// Null values count as zero, e.g. entry rows of 100 and 40 give 140, and a list with
            /// no entry rows gives 0.
            /// </summary>
            public override decimal? ValorEntrada { get => baseDeCalculo.Sum(i => i.ValorEntrada.GetValueOrDefault()); }
            public override decimal? ValorSaida { get => baseDeCalculo.Sum(i => i.ValorSaida.GetValueOrDefault()); }

            public SumarioVM(ExtendedBindingList<ItemVM> itens)
            {
                this.itens = itens; 
            }
        }
    }
}
