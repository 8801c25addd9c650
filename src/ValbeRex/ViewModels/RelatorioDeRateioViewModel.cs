/*
 * Drives a screen that lists balances still to be apportioned for each company, cost center and
 * account, and opens the apportionment editors for selected rows. carregaRelatorio fetches the
 * report for the year and date range held in the private Filtro. It wraps each row in ItemVM,
 * reapplies the column filters and search text through FiltroService, and appends a SumarioVM
 * totals row at the end. The Executa* methods turn selected row indices into DTOs and pass them to
 * an editor on the view. Afterwards they either add the apportioned amounts to the rows in place
 * or reload the report. Cost centers, contracts and crop trees load on first read and are kept in
 * fields, while the chosen reference date and method persist as login preferences.
 */
using DataTransfer.DTO;
using DataTransfer.Proxy;
using DataTransfer.Util;
using Domain.selectable;
using Domain.service;
using Presentation.Infra.Filtro;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ValbeRex.ViewModels
{
    public class RelatorioDeRateioViewModel : VmBase
    {
        /// <summary>
        /// Screen this view model drives: it shows cursors, messages and the editors, and reports
        /// whether the user confirmed an edit.
        /// </summary>
        private readonly IRelatorioDeRateioView view;

        /// <summary>
        /// Filled on first read of CentrosDeCustos. After a failed load it holds an empty list, so
        /// later reads do not call the service again.
        /// </summary>
        private CentrosDeCustosParaRateioDTO centrosDeCustos;
        /// <summary>
        /// Filled on first read of ContratosDeServicos and reused for every later contract or mixed
        /// apportionment.
        /// </summary>
        private List<ContratoDeServicosProxy> contratosDeServicos;
        /// <summary>
        /// Last report fetched by carregaRelatorio. Its items are the objects that ItemVM wraps, so
        /// changing an item changes what the grid shows.
        /// </summary>
        private RelatorioDeRateioDTO relatorio;
        private string textoParaBusca;
        /// <summary>
        /// Single list bound to the grid. Every reload and filter rebuilds it, with the SumarioVM
        /// row added after the data rows.
        /// </summary>
        private readonly ExtendedBindingList<ItemVM> itens = new ExtendedBindingList<ItemVM>();
        /// <summary>
        /// Keeps the unfiltered rows in OriginalData and the user's column filters, and yields
        /// FilteredData for Itens.
        /// </summary>
        private readonly FiltroService<ItemVM> filtroService = new FiltroService<ItemVM>();
        public string TextoParaBusca
        {
            get => textoParaBusca;
            // The wait cursor is reset both on success and in the catch, so a failed search does
            // not leave the busy cursor showing. Any exception from Search is swallowed.
            set
            {
                if (String.Equals(textoParaBusca, value))
                    return;

                try
                {
                    view.showWaitCursor();
                    textoParaBusca = value;
                    notify(nameof(TextoParaBusca));
                    Itens.Search(TextoParaBusca, 1);
                    view.showDefaultCursor();
                }
                catch
                {
                    view.showDefaultCursor();
                }
            }
        }

        private Filtro filtroAtual;
        /// <summary>
        /// Created on first access. When the system is agricultural, the year comes from the saved
        /// preference. Anos.First() is evaluated before that call, so the year list must not be
        /// empty.
        /// </summary>
        private Filtro FiltroAtual
        {
            get
            {
                if (filtroAtual != null) return filtroAtual;

                filtroAtual = new Filtro
                {
                    IdAnoAgricola = IsVerticalAgricola ? Facilities.classes.Login.GetPreferenciaAsInt("ID_ANO_AGRICOLA", Anos.First().Id) : 0
                };

                // Takes the initial snapshot that CancelaFiltro restores when the user cancels an
                // edit before ever applying one.
                filtroClone = filtroAtual.Clona();

                return filtroAtual;
            }
        }
        public string DataInicial
        {
            // Reading FiltroAtual first guarantees the field is set before filtroAtual is read
            // directly. A null date is shown as an empty string.
            get => FiltroAtual.DataInicial != null
                 ? filtroAtual.DataInicial.Value.ToString("dd/MM/yyyy")
                 : string.Empty;
            set
            {
                if (string.Equals(DataInicial, value))
                    return;

                // The edit only changes the pending filter. IsEditandoFiltro marks it as unapplied
                // until AplicaFiltro or CancelaFiltro runs.
                FiltroAtual.DataInicial = value.ParseNull();

                IsEditandoFiltro = true;

                notify(nameof(DataInicial));
            }
        }
        public string DataFinal
        {
            get => FiltroAtual.DataFinal != null
                 ? FiltroAtual.DataFinal.Value.ToString("dd/MM/yyyy")
                 : string.Empty;
            set
            {
                if (string.Equals(DataFinal, value))
                    return;

                // As with DataInicial, this only changes the pending filter. The report is not
                // reloaded here.
                FiltroAtual.DataFinal = value.ParseNull();

                IsEditandoFiltro = true;

                notify(nameof(DataFinal));
            }
        }
        public int IdAnoAgricola
        {
            get => FiltroAtual.IdAnoAgricola;
            set
            {
                if (IdAnoAgricola == value)
                    return;

                FiltroAtual.IdAnoAgricola = value;
                // The year is saved as a login preference at once, so FiltroAtual reads it back
                // the next time the screen opens.
                Facilities.classes.Login.SetPreferencia("ID_ANO_AGRICOLA", FiltroAtual.IdAnoAgricola);

                // The crop trees depend on the year, so both are dropped. The next read of either
                // property calls carregaArvoresDeLavouras for the new year.
                arvoreDeLavourasPorFazenda = null;
                arvoreDeLavourasPorCultura = null;

                IsEditandoFiltro = true;

                notify(nameof(ArvoreDeLavourasPorFazenda));
                notify(nameof(ArvoreDeLavourasPorCultura));
                notify(nameof(AnoAgricola));
                notify(nameof(IdAnoAgricola));
            }
        }

        /// <summary>
        /// Copy of the last applied filter, refreshed by AplicaFiltro and copied back into
        /// FiltroAtual by CancelaFiltro.
        /// </summary>
        private Filtro filtroClone;

        public List<AnoAgricolaDTO> Anos => Facilities.Caches.Cache.AnoAgricolaCache.AnosAgricolas;
        public List<EmpresaDTO> Empresas => Facilities.Caches.Cache.EmpresaCache.EmpresasAtivas;
        public bool IsVerticalAgricola => Facilities.Caches.Cache.ParametroDeSistemaCache.IsVerticalAgricola;
        /// <summary>
        /// Stored as a login preference with today as the default. Every apportionment writes back
        /// the date the user confirmed, so the next one starts from it.
        /// </summary>
        public DateTime DataReferenciaPreferida
        {
            get => Facilities.classes.Login.GetPreferenciaAsDateTime("RelatorioDeRateioDataReferencia", DateTime.Today);
            set
            {
                if (DateTime.Equals(DataReferenciaPreferida, value))
                    return;

                Facilities.classes.Login.SetPreferencia("RelatorioDeRateioDataReferencia", value);

                notify(nameof(DataReferenciaPreferida));
            }
        }
        /// <summary>
        /// Login preference with "Capacidade" as the default. The livestock and cost center flows
        /// read it into the DTO and store the method the user chose.
        /// </summary>
        public string MetodoPreferido
        {
            get => Facilities.classes.Login.GetPreferencia("RelatorioDeRateioMetodo", "Capacidade");
            set
            {
                if (String.Equals(MetodoPreferido, value))
                    return;

                Facilities.classes.Login.SetPreferencia("RelatorioDeRateioMetodo", value);

                notify(nameof(MetodoPreferido));
            }
        }

        private bool isEditandoFiltro;

        /// <summary>
        /// True while the filter has edits that are not yet applied. IsNotEditandoFiltro is derived
        /// from it, so both names are notified when it changes.
        /// </summary>
        public bool IsEditandoFiltro
        {
            get => isEditandoFiltro;
            set
            {
                if (isEditandoFiltro == value)
                    return;

                isEditandoFiltro = value;

                notify(nameof(IsNotEditandoFiltro));
                notify(nameof(IsEditandoFiltro));

                notify("IsNotEditandoFiltro");
            }
        }
        public bool IsNotEditandoFiltro => !IsEditandoFiltro;
        /// <summary>
        /// Each apportionment kind is enabled by comparing the VERTICAL system parameter with a
        /// fixed text.
        /// </summary>
        public bool IsRateioAgricolaHabilitado => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametro("VERTICAL") == "Agrícola";
        public bool IsRateioPecuarioHabilitado => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametro("VERTICAL") == "Agrícola";
        public bool IsRateioPorContratoHabilitado => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametro("VERTICAL") == "Serviços";
        public bool IsRateioMistoHabilitado => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametro("VERTICAL") == "Serviços";
        /// <summary>
        /// Selects which ledger ConsultaRazao opens: cash basis when true, accrual basis otherwise.
        /// </summary>
        public bool IsRegimeDeCaixa => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("RATEIO_EM_REGIME_DE_CAIXA");
        /// <summary>
        /// Permission checked by every Executa* method before it posts into an inactive
        /// agricultural year.
        /// </summary>
        public bool IsLancamentoParaAnosInativosPermitido => Facilities.classes.Login.PodeAcessar((int)EntidadeSistema.DEFINIR_RATEIOS_PARA_ANOS_INATIVOS);
        public ExtendedBindingList<ItemVM> Itens => itens;
        private Tree arvoreDeLavourasPorFazenda;
        /// <summary>
        /// Loaded together with ArvoreDeLavourasPorCultura by a single service call. If that call
        /// fails, both stay null and the next read tries again.
        /// </summary>
        public Tree ArvoreDeLavourasPorFazenda
        {
            get
            {
                if (arvoreDeLavourasPorFazenda != null)
                    return arvoreDeLavourasPorFazenda;

                carregaArvoresDeLavouras();
                return arvoreDeLavourasPorFazenda;
            }
        }

        private Tree arvoreDeLavourasPorCultura;

        public Tree ArvoreDeLavourasPorCultura
        {
            get
            {
                if (arvoreDeLavourasPorCultura != null)
                    return arvoreDeLavourasPorCultura;

                carregaArvoresDeLavouras();
                return arvoreDeLavourasPorCultura;
            }
        }

        /// <summary>
        /// Loaded once through the SOAP service using the login session. On failure the error is
        /// shown and an empty item list is cached, so callers never get null.
        /// </summary>
        public CentrosDeCustosParaRateioDTO CentrosDeCustos
        {
            get
            {
                if (centrosDeCustos != null)
                    return centrosDeCustos;

                try
                {
                    view.showWaitCursor();
                    centrosDeCustos = WebserviceClients.Services.ContabilidadeGerencial.ListaCentrosDeCustosParaRateio(Facilities.classes.Login.SessionId);
                }
                catch (Exception ex)
                {
                    view.showMessage(ex);
                    centrosDeCustos = new CentrosDeCustosParaRateioDTO
                    {
                        Itens = new List<CentrosDeCustosParaRateioDTO.Item>()
                    };
                }
                finally
                {
                    view.showDefaultCursor();
                }

                return centrosDeCustos;
            }
        }
        /// <summary>
        /// Active contracts sorted by contract number, with Id breaking ties, so the editors list
        /// them in a stable order. On failure the error is shown and an empty list is cached.
        /// </summary>
        public List<ContratoDeServicosProxy> ContratosDeServicos
        {
            get
            {
                if (contratosDeServicos != null)
                    return contratosDeServicos;

                try
                {
                    view.showWaitCursor();
                    contratosDeServicos = WebserviceClients.Services.Servicos.ListaContratosAtivos(Facilities.classes.Login.SessionId)
                                                                             .OrderBy(c => c.NumeroContrato)
                                                                             .ThenBy(c => c.Id)
                                                                             .ToList();
                }
                catch (Exception ex)
                {
                    view.showMessage(ex);
                    contratosDeServicos = new List<ContratoDeServicosProxy>();
                }
                finally
                {
                    view.showDefaultCursor();
                }

                return contratosDeServicos;
            }
        }

        /// <summary>
        /// Built on the first contract apportionment and reused for later ones, so the contract
        /// selections made in the editor carry over between rows and calls.
        /// </summary>
        private RateioPorContratoDTO rateioPorContrato;

        private ParametrosParaRateioDTO parametrosParaRateio;
        public ParametrosParaRateioDTO Rateio
        {
            get { return parametrosParaRateio; }
            set
            {
                if (Object.Equals(parametrosParaRateio, value))
                    return;

                parametrosParaRateio = value;
                notify(nameof(Rateio));
            }
        }

        /// <summary>
        /// Looks up the year currently in the filter. The Executa* methods treat a null result as a
        /// reason to do nothing.
        /// </summary>
        public AnoAgricolaDTO AnoAgricola => Facilities.Caches.Cache.AnoAgricolaCache.Consulta(IdAnoAgricola);

        public RelatorioDeRateioViewModel(IRelatorioDeRateioView view)
        {
            this.view = view;
            // The report loads as soon as the view model is built, which also creates FiltroAtual
            // and its snapshot.
            carregaRelatorio();
        }

        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();
                // Refreshes the agricultural year cache and clears the locally cached active cost
                // centers and contracts, then fetches the report again.
                Facilities.Caches.Cache.Atualiza(new List<Facilities.Caches.CacheBase>
                {
                    Facilities.Caches.Cache.AnoAgricolaCache
                });

                Facilities.Caches.CacheLocal.CentrosDeCustosAtivos = null;
                Facilities.Caches.CacheLocal.ContratosDeServicosAtivos = null;

                carregaRelatorio();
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
        public void AplicaFiltro()
        {
            try
            {
                // Valida throws when the start date is after the end date. In that case the catch
                // shows the message, the filter stays in editing mode and the snapshot is not
                // replaced.
                FiltroAtual.Valida();

                IsEditandoFiltro = false;

                filtroClone = FiltroAtual.Clona();

                carregaRelatorio();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }
        public void CancelaFiltro()
        {
            IsEditandoFiltro = false;

            // Filtro.Copia runs each setter of FiltroAtual, so only the values that actually
            // differ raise change events. The screen's date text is then refreshed explicitly.
            Filtro.Copia(filtroClone, FiltroAtual);

            notify(nameof(DataInicial));
            notify(nameof(DataFinal));
        }
        public void Filtra(string nomeDaPropriedade)
        {
            try
            {
                // The user edits a deep copy of the options for this column. If the dialog is
                // cancelled, the original options, and so the active filter, stay untouched.
                SelectableList selectableOriginal = filtroService.GetOptions(nomeDaPropriedade);
                SelectableList selecionaveisModificados = CloneObject<SelectableList>.Clone(selectableOriginal);

                if (!view.SelecionaOpcoesDeAutoFiltro(selecionaveisModificados))
                    return;

                // Copies the confirmed choices back into the object FiltroService holds, so
                // ApplyFilters sees them.
                CloneObject<SelectableList>.Clone(selecionaveisModificados, ref selectableOriginal);

                view.showWaitCursor();

                filtroService.ApplyFilters();

                // The filtered rows replace the grid contents. A new summary row is added because
                // Replace drops the previous one.
                Itens.Replace(filtroService.FilteredData.ToList());
                Itens.AddItem(new SumarioVM(Itens));
                // Clearing the search text goes through the setter, which runs an empty search
                // over the new rows unless the text was already empty.
                TextoParaBusca = string.Empty;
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
            => filtroService != null && filtroService.IsFiltered(nomeDaPropriedade);
        public void Ordena(string nomeDaPropriedade)
             => Itens.Sort(nomeDaPropriedade, 1);

        /// <summary>
        /// Agricultural apportionment: requires a known year even outside the agricultural
        /// vertical, and applies the editor's result to the rows in memory without reloading from
        /// the server.
        /// </summary>
        public void ExecutaRateioAgricola(IEnumerable<int> indices)
        {
            try
            {
                if (AnoAgricola == null)
                    return;

                // The thrown message is caught below and shown to the user, so this check works as
                // a guarded early exit.
                if (!AnoAgricola.Ativo && !IsLancamentoParaAnosInativosPermitido)
                    throw new Exception("Sem permissão para lançamento em anos inativos!");

                // Rows with a zero balance are dropped, so a selection made only of such rows ends
                // here without opening the editor.
                List<RelatorioDeRateioDTO.Item> itensSelecionados = extraiItensSelecionados(indices);

                if (itensSelecionados == null || !itensSelecionados.Any())
                    return;

                // The date defaults to the filter's end date, and to the saved preferred date when
                // no end date is set. Example: two rows with balances 100 and 50 give
                // ValorTotalARatear 150 and two Origens.
                RateioAgricolaDTO rateio = new RateioAgricolaDTO
                {
                    IdAnoAgricola = FiltroAtual.IdAnoAgricola,
                    DataReferencia = FiltroAtual.DataFinal ?? DataReferenciaPreferida,
                    ValorTotalARatear = itensSelecionados.Sum(i => i.SaldoARatear),
                    Origens = new List<RateioAgricolaDTO.Origem>()
                };

                foreach (RelatorioDeRateioDTO.Item item in itensSelecionados)
                {
                    RateioAgricolaDTO.Origem origem = new RateioAgricolaDTO.Origem
                    {
                        IdEmpresa = item.IdEmpresa,
                        IdCentroDeCusto = item.IdCentroDeCusto,
                        IdConta = item.IdConta,
                        ValorARatear = item.SaldoARatear
                    };

                    rateio.Origens.Add(origem);
                }

                // The editor changes the DTO in place and returns false on cancel, which leaves
                // the rows and preferences unchanged.
                if (!view.EditaRateioAgricola(rateio, ArvoreDeLavourasPorFazenda, ArvoreDeLavourasPorCultura))
                    return;

                DataReferenciaPreferida = rateio.DataReferencia;

                foreach (RateioAgricolaDTO.Origem origem in rateio.Origens)
                {
                    // Each origin is matched back to a row by company, cost center and account.
                    // Only the first match is credited, and its value is added to
                    // CreditosDeRateio.
                    RelatorioDeRateioDTO.Item itemAtingido = itensSelecionados.FirstOrDefault(i => i.IdEmpresa == origem.IdEmpresa && i.IdCentroDeCusto == origem.IdCentroDeCusto && i.IdConta == origem.IdConta);

                    if (itemAtingido != null)
                        itemAtingido.CreditosDeRateio += origem.ValorARatear;
                }

                // The rows were changed directly, so a binding reset refreshes the grid. SumarioVM
                // computes its totals on read and reflects the new credits.
                Itens.ResetBindings();
            }
            catch (ArgumentOutOfRangeException ex)
            {
                return;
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
        /// Livestock apportionment: the year checks apply only in the agricultural vertical. The
        /// preferred method is copied into the DTO and saved back after the edit.
        /// </summary>
        public void ExecutaRateioPecuario(IEnumerable<int> indices)
        {
            try
            {
                if (IsVerticalAgricola && AnoAgricola == null)
                    return;

                if (IsVerticalAgricola && !AnoAgricola.Ativo && !IsLancamentoParaAnosInativosPermitido)
                    throw new Exception("Sem permissão para lançamento em anos inativos!");

                List<RelatorioDeRateioDTO.Item> itensSelecionados = extraiItensSelecionados(indices);

                if (itensSelecionados == null || !itensSelecionados.Any())
                    return;

                RateioPecuarioDTO rateio = new RateioPecuarioDTO
                {
                    IdAnoAgricola = FiltroAtual.IdAnoAgricola,
                    DataReferencia = FiltroAtual.DataFinal ?? DataReferenciaPreferida,
                    ValorTotalARatear = itensSelecionados.Sum(i => i.SaldoARatear),
                    Metodo = MetodoPreferido,
                    Origens = new List<RateioPecuarioDTO.OrigemDTO>()
                };

                foreach (RelatorioDeRateioDTO.Item item in itensSelecionados)
                {
                    RateioPecuarioDTO.OrigemDTO origem = new RateioPecuarioDTO.OrigemDTO
                    {
                        IdEmpresa = item.IdEmpresa,
                        IdCentroDeCusto = item.IdCentroDeCusto,
                        IdConta = item.IdConta,
                        ValorARatear = item.SaldoARatear
                    };

                    rateio.Origens.Add(origem);
                }

                view.showWaitCursor();

                // Fetches the locations and lots valid on the reference date through the REST API
                // before opening the editor, so the editor offers only what existed at that date.
                LocaisELotesParaRateioPecuarioDTO locaisELotesParaRateio =
                    WebserviceClients.Rest.RestClient.Get<LocaisELotesParaRateioPecuarioDTO>("ContabilidadeGerencialAPI/Rateios/LocaisELotesParaRateioPecuario", rateio.DataReferencia);

                view.showDefaultCursor();

                if (!view.EditaRateioPecuario(rateio, locaisELotesParaRateio))
                    return;

                DataReferenciaPreferida = rateio.DataReferencia;
                // Both the date and the method the user confirmed become the defaults for the next
                // apportionment.
                MetodoPreferido = rateio.Metodo;

                foreach (RateioPecuarioDTO.OrigemDTO origem in rateio.Origens)
                {
                    // Same matching as the agricultural flow: the amount goes back to the first
                    // row with the same company, cost center and account.
                    RelatorioDeRateioDTO.Item itemAtingido = itensSelecionados.FirstOrDefault(i => i.IdEmpresa == origem.IdEmpresa && i.IdCentroDeCusto == origem.IdCentroDeCusto && i.IdConta == origem.IdConta);

                    if (itemAtingido != null)
                        itemAtingido.CreditosDeRateio += origem.ValorARatear;
                }

                Itens.ResetBindings();
            }
            catch (ArgumentOutOfRangeException ex)
            {
                return;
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
        /// Apportionment among cost centers. The editor receives the lazily loaded CentrosDeCustos
        /// list as the possible destinations.
        /// </summary>
        public void ExecutaRateioPorCentrosDeCustos(IEnumerable<int> indices)
        {
            try
            {
                if (IsVerticalAgricola && AnoAgricola == null)
                    return;

                if (IsVerticalAgricola && !AnoAgricola.Ativo && !IsLancamentoParaAnosInativosPermitido)
                    throw new Exception("Sem permissão para lançamento em anos inativos!");

                List<RelatorioDeRateioDTO.Item> itensSelecionados = extraiItensSelecionados(indices);

                if (itensSelecionados == null || !itensSelecionados.Any())
                    return;

                RateioPorCentroDeCustoDTO rateio = new RateioPorCentroDeCustoDTO
                {
                    IdAnoAgricola = FiltroAtual.IdAnoAgricola,
                    DataReferencia = FiltroAtual.DataFinal ?? DataReferenciaPreferida,
                    ValorTotalARatear = itensSelecionados.Sum(i => i.SaldoARatear),
                    Metodo = MetodoPreferido,
                    Origens = new List<RateioPorCentroDeCustoDTO.Origem>()
                };

                foreach (RelatorioDeRateioDTO.Item item in itensSelecionados)
                {
                    RateioPorCentroDeCustoDTO.Origem origem = new RateioPorCentroDeCustoDTO.Origem
                    {
                        IdEmpresa = item.IdEmpresa,
                        IdCentroDeCusto = item.IdCentroDeCusto,
                        IdConta = item.IdConta,
                        ValorARatear = item.SaldoARatear
                    };

                    rateio.Origens.Add(origem);
                }

                // Reading CentrosDeCustos here may call the service the first time. A failed load
                // passes an empty destination list rather than null.
                if (!view.EditaRateioPorCentroDeCusto(rateio, CentrosDeCustos))
                    return;

                DataReferenciaPreferida = rateio.DataReferencia;
                MetodoPreferido = rateio.Metodo;

                foreach (RateioPorCentroDeCustoDTO.Origem origem in rateio.Origens)
                {
                    RelatorioDeRateioDTO.Item itemAtingido = itensSelecionados.FirstOrDefault(i => i.IdEmpresa == origem.IdEmpresa && i.IdCentroDeCusto == origem.IdCentroDeCusto && i.IdConta == origem.IdConta);

                    if (itemAtingido != null)
                        itemAtingido.CreditosDeRateio += origem.ValorARatear;
                }

                Itens.ResetBindings();
            }
            catch (ArgumentOutOfRangeException ex)
            {
                return;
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
        /// Contract apportionment: opens the editor once per selected row and reloads the whole
        /// report at the end instead of changing the rows in place.
        /// </summary>
        public void ExecutaRateioPorContrato(IEnumerable<int> indices)
        {
            try
            {
                if (IsVerticalAgricola && AnoAgricola == null)
                    return;

                if (IsVerticalAgricola && !AnoAgricola.Ativo && !IsLancamentoParaAnosInativosPermitido)
                    throw new Exception("Sem permissão para lançamento em anos inativos!");

                List<RelatorioDeRateioDTO.Item> itensSelecionados = extraiItensSelecionados(indices);

                if (itensSelecionados == null || !itensSelecionados.Any())
                    return;

                foreach (RelatorioDeRateioDTO.Item itemSelecionado in itensSelecionados)
                {
                    // The first call resolves the client and business unit names for every
                    // contract from the caches, then builds the shared DTO.
                    if (rateioPorContrato == null)
                    {
                        view.showWaitCursor();

                        foreach (ContratoDeServicosProxy contrato in ContratosDeServicos)
                        {
                            contrato.NomeDoCliente = Facilities.Caches.Cache.ClienteFornecedorCache.Consulta(contrato.IdCliente).Nome;
                            contrato.NomeDaUnidadeDeNegocio = Facilities.Caches.Cache.UnidadeDeNegocioCache.Consulta(contrato.IdUnidadeDeNegocio).Nome;
                        }

                        rateioPorContrato = criaRateioPorContrato(ContratosDeServicos);

                        view.showDefaultCursor();
                    }

                    // The shared DTO is pointed at the current row before each edit. The contract
                    // choices and billing period kept from the last edit stay in place.
                    rateioPorContrato.IdAnoAgricola = IdAnoAgricola;
                    rateioPorContrato.IdEmpresa = itemSelecionado.IdEmpresa;
                    rateioPorContrato.IdCentroDeCustos = itemSelecionado.IdCentroDeCusto;
                    rateioPorContrato.IdUnidadeDeNegocio = itemSelecionado.IdUnidadeDeNegocio;
                    rateioPorContrato.ContaDeOrigem = Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId(itemSelecionado.IdConta);
                    rateioPorContrato.ValorARatear = itemSelecionado.SaldoARatear;

                    // Cancelling any row's editor returns at once, so later rows are skipped and
                    // the report is not reloaded.
                    if (!view.EditaRateioPorContrato(rateioPorContrato))
                        return;

                    DataReferenciaPreferida = rateioPorContrato.DataDeReferencia;
                }

                carregaRelatorio();
            }
            catch (ArgumentOutOfRangeException ex)
            {
                return;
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
        /// Mixed apportionment to cost centers and contracts together. All selected rows must share
        /// one company and one cost center, because the DTO carries them only once, in its header.
        /// </summary>
        public void ExecutaRateioMisto(IEnumerable<int> indices)
        {
            try
            {
                if (IsVerticalAgricola && AnoAgricola == null)
                    return;

                if (IsVerticalAgricola && !AnoAgricola.Ativo && !IsLancamentoParaAnosInativosPermitido)
                    throw new Exception("Sem permissão para lançamento em anos inativos!");

                List<RelatorioDeRateioDTO.Item> itensSelecionados = extraiItensSelecionados(indices);

                if (itensSelecionados == null || !itensSelecionados.Any())
                    return;

                // Example: rows from companies 1 and 2 give two distinct values, so the user is
                // told to narrow the selection and nothing is opened.
                if (itensSelecionados.Select(i => i.IdEmpresa).Distinct().Count() > 1)
                {
                    view.showInfo("Para esta operação selecione apenas itens da mesma empresa!");
                    return;
                }

                if (itensSelecionados.Select(i => i.IdCentroDeCusto).Distinct().Count() > 1)
                {
                    view.showInfo("Para esta operação selecione apenas itens do mesmo centro de custos!");
                    return;
                }

                int idCentroDeCustosDeOrigem = itensSelecionados.First().IdCentroDeCusto;

                view.showWaitCursor();
                // The source cost center is looked up to get its unit, which becomes the DTO's
                // IdUnidadeDeNegocio.
                var centroDeCustos = WebserviceClients.Services.ContabilidadeGerencial.ConsultaCentroDeCusto(Facilities.classes.Login.SessionId, idCentroDeCustosDeOrigem);
                view.showDefaultCursor();

                if (centroDeCustos == null)
                    throw new Exception("Centro de custos não encontrado!");

                int idEmpresaDeOrigem = itensSelecionados.First().IdEmpresa;

                RateioDTO rateio = new RateioMistoFactory().CriaRateio(
                    DataReferenciaPreferida,
                    IdAnoAgricola,
                    idEmpresaDeOrigem,
                    idCentroDeCustosDeOrigem,
                    centroDeCustos.IdUnidade,
                    CentrosDeCustos,
                    ContratosDeServicos,
                    itensSelecionados);

                // The editor's return value is not checked. The preferred date is taken from the
                // DTO and the report is reloaded once the editor closes.
                view.EditaRateioMisto(rateio);

                DataReferenciaPreferida = rateio.DataDeReferencia;

                carregaRelatorio();
            }
            catch (ArgumentOutOfRangeException ex)
            {
                return;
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
        /// Opens the ledger for the first selected row only, using the same company, cost center,
        /// account and date range as the report.
        /// </summary>
        public void ConsultaRazao(IEnumerable<int> indices)
        {
            try
            {
                // With the summary row added last, Count - 2 is the index of the last report row,
                // so the totals row is kept out of the allowed range.
                Facilities.classes.ValidadorDeIndices.Valida(indices, Itens.Count - 2, true);

                RelatorioDeRateioDTO.Item item = Itens[indices.First()].Item;

                if (IsRegimeDeCaixa)
                    consultaRazaoEmRegimeDeCaixa(item);
                else
                    consultaRazaoEmRegimeDeCompetencia(item);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                return;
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
        /// Full reload: validate the filter, clear the grid, fetch rows for the year and date
        /// range, reapply column filters and search, append the totals row, then raise one reset.
        /// </summary>
        private void carregaRelatorio()
        {
            try
            {
                FiltroAtual.Valida();

                itens.ClearAll();
                // Change events stay off while rows are added, so the grid refreshes once at the
                // final ResetBindings instead of once per row.
                Itens.RaiseListChangedEvents = false;

                view.showWaitCursor();

                relatorio =
                    WebserviceClients.Rest.RestClient.Get<RelatorioDeRateioDTO>("ContabilidadeGerencialAPI/Rateios/RelatorioDeRateio",
                                                                                FiltroAtual.IdAnoAgricola,
                                                                                FiltroAtual.DataInicial,
                                                                                FiltroAtual.DataFinal);

                // Called before the rows are wrapped, so ItemVM reads the values Denormaliza
                // leaves on each item.
                relatorio.Denormaliza();

                foreach (RelatorioDeRateioDTO.Item item in relatorio.Itens)
                {
                    itens.AddItem(new ItemVM(item));
                }

                // The filter list is copied before OriginalData is replaced and assigned back
                // afterwards, so the user's column filters carry over to the new data.
                List<FiltroService<ItemVM>.Filtro> filtros = filtroService.Filtros.Select(f => f).ToList();
                filtroService.OriginalData = new ExtendedBindingList<ItemVM>(Itens.ToList());
                filtroService.Filtros = filtros;

                Itens.Replace(filtroService.FilteredData.ToList());

                if (!string.IsNullOrEmpty(TextoParaBusca))
                    Itens.Search(TextoParaBusca);

                // The totals row must be added last: SumarioVM sums every entry but the final one,
                // which it takes to be itself.
                itens.AddItem(new SumarioVM(itens));

                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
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
        private void carregaArvoresDeLavouras()
        {
            try
            {
                view.showWaitCursor();

                // One call returns both trees. Index 0 is stored as the tree by farm and index 1
                // as the tree by crop.
                Tree[] arvores = WebserviceClients.Services.PlanejamentoAgricola.ConsultaArvoresDeLavouras(Facilities.classes.Login.SessionId, IdAnoAgricola);

                arvoreDeLavourasPorFazenda = arvores[0];
                arvoreDeLavourasPorCultura = arvores[1];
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
        /// Validates the indices against the data rows, then keeps only items with a nonzero
        /// balance. Example: indices {0, 3} where row 3 has balance 0 return just row 0's item.
        /// </summary>
        private List<RelatorioDeRateioDTO.Item> extraiItensSelecionados(IEnumerable<int> indices)
        {
            Facilities.classes.ValidadorDeIndices.Valida(indices, Itens.Count - 2);

            return indices.Select(i => Itens[i].Item)
                          .ToList()
                          .Where(d => d.SaldoARatear != 0)
                          .ToList();
        }

        /// <summary>
        /// Accrual-basis ledger filter. A missing date sets its Considerar flag to false, and today
        /// fills the date field in its place. The year is sent only when agricultural apportionment
        /// is enabled.
        /// </summary>
        private void consultaRazaoEmRegimeDeCompetencia(RelatorioDeRateioDTO.Item item)
        {
            view.showWaitCursor();

            var filtro = new FiltroDoRazaoContabilDTO
            {
                IdsEmpresas = new List<int> { item.IdEmpresa },
                ConsiderarDataInicial = filtroAtual.DataInicial != null,
                ConsiderarDataFinal = filtroAtual.DataFinal != null,
                DataInicial = filtroAtual.DataInicial ?? DateTime.Today,
                DataFinal = filtroAtual.DataFinal ?? DateTime.Today,
                IsCalcularSaldoInicialDoAnoAgricola = false,
                IncluirPrevisoes = false,
                ConsiderarSaldoInicial = true,
                IdsUnidadesDeNegocios = new List<int>(),
                IdsCentrosDeCustos = new List<int> { item.IdCentroDeCusto },
                IdContaContabil = item.IdConta,
                IdsAnosAgricolas = IsRateioAgricolaHabilitado
                    ? new List<int> { IdAnoAgricola }
                    : new List<int>()
            };

            view.showDefaultCursor();

            view.ApresentaRazaoContabil(filtro);
        }
        /// <summary>
        /// Cash-basis ledger filter. It always sends the current year and excludes entries with no
        /// unit defined.
        /// </summary>
        private void consultaRazaoEmRegimeDeCaixa(RelatorioDeRateioDTO.Item item)
        {
            var filtro = new FiltroDoRazaoRegimeDeCaixaDTO
            {
                IdsEmpresas = new List<int> { item.IdEmpresa },
                ConsiderarDataInicial = filtroAtual.DataInicial != null,
                ConsiderarDataFinal = filtroAtual.DataFinal != null,
                DataInicial = filtroAtual.DataInicial ?? DateTime.Today,
                DataFinal = filtroAtual.DataFinal ?? DateTime.Today,
                IdsUnidadesDeNegocios = new List<int>(),
                IdsCentrosDeCustos = new List<int> { item.IdCentroDeCusto },
                IdContaContabil = item.IdConta,
                IdsAnosAgricolas = new List<int> { IdAnoAgricola },
                IncluirLancamentosSemUnidadeDefinida = false,
            };

            view.ApresentaRazaoCaixa(filtro);
        }

        /// <summary>
        /// Builds the shared contract apportionment with every contract checked, the percentage
        /// method, and a billing period covering the whole previous month.
        /// </summary>
        private RateioPorContratoDTO criaRateioPorContrato(List<ContratoDeServicosProxy> contratos)
        {
            RateioPorContratoDTO rateio = new RateioPorContratoDTO
            {
                DataDeReferencia = DataReferenciaPreferida,
                Metodo = "Percentagem",
                DataInicialFaturamento = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1),
            };

            // The period ends on the date MyDate.UltimoDiaDoMes returns for that start month and
            // year.
            rateio.DataFinalFaturamento = MyDate.UltimoDiaDoMes(rateio.DataInicialFaturamento.Month, rateio.DataInicialFaturamento.Year);

            foreach (ContratoDeServicosProxy item in contratos)
            {
                var contrato = new RateioPorContratoDTO.Contrato
                {
                    IdContrato = item.Id,
                    IdUnidadeDeNegocio = item.IdUnidadeDeNegocio,
                    IsChecked = true,
                    NomeDaUnidadeDeNegocio = item.NomeDaUnidadeDeNegocio,
                    NomeDoCliente = item.NomeDoCliente,
                    NumeroDoContrato = item.CodigoOuNumeroDoContrato
                };

                rateio.Contratos.Add(contrato);
            }

            return rateio;
        }
        #region CLASSES
        /// <summary>
        /// Pending report filter: a start date, an end date and a year, each optional or zero.
        /// Copia and Clona give the snapshot that cancelling restores.
        /// </summary>
        private class Filtro : VmBase
        {
            private DateTime? dataInicial;
            public DateTime? DataInicial
            {
                get { return dataInicial; }
                set
                {
                    if (DateTime.Equals(dataInicial, value))
                        return;

                    dataInicial = value;

                    notify(nameof(DataInicial));
                }
            }

            private DateTime? dataFinal;

            public DateTime? DataFinal
            {
                get { return dataFinal; }
                set
                {
                    if (DateTime.Equals(dataFinal, value))
                        return;

                    dataFinal = value;

                    notify(nameof(DataFinal));
                }
            }

            private int idAnoAgricola;

            public int IdAnoAgricola
            {
                get { return idAnoAgricola; }
                set
                {
                    if (idAnoAgricola == value)
                        return;

                    idAnoAgricola = value;

                    notify(nameof(IdAnoAgricola));
                }
            }

            /// <summary>
            /// Assigns through the setters, so the destination raises change events only for the
            /// values that differ.
            /// </summary>
            public static void Copia(Filtro origem, Filtro destino)
            {
                destino.DataInicial = origem.DataInicial;
                destino.DataFinal = origem.DataFinal;
                destino.IdAnoAgricola = origem.IdAnoAgricola;
            }

            public Filtro Clona()
            {
                Filtro clone = new Filtro();

                Copia(this, clone);

                return clone;
            }
            /// <summary>
            /// Gathers messages in a StringBuilder and throws once if any were added. The only rule
            /// is that when both dates are set, the start date must not be after the end date.
            /// </summary>
            public void Valida()
            {
                StringBuilder sb = new StringBuilder();

                if ((DataFinal != null) &&
                    (DataInicial != null) &&
                    (DataInicial > DataFinal))
                {
                    sb.AppendLine("Data inicial maior que data final!");
                }

                if (sb.Length > 0)
                    throw new Exception(sb.ToString());
            }
        }

        /// <summary>
        /// Grid row backed by one report item. The members are virtual so SumarioVM can replace
        /// them with totals.
        /// </summary>
        public class ItemVM : VmBase
        {
            public ItemVM(RelatorioDeRateioDTO.Item item)
            {
                Item = item;
            }

            public DataTransfer.DTO.RelatorioDeRateioDTO.Item Item { get; }
            public virtual string NomeDaEmpresa => Item.NomeDaEmpresa;
            public virtual string NomeDoCentroDeCusto => Item.NomeDoCentroDeCusto;
            /// <summary>
            /// Shows the account as classification, then name, then the reduced code in
            /// parentheses.
            /// </summary>
            public virtual string DescricaoDaConta => $"{Item.ClassificacaoDaConta} - {Item.NomeDaConta} ({Item.CodigoReduzidoDaConta})";
            public virtual decimal Debitos => Item.Debitos;
            public virtual decimal CreditosDeRateio => Item.CreditosDeRateio;
            public virtual decimal OutrosCreditos => Item.OutrosCreditos;
            public virtual decimal SaldoARatear => Item.SaldoARatear;

            /// <summary>
            /// Used by SumarioVM, which has no item of its own. Item stays null, so only overridden
            /// members are safe to read.
            /// </summary>
            public ItemVM() { }
        }

        /// <summary>
        /// Totals row computed on each read from the list it belongs to, so it follows in-place
        /// credit changes after a binding reset.
        /// </summary>
        public class SumarioVM : ItemVM
        {
            private readonly IEnumerable<ItemVM> itens;
            /// <summary>
            /// Leaves out the last entry, which is this row itself. Example: three data rows plus
            /// the summary give a count of 4, and Take(3) sums the three data rows.
            /// </summary>
            private IEnumerable<ItemVM> itensBaseDeCalculo => itens.Take(itens.Count() - 1);

            public override string NomeDaEmpresa => null;
            public override string NomeDoCentroDeCusto => null;
            public override string DescricaoDaConta => null;
            public override decimal Debitos => itensBaseDeCalculo.Sum(d => d.Debitos);
            public override decimal CreditosDeRateio => itensBaseDeCalculo.Sum(d => d.CreditosDeRateio);
            public override decimal OutrosCreditos => itensBaseDeCalculo.Sum(d => d.OutrosCreditos);
            public override decimal SaldoARatear => itensBaseDeCalculo.Sum(d => d.SaldoARatear);

            public SumarioVM(IEnumerable<ItemVM> itens)
            {
                this.itens = itens;
            }
        }

        /// <summary>
        /// Builds the DTO for a mixed apportionment: the header holds date, year, company, cost
        /// center and unit, and the body holds origins and destinations.
        /// </summary>
        private class RateioMistoFactory
        {
            public RateioDTO CriaRateio(
                DateTime dataDeReferencia,
                int idAnoAgricola,
                int idEmpresa,
                int idCentroDeCustos,
                int? idUnidadeDeNegocio,
                CentrosDeCustosParaRateioDTO centrosDeCustosDestino,
                IEnumerable<ContratoDeServicosProxy> contratosDestino,
                IEnumerable<RelatorioDeRateioDTO.Item> origens)
            {
                RateioDTO rateio = new RateioDTO
                {
                    DataDeReferencia = dataDeReferencia,
                    IdAnoAgricola = idAnoAgricola,
                    IdEmpresa = idEmpresa,
                    IdCentroDeCustos = idCentroDeCustos,
                    IdUnidadeDeNegocio = idUnidadeDeNegocio,
                };

                // Origins keep only the account and the amount, since company and cost center are
                // set once in the header.
                rateio.Origens = new List<RateioDTO.Origem>();

                foreach (RelatorioDeRateioDTO.Item item in origens)
                {
                    rateio.Origens.Add(criaOrigem(item));
                }

                rateio.Destinos = new List<RateioDTO.Destino>();

                // Destinations list every cost center first and every contract after, each tagged
                // with its TipoDeDestino so the two kinds can be told apart by IdDestino.
                foreach (CentrosDeCustosParaRateioDTO.Item item in centrosDeCustosDestino.Itens)
                {
                    rateio.Destinos.Add(criaDestino(item));
                }

                foreach (ContratoDeServicosProxy item in contratosDestino)
                {
                    rateio.Destinos.Add(criaDestino(item));
                }

                return rateio;
            }

            private RateioDTO.Origem criaOrigem(RelatorioDeRateioDTO.Item item)
            {
                return new RateioDTO.Origem
                {
                    IdContaContabil = item.IdConta,
                    ValorARatear = item.SaldoARatear
                };
            }
            private RateioDTO.Destino criaDestino(CentrosDeCustosParaRateioDTO.Item centroDeCustos)
            {
                return new RateioDTO.Destino
                {
                    IdDestino = centroDeCustos.IdCentroDeCusto,
                    IdUnidadeDeNegocio = centroDeCustos.IdUnidadeDeNegocio,
                    TipoDeDestino = RateioDTO.TipoDeDestino.CentroDeCustos
                };
            }
            private RateioDTO.Destino criaDestino(ContratoDeServicosProxy contrato)
            {
                return new RateioDTO.Destino
                {
                    IdDestino = contrato.Id,
                    IdUnidadeDeNegocio = contrato.IdUnidadeDeNegocio,
                    TipoDeDestino = RateioDTO.TipoDeDestino.ContratoDeServicos
                };
            }
        }
        #endregion
    }
}
