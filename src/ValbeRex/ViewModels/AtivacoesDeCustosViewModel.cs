    /*
     * Backs a screen that lists cost activations for one selected agricultural year, culture and
     * company, and lets the user activate or remove them. A filter of companies, agricultural
     * years, cultures and period is loaded on first use from the user preference
     * "FiltroDeAtivacoesDeCustos". Editing the filter reveals apply and cancel buttons, and a
     * snapshot taken at load or at the last apply is what cancel restores. Loading fetches
     * activations over REST using IdAnoAgricola, IdCultura and IdEmpresa, then rebuilds Itens with
     * a totals row appended last. Activation and removal act on row indices chosen in the view.
     */
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using Domain.selectable;
    using Facilities.classes;
    using GRBase.viewModel;
    using ValbeRex.Interfaces;
    using Infra.Type;
    using Infra.TypeExtension;
    using Newtonsoft.Json;

    namespace ValbeRex.ViewModels
{
        public class AtivacoesDeCustosViewModel : VmBase
    {
        #region Atributos
        /// <summary>
        /// Used for every cursor change, error message, confirmation and dialog in this class.
        /// </summary>
        private readonly IAtivacoesDeCustosView view;
        #endregion

        #region Dependências
        /// <summary>
        /// Working filter that the toggles and selection dialogs edit; it is created lazily by
        /// Filtro.
        /// </summary>
        private DataTransfer.DTO.FiltroDeAtivacoesDeCustosDTO filtro;
        /// <summary>
        /// Snapshot of the filter as last loaded or applied; CancelaFiltro copies it back.
        /// </summary>
        private DataTransfer.DTO.FiltroDeAtivacoesDeCustosDTO cloneDoFiltro;
        /// <summary>
        /// Last fetched activations, read by carregaAtivacoes. If a fetch throws, the previous
        /// value is kept.
        /// </summary>
        private DataTransfer.DTO.AtivacoesDeCustosDTO ativacoes;
        /// <summary>
        /// Lookup lists filled lazily by their private properties; once non-null they are never
        /// reloaded.
        /// </summary>
        private List<DataTransfer.DTO.CulturaDTO> culturas;
        private List<DataTransfer.DTO.EmpresaDTO> empresas;
        private List<DataTransfer.DTO.AnoAgricolaDTO> anosAgricolas;
        private DataTransfer.DTO.ArvoreDeAtivacoesDeCustosAgricolasDTO arvore;
        #endregion

        #region Propriedades
        /// <summary>
        /// Only recuperaArvore sets this. The notification is raised only when the new value does
        /// not equal the current one.
        /// </summary>
        public DataTransfer.DTO.ArvoreDeAtivacoesDeCustosAgricolasDTO Arvore
        {
            get => arvore;
            private set
            {
                if (Equals(arvore, value))
                    return;
                arvore = value;
                    notify(nameof(Arvore));
            }
        }

        /// <summary>
        /// Read from the system parameter cache on every access; nothing is stored here.
        /// </summary>
        public int MesInicialDoAnoAgricola => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsInt("MES_INICIAL_DO_ANO_AGRICOLA");

        /// <summary>
        /// Month before the agricultural year's first month, wrapping at January: a start month of
        /// 7 gives 6, while a start month of 1 gives 0 &lt; 0, which is false, so the result is 12.
        /// </summary>
        public int MesDeEncerramentoDeBalanco => 0 < MesInicialDoAnoAgricola - 1 ? MesInicialDoAnoAgricola - 1: 12;
        private int idAnoAgricola;
        /// <summary>
        /// This and IdCultura and IdEmpresa pick the activations to fetch; recuperaAtivacoes needs
        /// all three non-zero, and AtivaCustos stamps them on every command item.
        /// </summary>
        public int IdAnoAgricola
        {
            get => idAnoAgricola;
            set
            {
                if (idAnoAgricola == value)
                    return;
                idAnoAgricola = value;
                notify(nameof(IdAnoAgricola));
            }
        }
        private int idCultura;
        public int IdCultura
        {
            get => idCultura;
            set
            {
                if (idCultura == value)
                    return;
                idCultura = value;
                notify(nameof(IdCultura));
            }
        }
        private int idEmpresa;
        public int IdEmpresa
        {
            get => idEmpresa;
            set
            {
                if (idEmpresa == value)
                    return;
                idEmpresa = value;
                notify(nameof(IdEmpresa));
            }
        }

