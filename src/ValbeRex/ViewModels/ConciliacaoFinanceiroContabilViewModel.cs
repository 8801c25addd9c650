/*
 * Reconciles checking-account movements against accounting entries for a set of accounts and an
 * optional date range, and lets the user include, edit or delete accounting entries from the
 * resulting grid. carregaConciliacao fetches the reconciliation from the web service, wraps each
 * entry in a Detalhe row and always appends one Sumario row last, so every row action treats the
 * last index specially. Filter edits go to a lazily built FiltroClass and stay pending until
 * AplicaFiltro validates, snapshots and saves them to login preferences; CancelaFiltro restores
 * that snapshot. Column auto-filters kept in a FilterManager and a free-text search narrow the
 * rows and are reapplied on each reload.
 */
using ExcelUtility;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Infra.TypeExtension;
using WebserviceClients.Services;
using DataTransfer.DTO;

namespace ValbeRex.ViewModels
{
    public class ConciliacaoFinanceiroContabilViewModel : VmBase
    {
        private FiltroClass filtro;
        /// <summary>
        /// Built on first read from the saved login preferences, with an empty account list when
        /// none is saved, so it is never null afterwards. The snapshot taken here gives
        /// CancelaFiltro a baseline even before any AplicaFiltro. The constructor's first load
        /// reads this property, so it is built during construction.
        /// </summary>
        private FiltroClass Filtro
        {
            get
            {
                if (filtro != null)
                    return filtro;
                filtro = new FiltroClass
                {
                    IdsContasCorrentes = Login.GetPreferenciaAsIntList("ConciliacaoFinanceiroContabilIdsContasCorrentes", new List<int>()),
                    DataInicial = Login.GetPreferenciaAsNullableDateTime("ConciliacaoFinanceiroContabilDataInicial"),
                    DataFinal = Login.GetPreferenciaAsNullableDateTime("ConciliacaoFinanceiroContabilDataFinal")
                };
                cloneDoFiltro = filtro.Clona();
                return filtro;
            }
        }


        /// <summary>
        /// Recomputed on every read as a new list sorted by name from the cache of permitted
        /// accounts.
        /// </summary>
        public List<ContaCorrenteDTO> ContasCorrentes => Facilities.Caches.CacheLocal.ContasCorrentesPermitidas.OrderBy((c) => c.Nome).ToList();

        public List<int> IdsContasCorrentes
        {
            get { return Filtro.IdsContasCorrentes; }
            // Equals on two lists compares references, so assigning a new list with the same ids
            // still counts as a change and marks the filter as pending.
            set
            {
                if (Equals(IdsContasCorrentes, value))
                    return;
                Filtro.IdsContasCorrentes = value;
                IsBotoesDoFiltroVisiveis = true;
                notify();
                notify(nameof(NomesDasContasCorrentes));
                notify(nameof(IdsContasCorrentes));
            }
        }
        /// <summary>
        /// Joins the names of the selected ids that exist among the permitted accounts, in name
        /// order because ContasCorrentes is sorted. For example, ids 7 and 3 whose accounts are
        /// named "B" and "A" give "A, B". Ids with no permitted account are dropped, and
        /// "Selecione" is shown when nothing is selected.
        /// </summary>
        public string NomesDasContasCorrentes
        {
            get
            {
                if (IdsContasCorrentes == null || !IdsContasCorrentes.Any())
                    return "Selecione";
                var nomes = ContasCorrentes.Where((c) => IdsContasCorrentes.Contains(c.Id))
                    .Select((c) => c.Nome)
                    .ToList();
                return nomes.Count != 1
                    ? nomes.FromList(", ")
                    : nomes.First();
            }
        }

