/*
 * Drives a screen that lists accounting entries and lets the user filter, search, sort, add, edit,
 * view, copy and delete them, plus post an opening-balance entry. The filter is stored as a JSON
 * user preference, posted to a REST endpoint, and the returned rows are wrapped in `LancamentoVM`
 * items inside `LancamentosVM`. A `SumarioVM` row is always appended last and totals the rows
 * above it. Every index-based action first skips that last row. New rows are inserted just before
 * it, so it stays at the end. All dialogs, messages and cursor changes go through
 * `ILancamentosContabeisView`.
 */
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.classes;
using Facilities.Caches;
using Infra;
using Infra.Type;
using Infra.TypeExtension;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Rest;
using WebserviceClients.Services;
using GRBase.viewModel;
using ValbeRex.Interfaces;

namespace ValbeRex.ViewModels
{
    public class LancamentosContabeisViewModel : VmBase
    {
        /// <summary>
        /// Dialogs, confirmations, messages and the wait cursor are all routed through this view.
        /// </summary>
        private readonly ILancamentosContabeisView view;
        /// <summary>
        /// Current filter, mirrored in the "FiltroDeLancamentosContabeis" preference; `Filtra`
        /// updates it in place instead of replacing it.
        /// </summary>
        private FiltroDeLancamentosContabeisDTO filtro;
        /// <summary>
        /// Last result from the server; `carregaLancamentos` rebuilds the visible list from it.
        /// </summary>
        private LancamentosContabeisDTO lancamentos;
        private string textoBusca;

        public string TextoBusca
        {
            get { return textoBusca; }
            set
            {
                // Skipping unchanged values avoids a redundant notification and a repeated search.
                if (textoBusca == value)
                    return;

                textoBusca = value;
                notify(LancamentosContabeisEventArgs.TextoBusca);

                // Runs the list search on every real change of the text.
                this.LancamentosVM.Search(textoBusca, 1);
            }
        }

        public DateTime DataImplantacaoSaldo
        {
            // Read from the system-parameter cache on each access, so `ImplantaSaldo` always uses
            // the current parameter value.
            get { return Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsDateTime("DATA_IMPLANTACAO_SALDO_CONTABIL"); }
        }

        public bool IsAlteracaoPermitida
        {
            // When false, `Altera` opens the editor read-only instead of refusing.
            get { return Login.PodeAcessar(252); }
        }

        /// <summary>
        /// After `carregaLancamentos`, the last element is always the `SumarioVM` total row.
        /// </summary>
        public ExtendedBindingList<LancamentoVM> LancamentosVM { get; } = new ExtendedBindingList<LancamentoVM>();

        public LancamentosContabeisViewModel(ILancamentosContabeisView view)
        {
            // The order matters: the filter must exist before the query, and the query result must
            // exist before the list is built.
            this.view = view;
            this.inicializaFiltro();
            this.recuperaLancamentos();
            this.carregaLancamentos();
        }

        private void inicializaFiltro()
        {
            // A stored preference wins; otherwise a default filter is built and saved at once, so
            // the next start reads it back.
            var serializedFiltro = Login.GetPreferencia("FiltroDeLancamentosContabeis");
            if (serializedFiltro != null)
            {
                this.filtro = JsonConvert.DeserializeObject<FiltroDeLancamentosContabeisDTO>(serializedFiltro);
            }
            else
            {
                // Default: from one month ago to today, inclusive at both ends, for every company
                // in the cache.
                this.filtro = new FiltroDeLancamentosContabeisDTO
                {
                    DataInicial = DateTime.Today.AddMonths(-1),
                    DataFinal = DateTime.Today,
                    IsConsiderarDataInicial = true,
                    IsConsiderarDataFinal = true,
                    IdsEmpresas = Cache.EmpresaCache.Empresas.Select(e => e.Id).ToList()
                };
                serializedFiltro = JsonConvert.SerializeObject(this.filtro);
                Login.SetPreferencia("FiltroDeLancamentosContabeis", serializedFiltro);
            }
        }

        public void Atualiza()
        {
            // Cached lookups are refreshed before the entries are reloaded, so rows and later
            // dialogs see current companies, years, units and partners.
            Cache.Atualiza(new List<CacheBase>() { Cache.EmpresaCache, Cache.AnoAgricolaCache, Cache.UnidadeDeNegocioCache, Cache.ClienteFornecedorCache });
            CacheLocal.ContratosDeServicosAtivos = null;

            this.recuperaLancamentos();
            this.carregaLancamentos();
        }