        /// <summary>
        /// First access reads the saved preference. With none saved, it builds empty id lists and a
        /// period from one month before today to today. Otherwise it deserializes the JSON and
        /// replaces any null list or period with those same defaults, so later code can call Clear
        /// and Contains without null checks.
        /// </summary>
        public DataTransfer.DTO.FiltroDeAtivacoesDeCustosDTO Filtro
        {
            get
            {
                if (filtro != null)
                    return filtro;

                var strPreferencia = Login.GetPreferencia("FiltroDeAtivacoesDeCustos");

                if (strPreferencia == null)
                    filtro = new DataTransfer.DTO.FiltroDeAtivacoesDeCustosDTO
                    {
                        IdsEmpresas = new List<int>(),
                        IdsAnosAgricolas = new List<int>(),
                        IdsCulturas = new List<int>(),
                        Periodo = new DataTransfer.DTO.BasicPeriodoDTO(DateTime.Today.AddMonths(-1), DateTime.Today)
                 };
                else
                {
                    filtro = JsonConvert.DeserializeObject<DataTransfer.DTO.FiltroDeAtivacoesDeCustosDTO>(strPreferencia);
                    filtro.IdsEmpresas = filtro.IdsEmpresas ?? new List<int>();
                    filtro.IdsAnosAgricolas = filtro.IdsAnosAgricolas ?? new List<int>();
                    filtro.IdsCulturas = filtro.IdsCulturas ?? new List<int>();
                    filtro.Periodo = filtro.Periodo ?? new DataTransfer.DTO.BasicPeriodoDTO(DateTime.Today.AddMonths(-1), DateTime.Today);
                }
                // Taking the snapshot here lets CancelaFiltro work even before the first
                // AplicaFiltro.
                cloneDoFiltro = filtro.Clona();
                return filtro;
            }
        }

        private bool isBotoesDoFiltroVisiveis;
        /// <summary>
        /// Turns true on any filter edit and false after AplicaFiltro or CancelaFiltro.
        /// </summary>
        public bool IsBotoesDoFiltroVisiveis
        {
            get => isBotoesDoFiltroVisiveis;
            private set
            {
                if (isBotoesDoFiltroVisiveis == value)
                    return;
                isBotoesDoFiltroVisiveis = value;
                notify(nameof(IsBotoesDoFiltroVisiveis));
            }
        }
        /// <summary>
        /// Turning the flag off empties the selected ids, so turning it back on starts from no
        /// selection. Reading goes through Filtro, so the first read loads the preference.
        /// </summary>
        public bool IsFiltrarEmpresas
        {
            get => Filtro.IsFiltrarEmpresas;
            set
            {
                if (IsFiltrarEmpresas == value)
                    return;

                Filtro.IsFiltrarEmpresas = value;

                if (!value)
                    Filtro.IdsEmpresas.Clear();

                    IsBotoesDoFiltroVisiveis = true;
                    notify(nameof(IsFiltrarEmpresas));
            }
        }
            public bool IsFiltrarAnosAgricolas
            {
                get => Filtro.IsFiltrarAnosAgricolas;
                set
                {
                    if (IsFiltrarAnosAgricolas == value)
                        return;

                    Filtro.IsFiltrarAnosAgricolas = value;

                    if (!value)
                        Filtro.IdsAnosAgricolas.Clear();

                    IsBotoesDoFiltroVisiveis = true;
                    notify(nameof(IsFiltrarAnosAgricolas));
                }
            }
            public bool IsFiltrarCulturas
            {
                get => Filtro.IsFiltrarCulturas;
                set
                {
                    if (IsFiltrarCulturas == value)
                        return;

                    Filtro.IsFiltrarCulturas = value;

                    if (!value)
                        Filtro.IdsCulturas.Clear();

                    IsBotoesDoFiltroVisiveis = true;
                    notify(nameof(IsFiltrarCulturas));
                }
            }
            /// <summary>
            /// Unlike the other toggles, turning this off keeps Periodo, so re-enabling it reuses
            /// the last dates.
            /// </summary>
            public bool IsFiltrarPeriodo
            {
                get => Filtro.IsFiltrarPeriodo;
                set
                {
                    if (IsFiltrarPeriodo == value)
                        return;

                    Filtro.IsFiltrarPeriodo = value;

                    IsBotoesDoFiltroVisiveis = true;
                    notify(nameof(IsFiltrarPeriodo));
                }
            }