        public string DataInicial
        {
            // The filter holds a nullable DateTime, and the view edits it as a day/month/year
            // string, with empty meaning no lower bound.
            get { return Filtro.DataInicial.HasValue ? Filtro.DataInicial.Value.ToString("dd/MM/yyyy") : string.Empty; }
            set
            {
                // Compared as formatted text, so an input written differently from the dd/MM/yyyy
                // form of the current value is always parsed again.
                if (string.Equals(DataInicial, value, StringComparison.Ordinal))
                    return;
                Filtro.DataInicial = value.ParseNull();
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(DataInicial));
            }
        }
        public string DataFinal
        {
            get { return Filtro.DataFinal.HasValue ? Filtro.DataFinal.Value.ToString("dd/MM/yyyy") : string.Empty; }
            set
            {
                if (string.Equals(DataFinal, value, StringComparison.Ordinal))
                    return;
                Filtro.DataFinal = value.ParseNull();
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(DataFinal));
            }
        }

        /// <summary>
        /// Each change reruns the search on Detalhes immediately, without trimming the text.
        /// </summary>
        public string TextoBusca
        {
            get
            {
                return textoBusca;
            }
            set
            {
                if (string.Equals(textoBusca, value, StringComparison.Ordinal))
                    return;
                textoBusca = value;
                notify();
                Detalhes.Search(textoBusca, 1);
            }
        }

        /// <summary>
        /// True while a filter edit is pending; the other controls are enabled only when it is
        /// false.
        /// </summary>
        public bool IsBotoesDoFiltroVisiveis
        {
            get { return isBotoesDoFiltroVisiveis; }
            set
            {
                if (isBotoesDoFiltroVisiveis == value)
                    return;
                isBotoesDoFiltroVisiveis = value;
                notify();
                notify(nameof(IsControlesHabilitados));
                notify(nameof(IsControlesHabilitados));
                notify(nameof(IsControlesHabilitados));
            }
        }
        public bool IsControlesHabilitados => !IsBotoesDoFiltroVisiveis;

        /// <summary>
        /// Each permission is looked up through Login.PodeAcessar on every read, so it is never
        /// cached here.
        /// </summary>
        public bool IsInclusaoPermitida => Login.PodeAcessar(251);
        public bool IsAlteracaoPermitida => Login.PodeAcessar(252);
        public bool IsExclusaoPermitida => Login.PodeAcessar(253);

        /// <summary>
        /// Bound to the grid; after a load its last item is always the Sumario row.
        /// </summary>
        public ExtendedBindingList<Detalhe> Detalhes { get; } = new ExtendedBindingList<Detalhe>();


        private readonly IConciliacaoFinanceiroContabilView view;
        /// <summary>
        /// Snapshot of the last applied filter, used by CancelaFiltro to discard pending edits.
        /// </summary>
        private FiltroClass cloneDoFiltro;
        private string textoBusca;
        /// <summary>
        /// Null until the first load; afterwards it keeps the selected column filters across
        /// reloads.
        /// </summary>
        private FilterManager<Detalhe> filterManager;
        private DataTransfer.DTO.ConciliacaoFinanceiroContabilDTO conciliacao;
    private bool isBotoesDoFiltroVisiveis;

    /// <summary>
    /// Loads data at once, which also builds the filter from the saved preferences.
    /// </summary>
    public ConciliacaoFinanceiroContabilViewModel(IConciliacaoFinanceiroContabilView view)
        {
            this.view = view;
            carregaConciliacao();
        }
        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();
                // Refreshes the company and client/supplier caches before reloading so names shown
                // in the rows and dialogs are current.
                Facilities.Caches.Cache.Atualiza(new List<CacheBase>
                {
                    Facilities.Caches.Cache.EmpresaCache,
                    Facilities.Caches.Cache.ClienteFornecedorCache
                });

                carregaConciliacao();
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
        public void SelecionaContasCorrentes()
        {
            try
            {
                view.showWaitCursor();

                // A null result means the dialog was cancelled and the selection is kept;
                // otherwise a new list is assigned, which always marks the filter as pending.
                var ccSelecionados = view.SelecionaContasCorrentes(ContasCorrentes, IdsContasCorrentes);
                if (ccSelecionados == null)
                    return;
                IdsContasCorrentes = ccSelecionados.Select((c) => c.Id).ToList();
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
        public void Filtra(string nomeDaPropriedade)
        {
            try
            {
                // The options are chosen on a clone so that cancelling the dialog leaves the
                // active filters untouched; only on confirmation are they copied back.
                var fm = filterManager.Clone();
                var options = fm.GetOptions(nomeDaPropriedade);
                if (!view.SelecionaOpcoesDeAutoFiltro(options))
                    return;
                FilterManager<Detalhe>.Copy(fm, filterManager);
                // The summary row is set aside because the filter manager's data holds only entry
                // rows; it is re-added after the replacement so it stays last.
                var ultimoSumario = Detalhes.Last();

                filterManager.ApplyFilters();
                Detalhes.Replace(filterManager.FilteredData.ToList());
                Detalhes.AddItem(ultimoSumario);

                // The replaced rows no longer reflect the search, so the search box is cleared to
                // match them.
                if (!string.IsNullOrEmpty(TextoBusca))
                    TextoBusca= string.Empty;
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
        public bool FiltroAtivado(string nomeDaPropriedade)
        {
            // False before the first load, when no filter manager exists.
            return filterManager != null
                && filterManager.IsFiltered(nomeDaPropriedade);
        }

        public void AplicaFiltro()
        {
            try
            {
                // Validation comes first: if it throws, the pending buttons stay visible and
                // neither the snapshot nor the preferences change.
                Filtro.Valida();
                IsBotoesDoFiltroVisiveis = false;
                cloneDoFiltro = Filtro.Clona();
                Login.SetPreferencia("ConciliacaoFinanceiroContabilIdsContasCorrentes", Filtro.IdsContasCorrentes);
                Login.SetPreferencia("ConciliacaoFinanceiroContabilDataInicial", Filtro.DataInicial);
                Login.SetPreferencia("ConciliacaoFinanceiroContabilDataFinal", Filtro.DataFinal);
                carregaConciliacao();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        /// <summary>
        /// Copia assigns through the inner filter's setters, which notify on that object, not on
        /// this view model, so the bound properties are raised here by hand.
        /// </summary>
        public void CancelaFiltro()
        {
            IsBotoesDoFiltroVisiveis = false;
            FiltroClass.Copia(cloneDoFiltro, Filtro);
            notify(nameof(IdsContasCorrentes));
            notify(nameof(NomesDasContasCorrentes));
            notify(nameof(DataInicial));
            notify(nameof(DataFinal));
        }
        public bool IncluiLancamentoContabil()
        {
            try
            {
                if (!IsInclusaoPermitida)
                    return false;

                view.showWaitCursor();
                // The fallback arguments are evaluated before the preference is read, so at least
                // one cached company and crop year must exist; otherwise the exception is shown
                // through showMessage and false is returned.
                var lancamento = new LancamentoContabilDTO
                {
                    IdEmpresa = Login.GetPreferenciaAsInt("ID_EMPRESA", Facilities.Caches.Cache.EmpresaCache.Empresas.FirstOrDefault().Id),
                    IdAnoAgricola = Login.GetPreferenciaAsInt("ID_ANO_AGRICOLA", Facilities.Caches.Cache.AnoAgricolaCache.AnosAgricolas.FirstOrDefault().Id),
                    DataReferencia = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Utc),
                    Origem = "Manual"
                };
                // The new entry opens in the editor with one debit line and one credit line, both
                // zero.
                lancamento.Partidas.Add(new LancamentoContabilDTO.Partida { ValorDebito = 0 });
                lancamento.Partidas.Add(new LancamentoContabilDTO.Partida { ValorCredito = 0 });
                var empresa = Facilities.Caches.Cache.EmpresaCache.Consulta(lancamento.IdEmpresa);
                lancamento.NomeDaEmpresa = (empresa == null) ? string.Empty : empresa.Nome;
                // The grid is reloaded only when the editor reports that the entry was saved.
                if (!view.EditaLancamento(lancamento, isModoConsulta: false))
                    return false;
                carregaConciliacao();
                return true;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
                return false;
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        public bool AlteraLancamentoContabil(int indice)
        {

            try
            {
                if (!IsAlteracaoPermitida)
                    return false;
                // The last row is the Sumario, which has no Lancamento, so it cannot be edited.
                if (indice == Detalhes.LastIndex)
                    return false;
                var detalhe = Detalhes[indice];
                if (!detalhe.Lancamento.IdLancamento.HasValue)
                    throw new Exception("O lançamento não existe!");
                view.showWaitCursor();

                // The full entry is read from the server by its id, because the row only carries
                // reconciliation data.
                var lancamento = ContabilidadeGerencial.ConsultaLancamentoContabil(
                    Facilities.classes.Login.SessionId,
                    detalhe.Lancamento.IdLancamento.Value);
                view.showDefaultCursor();
                if (lancamento == null)
                    throw new Exception("Lançamento não encontrado!");
                var isSomenteLeitura = !IsAlteracaoPermitida;
                if (!view.EditaLancamento(lancamento, isSomenteLeitura))
                    return false;
                carregaConciliacao();
                return true;
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
                return false;
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        public bool ExcluiLancamentoContabil(int indice)
        {
            try
            {
                if (!IsExclusaoPermitida)
                    return false;

                // The Sumario row at the last index cannot be deleted.
                if (indice == Detalhes.LastIndex)
                    return false;
                var detalhe = Detalhes[indice];
                if (!detalhe.Lancamento.IdLancamento.HasValue)
                    throw new Exception("O lançamento não existe!");


                // Only entries from these four origins may be deleted here; any other origin gets
                // an info message and nothing is removed.
                if (detalhe.Lancamento.OrigemDoLancamento != "Manual"
                    && detalhe.Lancamento.OrigemDoLancamento != "ImplantacaoDeSaldo"
                    && detalhe.Lancamento.OrigemDoLancamento != "RateioPorCapacidade"
                    && detalhe.Lancamento.OrigemDoLancamento != "Rateio")
                {
                    view.showInfo("Exclusão não permitida!");
                    return false;
                }

                if (!view.Confirma("Confirma a exclusão?"))
                    return false;


                view.showWaitCursor();
                // The entry is read again so that deletion uses its server id and a missing entry
                // is reported before any delete call.
                var lancamento = ContabilidadeGerencial.ConsultaLancamentoContabil(
                    Facilities.classes.Login.SessionId,
                    detalhe.Lancamento.IdLancamento.Value);
                view.showDefaultCursor();
                if (lancamento == null)
                    throw new Exception("Lançamento não encontrado!");

                view.showWaitCursor();
                ContabilidadeGerencial.ExcluiLancamentoContabil(
                    Facilities.classes.Login.SessionId,
                    lancamento.Id);

                carregaConciliacao();
                return true;
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
                return false;
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Called after every change to the filter or to the entries, and from the constructor.
        /// </summary>
        private void carregaConciliacao()
        {
            try
            {
                // List change events are suspended so the bulk rebuild triggers one grid refresh,
                // raised by ResetBindings at the end.
                Detalhes.ClearAll();
                Detalhes.RaiseListChangedEvents = false;
                view.showWaitCursor();
                conciliacao = ContabilidadeGerencial2.ConsultaConciliacaoFinanceiroContabil(
                    Login.SessionId,
                    Filtro.IdsContasCorrentes.ToArray(),
                    Filtro.DataInicial,
                    Filtro.DataFinal);
                foreach (var l in conciliacao.Lancamentos)
                {
                    var detalhe = new Detalhe(l);
                    Detalhes.AddItem(detalhe);
                }
                // On the first load the manager takes all rows; on later loads it gets the new
                // rows and the grid shows only those passing the kept column filters.
                if (filterManager == null)
                    filterManager = new FilterManager<Detalhe>(Detalhes.ToList());
                else
                {
                    filterManager.ReplaceOriginalData(Detalhes.ToList());
                    Detalhes.Replace(filterManager.FilteredData.ToList());
                }
                // The search runs after the column filters, so both narrow the rows.
                if (!string.IsNullOrEmpty(textoBusca))
                    Detalhes.Search(textoBusca);
                // Built from the whole fetched result, so its totals cover every entry even when
                // filters or the search hide rows.
                Detalhes.AddItem(new Sumario(conciliacao));
                Detalhes.RaiseListChangedEvents = true;
                Detalhes.ResetBindings();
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

        /// <summary>
        /// Holds the pending filter values; the outer view model clones it to keep the last applied
        /// state.
        /// </summary>
        private class FiltroClass : VmBase
        {
            private DateTime? dataInicial;
            private DateTime? dataFinal;
            private List<int> idsContasCorrentes;

            public List<int> IdsContasCorrentes
            {
                get { return idsContasCorrentes; }
                set
                {
                    if (Equals(idsContasCorrentes, value))
                        return;
                    idsContasCorrentes = value;
                    notify();
                }
            }
            public DateTime? DataInicial
            {
                get { return dataInicial; }
                set
                {
                    if (Nullable.Equals(dataInicial, value))
                        return;
                    // Only the Kind is set to Utc, with no conversion of the clock value; DateTime
                    // equality ignores Kind, so the equality check before it compares ticks only.
                    dataInicial = value.HasValue
                        ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                        : (DateTime?)null;
                    notify();
                }
            }
            public DateTime? DataFinal
            {
                get { return dataFinal; }
                set
                {
                    if (Nullable.Equals(dataFinal, value))
                        return;
                    dataFinal = value.HasValue
                        ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                        : (DateTime?)null;
                    notify();
                }
            }

            public static void Copia(FiltroClass origem, FiltroClass destino)
            {
                // The list is copied so the snapshot and the live filter never share one list
                // instance; a null source list throws here.
                destino.IdsContasCorrentes = origem.IdsContasCorrentes.ToList();
                destino.DataInicial = origem.DataInicial;
                destino.DataFinal = origem.DataFinal;
            }
            public FiltroClass Clona()
            {
                var clone = new FiltroClass();
                Copia(this, clone);
                return clone;
            }
            /// <summary>
            /// Collects every error and throws them together as one exception with one message per
            /// line; equal start and end dates are accepted.
            /// </summary>
            public void Valida()
            {
                var erros = new StringBuilder();
                if (IdsContasCorrentes == null || !IdsContasCorrentes.Any())
                    erros.AppendLine("Conta(s) corrente(s) não informada(s)!");
                if (DataInicial.HasValue && DataFinal.HasValue
                    && DataInicial.Value > DataFinal.Value)
                    erros.AppendLine("Datas de emissão inválidas!");
                if (erros.Length > 0)
                    throw new Exception(erros.ToString());
            }
        }

        /// <summary>
        /// One grid row over a reconciliation entry; members are virtual so Sumario can supply
        /// totals instead.
        /// </summary>
        public class Detalhe : VmBase
        {
            public DataTransfer.DTO.ConciliacaoFinanceiroContabilDTO.Lancamento Lancamento { get; }

            public virtual int? IdMovimentacao => Lancamento.IdMovimentacao;
            public virtual DateTime? Data => Lancamento.Data;
            public virtual string Historico => Lancamento.Historico;
            public virtual decimal? ValorEntrada => Lancamento.ValorEntrada;
            public virtual decimal? ValorSaida => Lancamento.ValorSaida;
            public virtual decimal ValorSaldoFinanceiro => Lancamento.ValorSaldoFinanceiro;
            public virtual decimal? ValorDebito => Lancamento.ValorDebito;
            public virtual decimal? ValorCredito => Lancamento.ValorCredito;
            public virtual decimal ValorSaldoContabil => Lancamento.ValorSaldoContabil;
            /// <summary>
            /// When all four movement values are null, the row is a difference if the two balances
            /// disagree; otherwise missing values count as zero, so entry 100 with no debit gives
            /// 100 != 0 and marks a difference.
            /// </summary>
            public virtual bool IsDiferenca =>
                Lancamento.ValorEntrada == null
                && Lancamento.ValorSaida == null
                && Lancamento.ValorDebito == null
                && Lancamento.ValorCredito == null
                    ? Lancamento.ValorSaldoContabil != Lancamento.ValorSaldoFinanceiro
                    : Lancamento.ValorEntrada.GetValueOrDefault() != Lancamento.ValorDebito.GetValueOrDefault()
                      || Lancamento.ValorSaida.GetValueOrDefault() != Lancamento.ValorCredito.GetValueOrDefault();

            /// <summary>
            /// Leaves Lancamento null; Sumario uses it and overrides every member that would read
            /// Lancamento.
            /// </summary>
            public Detalhe() { }
            public Detalhe(DataTransfer.DTO.ConciliacaoFinanceiroContabilDTO.Lancamento lancamento)
            {
                Lancamento = lancamento;
            }
        }
        public class Sumario : Detalhe
        {
            private readonly DataTransfer.DTO.ConciliacaoFinanceiroContabilDTO conciliacao;

            public override int? IdMovimentacao => null;
            public override DateTime? Data => null;
            public override string Historico => null;
            /// <summary>
            /// Sum over nullable decimals skips nulls, so entries 50, null and 30 give 80.
            /// </summary>
            public override decimal? ValorEntrada => conciliacao.Lancamentos.Any()
                ? conciliacao.Lancamentos.Sum((l) => l.ValorEntrada)
                : 0m;
            public override decimal? ValorSaida => conciliacao.Lancamentos.Any()
                ? conciliacao.Lancamentos.Sum((l) => l.ValorSaida)
                : 0m;
            /// <summary>
            /// The balances come from the last entry, i.e. the running balance at the end of the
            /// period; Any guards Last, which would throw on an empty list.
            /// </summary>
            public override decimal ValorSaldoFinanceiro => conciliacao.Lancamentos.Any()
                ? conciliacao.Lancamentos.Last().ValorSaldoFinanceiro
                : 0m;
            public override decimal? ValorDebito => conciliacao.Lancamentos.Any()
                ? conciliacao.Lancamentos.Sum((l) => l.ValorDebito)
                : 0m;
            public override decimal? ValorCredito => conciliacao.Lancamentos.Any()
                ? conciliacao.Lancamentos.Sum((l) => l.ValorCredito)
                : 0m;
            public override decimal ValorSaldoContabil => conciliacao.Lancamentos.Any()
                ? conciliacao.Lancamentos.Last().ValorSaldoContabil
                : 0m;
            /// <summary>
            /// The summary row is never flagged as a difference.
            /// </summary>
            public override bool IsDiferenca => false;

            public Sumario(DataTransfer.DTO.ConciliacaoFinanceiroContabilDTO conciliacao)
            {
                this.conciliacao = conciliacao;
            }
        }
    }
}