        public void Filtra()
        {
            try
            {
                this.view.showWaitCursor();
                // The dialog works on a clone, so cancelling leaves the active filter untouched.
                // On confirm, the values are copied back into the same object before it is saved
                // and the list is reloaded.
                var tempFiltro = this.filtro.Clona();
                if (!this.view.EditaFiltro(tempFiltro))
                    return;

                FiltroDeLancamentosContabeisDTO.Copia(tempFiltro, this.filtro);

                var serializedFiltro = JsonConvert.SerializeObject(this.filtro);
                Login.SetPreferencia("FiltroDeLancamentosContabeis", serializedFiltro);

                this.recuperaLancamentos();
                this.carregaLancamentos();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
                LancamentosVM.Sort(nomeDaPropriedade, 1);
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

        public void Inclui()
        {
            try
            {
                view.showWaitCursor();
                // The company falls back to the first cached company. That fallback is computed
                // before the call, so it is evaluated even when a preference exists.
                var idEmpresa = Login.GetPreferenciaAsInt("ID_EMPRESA", Cache.EmpresaCache.Empresas.FirstOrDefault().Id);
                var empresa = Cache.EmpresaCache.Consulta(idEmpresa);
                var lancamento = new LancamentoContabilDTO
                {
                    IdEmpresa = idEmpresa,
                    IdAnoAgricola = Login.GetPreferenciaAsInt("ID_ANO_AGRICOLA", Cache.AnoAgricolaCache.AnosAgricolas.FirstOrDefault().Id),
                    DataReferencia = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Utc),
                    Origem = "Manual",
                    NomeDaEmpresa = empresa?.Nome
                };
                // Seeds the editor with one debit line and one credit line, both zero.
                lancamento.Partidas.Add(new LancamentoContabilDTO.Partida() { ValorDebito = 0 });
                lancamento.Partidas.Add(new LancamentoContabilDTO.Partida() { ValorCredito = 0 });

                if (!view.EditaLancamento(lancamento, false))
                    return;

                // Only the header fields reach the list row, through `adapta`. It is inserted at
                // `LastIndex`, which puts it ahead of the total row.
                var novoLancamento = new LancamentosContabeisDTO.Lancamento();
                this.adapta(lancamento, novoLancamento);

                LancamentosVM.InsertNewItem(LancamentosVM.LastIndex, new LancamentoVM(novoLancamento));
                LancamentosVM.ResetBindings();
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

        public void Altera(int indice)
        {
            try
            {
                // The last row is the total and has no `Id`, so `Id.Value` below would fail on it.
                if (indice == LancamentosVM.Count - 1)
                    return;
                var lancamento = LancamentosVM[indice];

                view.showWaitCursor();
                // The list row holds only header data, so the full entry is fetched from the
                // server before editing.
                var lancamentoCompleto = ContabilidadeGerencial.ConsultaLancamentoContabil(Login.SessionId, lancamento.Id.Value);
                if (lancamentoCompleto == null)
                    throw new Exception("Lançamento não encontrado!");

                // The cursor is restored before the modal editor opens, so the dialog is not shown
                // under a wait cursor.
                view.showDefaultCursor();
                var somenteLeitura = !this.IsAlteracaoPermitida;
                if (!view.EditaLancamento(lancamentoCompleto, somenteLeitura))
                    return;

                // Writes the edited header back into the existing row object; `ResetBindings` then
                // redraws it and recomputes the total row.
                adapta(lancamentoCompleto, lancamento.Lancamento);
                this.LancamentosVM.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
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

        public void Exclui(int indice)
        {
            try
            {
                if (indice == this.LancamentosVM.LastIndex)
                    return;
                var lancamento = this.LancamentosVM[indice];
                // Only these four origins may be deleted; any other origin is refused with an info
                // message. Copies are created with origin "Manual", so they pass this check.
                if (lancamento.Origem != "Manual" &&
                    lancamento.Origem != "ImplantacaoDeSaldo" &&
                    lancamento.Origem != "RateioPorCapacidade" &&
                    lancamento.Origem != "Rateio")
                {
                    this.view.showInfo("Exclusão não permitida para lançamentos gerados pelo sistema!");
                    return;
                }
                    
                if (!view.Confirma("Confirma a exclusão?"))
                    return;

                view.showWaitCursor();
                // The server delete runs first. If it throws, the catch shows the error and the
                // row stays in the list.
                ContabilidadeGerencial.ExcluiLancamentoContabil(Login.SessionId, lancamento.Lancamento.Id);
                LancamentosVM.Remove(lancamento);
            }
            catch (ArgumentOutOfRangeException)
            {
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
        public void Consulta(int indice)
        {
            try
            {
                if (indice == this.LancamentosVM.Count - 1)
                    return;
                var lancamento = this.LancamentosVM[indice];

                view.showWaitCursor();
                var lancamentoCompleto = ContabilidadeGerencial.ConsultaLancamentoContabil(Login.SessionId, lancamento.Id.Value);
                if (lancamentoCompleto == null)
                    throw new Exception("Lançamento não encontrado!");

                view.showDefaultCursor();
                // Always read-only; the editor's return value is ignored because nothing can
                // change.
                view.EditaLancamento(lancamentoCompleto, true);
            }
            catch (ArgumentOutOfRangeException)
            {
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

        public void ImplantaSaldo()
        {
            try
            {
                var idEmpresa = Login.GetPreferenciaAsInt("ID_EMPRESA", Cache.EmpresaCache.Empresas.FirstOrDefault().Id);
                var empresa = Cache.EmpresaCache.Consulta(idEmpresa);
                var lancamento = new LancamentoContabilDTO
                {
                    IdEmpresa = idEmpresa,
                    IdAnoAgricola = Login.GetPreferenciaAsInt("ID_ANO_AGRICOLA", Cache.AnoAgricolaCache.AnosAgricolas.FirstOrDefault().Id),
                    Origem = "ImplantacaoDeSaldo",
                    DataReferencia = DateTime.SpecifyKind(DataImplantacaoSaldo, DateTimeKind.Utc),
                    Historico = "IMPLANTAÇÃO DE SALDO",
                    NomeDaEmpresa = empresa?.Nome                    
                };

                if (!view.EditaLancamento(lancamento, false))
                    return;

                var novoLancamento = new LancamentosContabeisDTO.Lancamento();
                this.adapta(lancamento, novoLancamento);

                LancamentosVM.InsertNewItem(LancamentosVM.LastIndex, new LancamentoVM(novoLancamento));
                LancamentosVM.ResetBindings();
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

        public void Copia(int indice)
        {
            try
            {
                if (indice == this.LancamentosVM.Count - 1)
                    return;
                var lancamento = this.LancamentosVM[indice];

                view.showWaitCursor();
                var lancamentoCompleto = ContabilidadeGerencial.ConsultaLancamentoContabil(Login.SessionId, lancamento.Id.Value);
                if (lancamentoCompleto == null)
                    throw new Exception("Lançamento não encontrado!");

                view.showDefaultCursor();

                // Zeroing the entry, origin and line ids makes the clone a new entry with no link
                // to its source. Its origin is forced to "Manual", which keeps it deletable.
                const int zero = 0;
                var copia = lancamentoCompleto.Clona();

                copia.Id = zero;
                copia.Origem = "Manual";
                copia.IdOrigem = zero;

                foreach (var item in copia.Partidas)
                {
                    item.Id = zero;
                    item.IdLancamento = zero;
                }

                if (!view.EditaLancamento(copia, false))
                    return;

                var novoLancamento = new LancamentosContabeisDTO.Lancamento();
                this.adapta(copia, novoLancamento);

                LancamentosVM.InsertNewItem(LancamentosVM.LastIndex, new LancamentoVM(novoLancamento));
                LancamentosVM.ResetBindings();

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

        private void recuperaLancamentos()
        {
            try
            {
                this.view.showWaitCursor();
                // The filter is sent as the request body. If the call fails, the message is shown
                // and `lancamentos` keeps its previous value.
                this.lancamentos = RestClient.Post<LancamentosContabeisDTO>("ContabilidadeGerencialAPI/Lancamentos/Lista", this.filtro);
                this.lancamentos.Denormaliza();                
                this.view.showDefaultCursor();
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        private void carregaLancamentos()
        {
            try
            {
                // List-change events are suspended during the bulk add and then re-enabled, with a
                // single `ResetBindings` to refresh the grid once.
                LancamentosVM.ClearAll();
                LancamentosVM.RaiseListChangedEvents = false;
                foreach (var item in this.lancamentos.Lancamentos)
                {
                    LancamentosVM.AddItem(new LancamentoVM(item));
                }
                // The total row holds a reference to the same live list, so its `Valor` follows
                // later inserts, edits and removals.
                LancamentosVM.AddItem(new SumarioVM(this.LancamentosVM));
                LancamentosVM.RaiseListChangedEvents = true;
                LancamentosVM.ResetBindings();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Copies only header fields onto the list row. The lines (`Partidas`) of the full entry
        /// are not carried over.
        /// </summary>
        private void adapta(LancamentoContabilDTO lancamento, LancamentosContabeisDTO.Lancamento proxy)
        {
            proxy.DataReferencia = lancamento.DataReferencia;
            proxy.Historico = lancamento.Historico;
            proxy.Id = lancamento.Id;
            proxy.IdEmpresa = lancamento.IdEmpresa;
            proxy.IdOrigem = lancamento.IdOrigem;
            proxy.NomeDaEmpresa = lancamento.NomeDaEmpresa;
            proxy.NumeroDocumento = lancamento.NumeroDocumento;
            proxy.Origem = lancamento.Origem;
            proxy.Valor = lancamento.Valor;            
        }

        /// <summary>
        /// Read-only row wrapper over a list DTO; its members are virtual so `SumarioVM` can blank
        /// them for the total row.
        /// </summary>
        public class LancamentoVM : VmBase
        {
            public LancamentosContabeisDTO.Lancamento Lancamento { get; }

            public virtual int? Id
            {
                get { return this.Lancamento.Id; }
            }

            public virtual DateTime? DataReferencia
            {
                get { return this.Lancamento.DataReferencia; }
            }

            public virtual string Origem
            {
                get { return this.Lancamento.Origem; }
            }

            public virtual string DescricaoOrigem
            {
                // With the "#,###" format, a zero origin id renders as an empty string, so manual
                // entries and copies show only the origin description. Digit grouping follows the
                // current culture.
                get { return $"{Constants.Constants.OrigensDeLancamentosContabeis.Descricao(this.Origem)} {this.Lancamento.IdOrigem:#,###}"; }
            }

            public virtual string NomeDaEmpresa
            {
                get { return this.Lancamento.NomeDaEmpresa; }
            }

            public virtual string Historico
            {
                get { return this.Lancamento.Historico; }
            }

            public virtual string NumeroDocumento
            {
                get { return this.Lancamento.NumeroDocumento; }
            }

            public virtual decimal Valor
            {
                // `Value` assumes every real row carries a value.
                get { return this.Lancamento.Valor.Value; }
            }

            /// <summary>
            /// Leaves `Lancamento` null; used through `SumarioVM`, which overrides every member
            /// that would read it.
            /// </summary>
            public LancamentoVM()
            {

            }

            public LancamentoVM(LancamentosContabeisDTO.Lancamento lancamento)
            {
                this.Lancamento = lancamento;
            }
        }

        /// <summary>
        /// Total row. It blanks every descriptive column and reports the sum of the other rows'
        /// values.
        /// </summary>
        public class SumarioVM : LancamentoVM
        {
            private readonly IEnumerable<LancamentoVM> lancamentos;

            public override int? Id
            {
                get { return null; }
            }

            public override DateTime? DataReferencia
            {
                get { return null; }
            }

            public override string Origem
            {
                get { return null; }
            }

            public override string DescricaoOrigem
            {
                get { return null; }
            }

            public override string NomeDaEmpresa
            {
                get { return null; }
            }

            public override string Historico
            {
                get { return null; }
            }

            public override string NumeroDocumento
            {
                get { return null; }
            }

            public override decimal Valor
            {
                get
                {
                    // Assumes it is the last element and skips it. For example, with rows of 10,
                    // 20 and 5 plus itself, the count is 4, `Take(3)` is used, and the total is
                    // 35. It is recomputed on every read.
                    var count = this.lancamentos.Count() - 1;
                    return this.lancamentos.Take(count).Sum(l => l.Valor);
                }
            }

            public SumarioVM(IEnumerable<LancamentoVM> lancamentos)
            {
                this.lancamentos = lancamentos;
            }
        }
    }
}