            /// <summary>
            /// Button label: empty when the filter is off, the placeholder "Empresas" when there
            /// are no ids, no companies loaded or no matches, and otherwise the first match. With
            /// three matches it shows the first name followed by " + 2". Names follow the order of
            /// Empresas, not the order they were selected.
            /// </summary>
            public string NomesDasEmpresas
            {
                get
                {
                    if (!Filtro.IsFiltrarEmpresas)
                        return string.Empty;

                    if (Filtro.IdsEmpresas == null || !Filtro.IdsEmpresas.Any() || Empresas == null || !Empresas.Any())
                        return "Empresas";


                    // Reading Empresas may load the cache and flash the wait cursor.
                    var nomes = Empresas.Where(f => Filtro.IdsEmpresas.Contains(f.Id)).Select(f => f.RazaoSocial).ToList();

                    if (!nomes.Any())
                        return "Empresas";
                    if (nomes.Count != 1)
                        return $"{nomes.First()} + {nomes.Count - 1}";
                    return nomes.First();
                }
            }

            /// <summary>
            /// Same label rules as NomesDasEmpresas, using AnoFormatado and the "Anos Agrícolas"
            /// placeholder.
            /// </summary>
            public string NomesDosAnosAgricolas
            {
                get
                {
                    if (!Filtro.IsFiltrarAnosAgricolas)
                        return string.Empty;

                    if (Filtro.IdsAnosAgricolas == null || !Filtro.IdsAnosAgricolas.Any() || AnosAgricolas == null || !AnosAgricolas.Any())
                        return "Anos Agrícolas";


                    var nomes = AnosAgricolas.Where(f => Filtro.IdsAnosAgricolas.Contains(f.Id)).Select(t => t.AnoFormatado).ToList();

                    if (!nomes.Any())
                        return "Anos Agrícolas";
                    if (nomes.Count != 1)
                        return $"{nomes.First()} + {nomes.Count - 1}";
                    return nomes.First();
                }
            }

            /// <summary>
            /// Same label rules, using culture names and the "Itens de estoque" placeholder.
            /// </summary>
            public string NomesDasCulturas
            {
                get
                {
                    if (!Filtro.IsFiltrarCulturas)
                        return string.Empty;

                    if (Filtro.IdsCulturas == null || !Filtro.IdsCulturas.Any() || Culturas == null || !Culturas.Any())
                        return "Itens de estoque";


                    var nomes = Culturas.Where(f => Filtro.IdsCulturas.Contains(f.Id)).Select(f => f.Nome).ToList();

                    if (!nomes.Any())
                        return "Itens de estoque";
                    if (nomes.Count != 1)
                        return $"{nomes.First()} + {nomes.Count - 1}";
                    return nomes.First();
                }
            }

            /// <summary>
            /// Shows the period's own description only while the period filter is on.
            /// </summary>
            public string Periodo => Filtro.IsFiltrarPeriodo ? Filtro.Periodo.Descricao : "Período";

            /// <summary>
            /// Loaded from EmpresaCache on first need. If loading throws, the error is shown, null
            /// is returned and the next access tries again.
            /// </summary>
            private List<DataTransfer.DTO.EmpresaDTO> Empresas
            {
                get
                {
                    if (empresas != null)
                        return empresas;

                    try
                    {
                        view.showWaitCursor();

                        empresas = Facilities.Caches.Cache.EmpresaCache.Empresas;
                    }
                    catch (Exception ex)
                    {
                        view.showMessage(ex);
                    }
                    finally
                    {
                        view.showDefaultCursor();
                    }
                    return empresas;
                }
            }

            /// <summary>
            /// Same lazy pattern as Empresas, backed by AnoAgricolaCache.
            /// </summary>
            private List<DataTransfer.DTO.AnoAgricolaDTO> AnosAgricolas
            {
                get
                {
                    if (anosAgricolas != null)
                        return anosAgricolas;

                    try
                    {
                        view.showWaitCursor();

                        anosAgricolas = Facilities.Caches.Cache.AnoAgricolaCache.AnosAgricolas;
                    }
                    catch (Exception ex)
                    {
                        view.showMessage(ex);
                    }
                    finally
                    {
                        view.showDefaultCursor();
                    }

                    return anosAgricolas;
                }
            }

            /// <summary>
            /// Same lazy pattern, backed by CacheLocal.Culturas.
            /// </summary>
            private List<DataTransfer.DTO.CulturaDTO> Culturas
            {
                get
                {
                    if (culturas != null)
                        return culturas;

                    try
                    {
                        view.showWaitCursor();

                        culturas = Facilities.Caches.CacheLocal.Culturas;
                    }
                    catch (Exception ex)
                    {
                        view.showMessage(ex);
                    }
                    finally
                    {
                        view.showDefaultCursor();
                    }
                    return culturas;
                }
            }

            /// <summary>
            /// Both permissions are checked through Login.PodeAcessar on every read. AtivaCustos
            /// and RemoveAtivacoes return without any message when theirs is false.
            /// </summary>
            public bool IsAtivacaoPermitida => Login.PodeAcessar(894);
            public bool IsExclusaoPermitida => Login.PodeAcessar(895);

            /// <summary>
            /// Rows bound to the grid. After carregaAtivacoes the last element is always the
            /// SumarioVM totals row, and SumarioVM relies on that position.
            /// </summary>
            public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();
        #endregion

            #region Construtor
            /// <summary>
            /// Only the tree is fetched here; the activation list stays empty until Atualiza or
            /// AplicaFiltro runs.
            /// </summary>
            public AtivacoesDeCustosViewModel(IAtivacoesDeCustosView view)
        {
            this.view = view;
            recuperaArvore();
        }
        #endregion

            #region Métodos
            /// <summary>
            /// Hands the property name to ExtendedBindingList.Sort with a descending direction.
            /// </summary>
            public void Ordena(string nomeDaPropriedade)
            { Itens.Sort(nomeDaPropriedade, ListSortDirection.Descending, 1); }
            /// <summary>
            /// Opens a multi-select dialog with the current ids pre-marked. A null result means the
            /// dialog was cancelled and the filter is untouched; otherwise the chosen ids replace
            /// the old ones.
            /// </summary>
            public void SelecionaEmpresas()
            {
                try
                {
                    view.showWaitCursor();

                    var selectableList = new ExtendedSelectableListFactory().Create(Empresas, Filtro.IdsEmpresas);

                    var indices = view.SelecionaMultiplosItens("Selecione as empresas desejadas", selectableList, Filtro.IdsEmpresas, true);

                    if (indices == null)
                        return;

                    // Written on the DTO directly, which bypasses the IsFiltrarEmpresas setter and
                    // its Clear, so the flag and the label are notified by hand.
                    Filtro.IsFiltrarEmpresas = true;
                    Filtro.IdsEmpresas = indices;

                    notify(nameof(IsFiltrarEmpresas));
                    notify(nameof(NomesDasEmpresas));
                    IsBotoesDoFiltroVisiveis = true;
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
            /// Same flow as SelecionaEmpresas, for agricultural years.
            /// </summary>
            public void SelecionaAnosAgricolas()
            {
                try
                {
                    view.showWaitCursor();

                    var selectableList = new ExtendedSelectableListFactory().Create(AnosAgricolas, Filtro.IdsAnosAgricolas);

                    var indices = view.SelecionaMultiplosItens("Selecione os anos desejados", selectableList, Filtro.IdsAnosAgricolas, true);

                    if (indices == null)
                        return;

                    Filtro.IsFiltrarAnosAgricolas = true;
                    Filtro.IdsAnosAgricolas = indices;

                    notify(nameof(IsFiltrarAnosAgricolas));
                    notify(nameof(NomesDosAnosAgricolas));
                    IsBotoesDoFiltroVisiveis = true;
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
            /// Same flow as SelecionaEmpresas, for cultures.
            /// </summary>
            public void SelecionaCulturas()
            {
                try
                {
                    view.showWaitCursor();

                    var selectableList = new ExtendedSelectableListFactory().Create(Culturas, Filtro.IdsCulturas);

                    var indices = view.SelecionaMultiplosItens("Selecione as culturas desejadas", selectableList, Filtro.IdsCulturas, true);

                    if (indices == null)
                        return;

                    Filtro.IsFiltrarCulturas = true;
                    Filtro.IdsCulturas = indices;

                    notify(nameof(IsFiltrarCulturas));
                    notify(nameof(NomesDasCulturas));
                    IsBotoesDoFiltroVisiveis = true;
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
            /// The view receives the current period object and returns false on cancel. No new
            /// period is assigned here, so any change must be made by the view on that object.
            /// </summary>
            public void SelecionaPeriodo()
            {
                try
                {
                    view.showWaitCursor();

                    if (!view.EditaPeriodo(Filtro.Periodo))
                        return;

                    Filtro.IsFiltrarPeriodo = true;
                    notify(nameof(IsFiltrarPeriodo));
                    notify(nameof(Periodo));
                    IsBotoesDoFiltroVisiveis = true;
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
            /// Reloads with the current ids and leaves the filter and its snapshot alone.
            /// </summary>
            public void Atualiza()
            {
                recuperaAtivacoes();
                carregaAtivacoes();
            }

            /// <summary>
            /// Hides the buttons, snapshots the filter, saves it as JSON in the preference and
            /// reloads. The reload reads IdAnoAgricola, IdCultura and IdEmpresa, not Filtro.
            /// </summary>
            public void AplicaFiltro()
            {
                try
                {
                    IsBotoesDoFiltroVisiveis = false;
                    // Taken before saving so that a later cancel returns to exactly what was
                    // applied.
                    cloneDoFiltro = Filtro.Clona();

                    Login.SetPreferencia("FiltroDeAtivacoesDeCustos", JsonConvert.SerializeObject(Filtro));

                    recuperaAtivacoes();
                    carregaAtivacoes();
                }
                catch (Exception ex)
                {
                    view.showMessage(ex);
                }
            }

            /// <summary>
            /// Hands the snapshot and the working filter to Copia. That works on the DTO directly,
            /// so none of the setters here fire, and every flag and label is notified by hand.
            /// </summary>
            public void CancelaFiltro()
            {
                IsBotoesDoFiltroVisiveis = false;

                DataTransfer.DTO.FiltroDeAtivacoesDeCustosDTO.Copia(cloneDoFiltro, Filtro);

                notify(nameof(IsFiltrarEmpresas));
                notify(nameof(IsFiltrarAnosAgricolas));
                notify(nameof(IsFiltrarCulturas));
                notify(nameof(IsFiltrarPeriodo));

                notify(nameof(NomesDasEmpresas));
                notify(nameof(NomesDosAnosAgricolas));
                notify(nameof(NomesDasCulturas));
                notify(nameof(Periodo));
            }

            /// <summary>
            /// Checks the permission, validates the indices against Itens.LastIndex and gathers the
            /// DTO behind each chosen row. Rows that already have an id go into
            /// IdsAtivacoesAExcluir, and every row also becomes a new command item.
            /// </summary>
            public void AtivaCustos(IEnumerable<int> indices)
            {
                try
                {
                    if (!IsAtivacaoPermitida)
                        return;
                    ValidadorDeIndices.Valida(indices, Itens.LastIndex);

                    var itens = indices.Select(i => Itens[i].Item).ToList();

                    var comando = new DataTransfer.DTO.ComandoDeAtivacaoDeCustosDTO
                    {
                        IdsAtivacoesAExcluir = itens.Where(i => i.Id > 0).Select(i => i.Id).ToList(),
                        Itens = new List<DataTransfer.DTO.ComandoDeAtivacaoDeCustosDTO.ItemDTO>()
                    };

                    foreach (var item in itens)
                    {
                        // The start is day 1 of the month of the date UltimoDiaDoMes returns, so
                        // each item covers one calendar month. If that date is day 30 of month 6,
                        // the period runs from day 1 to day 30 of month 6.
                        var dataDoBalanco = item.Mes.UltimoDiaDoMes(item.Ano);
                        var dataInicialDoBalanco = new DateTime(dataDoBalanco.Year, dataDoBalanco.Month, 1);

                        // The three ids come from the view model's current selection, not from the
                        // row, so every item in one command shares them.
                        var itemDoComando = new DataTransfer.DTO.ComandoDeAtivacaoDeCustosDTO.ItemDTO
                        {
                            IdAnoAgricola = IdAnoAgricola,
                            IdCultura = IdCultura,
                            IdEmpresa = IdEmpresa,
                            Periodo = new DataTransfer.DTO.BasicPeriodoDTO
                            {
                                DataInicial = dataInicialDoBalanco,
                                DataFinal = dataDoBalanco
                            }
                        };
                        comando.Itens.Add(itemDoComando);
                    }

                    // The view sends the command; false means nothing was done, so there is no
                    // reload.
                    var conseguiuComandar = view.ComandaAtivacao(comando);

                    if (!conseguiuComandar)
                        return;

                    recuperaAtivacoes();
                    carregaAtivacoes();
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
            /// Only rows with Id above zero are kept, which also drops the totals row because
            /// SumarioVM reports 0. If nothing is left, an info message is shown; otherwise the
            /// user confirms and the ids are posted.
            /// </summary>
            public void RemoveAtivacoes(IEnumerable<int> indices)
            {
                try
                {
                    if (!IsExclusaoPermitida)
                        return;
                    ValidadorDeIndices.Valida(indices, Itens.LastIndex);

                    var itens = indices.Select(i => Itens[i])
                                       .Where(i=> i.Id > 0)
                                       .ToArray();

                    var ids = itens.Select(i=> i.Id).ToArray();

                    if (!itens.Any())
                    {
                        view.showInfo("Nenhuma ativação a remover!");
                        return;
                    }

                    var consegueRemover = view.Confirma("Confirma a remoção das ativações selecionadas?");

                    if (!consegueRemover)
                        return;

                    // The wait cursor appears only after confirmation; finally restores the
                    // default cursor on every path, including the early returns.
                    view.showWaitCursor();

                    WebserviceClients.Rest.RestClient.Post("ContabilidadeGerencialAPI/AtivacoesDeCustosAgricolas/Remove", ids);


                    // The rows are updated locally instead of being reloaded. ItemVM reads
                    // straight from Item, so zeroing the DTO and resetting bindings refreshes both
                    // the rows and the recomputed totals.
                    foreach (var item in itens)
                    {
                        item.Item.Id = 0;
                        item.Item.ValorAtivado = 0;
                    }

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
            #endregion

            #region métodos privados
            /// <summary>
            /// Called once, from the constructor. A failure shows the error and leaves Arvore
            /// unchanged.
            /// </summary>
            private void recuperaArvore()
            {
                try
                {
                    view.showWaitCursor();

                    Arvore = WebserviceClients.Rest.RestClient.Get<DataTransfer.DTO.ArvoreDeAtivacoesDeCustosAgricolasDTO>("ContabilidadeGerencialAPI/AtivacoesDeCustosAgricolas/Arvore");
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
            /// If any of the three ids is zero, the result is an empty list and the server is not
            /// called. On failure, ativacoes keeps its previous value.
            /// </summary>
            private void recuperaAtivacoes()
            {
                try
                {
                    view.showWaitCursor();

                    if (IdAnoAgricola == 0 || IdCultura == 0 || IdEmpresa == 0)
                       ativacoes = new DataTransfer.DTO.AtivacoesDeCustosDTO { Itens = new List<DataTransfer.DTO.AtivacoesDeCustosDTO.ItemDTO>() };
                    else
                        ativacoes = WebserviceClients.Rest.RestClient.Get<DataTransfer.DTO.AtivacoesDeCustosDTO>("ContabilidadeGerencialAPI/AtivacoesDeCustosAgricolas/Ativacoes", IdAnoAgricola, IdCultura, IdEmpresa);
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
            /// List events are suspended while the list is rebuilt, so the grid gets a single reset
            /// instead of one event per row.
            /// </summary>
            private void carregaAtivacoes()
            {
                try
                {
                    view.showWaitCursor();

                    Itens.RaiseListChangedEvents = false;
                    Itens.ClearAll();

                    foreach (var itemDoModel in ativacoes.Itens)
                        Itens.AddItem(new ItemVM(itemDoModel));

                    // Appended after every data row, because SumarioVM treats the last element as
                    // itself.
                    Itens.AddItem(new SumarioVM(Itens));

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
            #endregion

            /// <summary>
            /// Grid row over one activation DTO. The virtual properties read Item on each access,
            /// so changes to the DTO appear after a bindings reset. The parameterless constructor
            /// leaves Item null for SumarioVM.
            /// </summary>
            public class ItemVM : VmBase
            {
                public DataTransfer.DTO.AtivacoesDeCustosDTO.ItemDTO Item { get; }

                public virtual int Id => Item.Id;
                public virtual DateTime? DataDoBalanco => Item.Mes.UltimoDiaDoMes(Item.Ano);

                public virtual decimal ValorDosCustos => Item.ValorDosCustos;
                public virtual decimal ValorAtivado => Item.ValorAtivado;


                public ItemVM() { }
                public ItemVM(DataTransfer.DTO.AtivacoesDeCustosDTO.ItemDTO item) { Item = item; }
            }

            /// <summary>
            /// Totals row that sums all rows except the last one. For rows with costs 100 and 250
            /// it shows 350. Its Id of 0 keeps it out of removal, and its date is null.
            /// </summary>
            public class SumarioVM : ItemVM
            {
                private readonly ExtendedBindingList<ItemVM> itens;

                /// <summary>
                /// Recomputed on every read, and it assumes this row is the last element of the
                /// list.
                /// </summary>
                private IEnumerable<ItemVM> itensSemSumario => itens.Take(itens.Count - 1);
                public override int Id => 0;
                public override DateTime? DataDoBalanco => null;

                public override decimal ValorDosCustos => itensSemSumario.Sum(i => i.ValorDosCustos);

                public override decimal ValorAtivado => itensSemSumario.Sum(i => i.ValorAtivado);

                public SumarioVM(ExtendedBindingList<ItemVM> itens) { this.itens = itens; }
            }
        }
}
