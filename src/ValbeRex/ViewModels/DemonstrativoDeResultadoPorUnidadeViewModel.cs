/*
 * Loads a result statement broken down by business unit and exposes it, with its filter, to a view
 * for display in a grid. The constructor refreshes the caches and builds the filter from saved
 * user preferences, but loads no data. Atualiza, Filtra and the projection toggle each call
 * recuperaDemonstrativo (which posts the filter to a REST endpoint) and then carregaDemonstrativo
 * (which wraps each returned row in a Detalhe). The filtro and demonstrativo fields are shared by
 * all of these steps, and demonstrativo stays null until the first fetch. ConsultaRazao turns the
 * current filter and a selected analytic row into a ledger query for the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DataTransfer.DTO;
using Facilities.Caches;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using Newtonsoft.Json;
using Facilities.classes;
using static Facilities.Caches.Cache;
using Infra.TypeExtension;
using WebserviceClients.Rest;

namespace ValbeRex.ViewModels
{
    public class DemonstrativoDeResultadoPorUnidadeViewModel : VmBase
    {
        /// <summary>
        /// Every message, cursor change, dialog and ledger display goes through this view.
        /// </summary>
        private readonly IDemonstrativoDeResultadoPorUnidadeView view;
        /// <summary>
        /// Current filter, persisted as JSON under one preference key. Filtra copies edits into
        /// this same instance rather than replacing it.
        /// </summary>
        private FiltroDoDemonstrativoDeResultadoPorUnidadeDTO filtro;
        /// <summary>
        /// Last statement fetched from the server. After a failed request it holds empty lists; it
        /// is null before the first fetch.
        /// </summary>
        private DemonstrativoDeResultadoPorUnidadeDTO demonstrativo;

        /// <summary>
        /// Shown only when the system parameter cache reports the agricultural vertical.
        /// </summary>
        public bool IsPainelDeProjecaoDeResultadosVisible => ParametroDeSistemaCache.IsVerticalAgricola;

        /// <summary>
        /// Reads demonstrativo directly, so it throws if read before recuperaDemonstrativo has run.
        /// </summary>
        public List<DemonstrativoDeResultadoPorUnidadeDTO.Unidade> Intervalos => demonstrativo.Unidades;

        public bool IsIncluirProjecaoDeResultadosAgricolas
        {
            get => filtro.IsIncluirProjecaoDeResultadosAgricolas;
            set
            {
                // The guard stops a binding that writes back the same value from starting another
                // fetch.
                if (IsIncluirProjecaoDeResultadosAgricolas == value) return;
                filtro.IsIncluirProjecaoDeResultadosAgricolas = value;
                // Turning the flag on goes through scenario selection, which may turn it off
                // again. Turning it off just reloads without the projection.
                if (filtro.IsIncluirProjecaoDeResultadosAgricolas)
                    incluiProjecaoDeResultado();
                else
                {
                    recuperaDemonstrativo();
                    carregaDemonstrativo();
                }
            }
        }

        public string NomesDasEmpresas
        {
            get
            {
                // Equal counts are treated as "all selected". For example, 3 ids against 3 cached
                // companies gives "Todas" without comparing the ids themselves.
                if (filtro.IdsEmpresas.Count == EmpresaCache.Empresas.Count)
                    return "Todas";

                // Otherwise lists the names of cached companies whose id is in the filter, one per
                // line. Ids that are not in the cache are dropped.
                return EmpresaCache.Empresas
                    .Where(e => filtro.IdsEmpresas.Contains(e.Id))
                    .Select(e => e.Nome)
                    .ToList()
                    .FromList("\n");
            }
        }

        public string NomesDasUnidadesDeNegocio
        {
            get
            {
                // Same rule as for companies. Default ids come from UnidadesFilhas while this
                // compares against Unidades, so a default selection shows "Todas" only when both
                // counts match.
                if (filtro.IdsUnidadesDeNegocio.Count == UnidadeDeNegocioCache.Unidades.Count)
                    return "Todas";

                return UnidadeDeNegocioCache.Unidades
                    .Where(u => filtro.IdsUnidadesDeNegocio.Contains(u.Id))
                    .Select(u => u.Nome)
                    .ToList()
                    .FromList("\n");
            }
        }

        public string NomeDaMoeda
        {
            get
            {
                var moeda = MoedaCache.Consulta(filtro.IdMoeda);

                // Null when the currency id is not in the cache.
                return moeda?.Nome;
            }
        }
        public string DescricaoDoPeriodo
        {
            get
            {
                // Any scope text other than the two literal cases gives an empty description.
                switch (filtro.Abrangencia)
                {
                    case "Ano agrícola":
                        var anoAgricola = AnoAgricolaCache.Consulta(filtro.IdAnoAgricola);
                        // Empty when the year id (for example the default 0) is not found in the
                        // cache.
                        return anoAgricola != null ? anoAgricola.AnoFormatado : string.Empty;
                    case "Período":
                        PeriodoDTO periodo = new PeriodoDTO(filtro.DataInicial, filtro.DataFinal);
                        return periodo.Descricao;
                    default:
                        return string.Empty;
                }
            }
        }
        /// <summary>
        /// A new dictionary is built on every read, so it always reflects the current filter and
        /// caches.
        /// </summary>
        public Dictionary<string, string> DescricoesDosFiltros => new Dictionary<string, string>
        {
            { "Período:", DescricaoDoPeriodo },
            { "Regime:", filtro.Regime },
            { "Empresas:", NomesDasEmpresas },
            { "Moeda:", NomeDaMoeda },
        };

        /// <summary>
        /// Highest account level in the cache. Rows at this level count as analytic for
        /// ConsultaRazao and get the deepest indent in NomeConta.
        /// </summary>
        public int GrauAnalitico => ContaContabilCache.MaiorGrau;

        /// <summary>
        /// A single list instance bound once; carregaDemonstrativo clears and refills it in place.
        /// </summary>
        public ExtendedBindingList<Detalhe> Detalhes { get; } = new ExtendedBindingList<Detalhe>();

        public DemonstrativoDeResultadoPorUnidadeViewModel(IDemonstrativoDeResultadoPorUnidadeView view)
        {
            this.view = view;
            // The caches must be fresh before inicializaFiltro, because its defaults read the
            // company and unit lists.
            Cache.Atualiza(new List<CacheBase> { EmpresaCache, UnidadeDeNegocioCache, AnoAgricolaCache });
            inicializaFiltro();
        }

        public void Atualiza()
        {
            // Refreshing again keeps names and descriptions in line with current cache contents
            // before reloading.
            Cache.Atualiza(new List<CacheBase> { EmpresaCache, UnidadeDeNegocioCache, AnoAgricolaCache });
            recuperaDemonstrativo();
            carregaDemonstrativo();
        }
        public void Filtra()
        {
            try
            {
                // Editing a clone means a cancelled dialog leaves the active filter untouched.
                var filtro = this.filtro.Clona();
                if (view.EditaFiltro(filtro) == false) return;
                FiltroDoDemonstrativoDeResultadoPorUnidadeDTO.Copia(filtro, this.filtro);
                // Saved before reloading, so the preference is kept even if the fetch fails (that
                // failure is caught inside recuperaDemonstrativo).
                var filtroAsString = JsonConvert.SerializeObject(this.filtro);
                Login.SetPreferencia(@"DemonstrativoDeResultadoPorUnidadeFiltro", filtroAsString);
                Atualiza();
            }
            catch (Exception eroo)
            {
                view.showMessage(eroo);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        public void ConsultaRazao(int indice)
        {
            try
            {
                // The ArgumentOutOfRangeException catch below silently ignores an index outside
                // the rows, such as -1 when nothing is selected.
                var detalhe = Detalhes[indice];
                // Only rows at the deepest level qualify. For example, with GrauAnalitico 5, a row
                // of Grau 4 gets the info message.
                if (detalhe.Grau < GrauAnalitico)
                {
                    view.showInfo("Para esta operação selecione apenas contas analíticas!");
                    return;
                }
                // Any regime text other than exactly "Competência" takes the cash-basis route.
                if (filtro.Regime == "Competência")
                {
                    consultaRazaoRegimeDeCompetencia(detalhe.IdConta);
                }
                else 
                {
                    consultaRazaoRegimeDeCaixa(detalhe.IdConta, detalhe.NomeConta);
                }
                
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        private void inicializaFiltro()
        {
            // A saved JSON filter takes precedence over the separate per-field preference keys.
            var filtroAsString = Login.GetPreferencia(@"DemonstrativoDeResultadoPorUnidadeFiltro", null);
            if (filtroAsString != null)
            {
                filtro = JsonConvert.DeserializeObject<FiltroDoDemonstrativoDeResultadoPorUnidadeDTO>(filtroAsString);
                // A JSON filter without id lists falls back to the separate keys, and then to all
                // companies or all child units.
                filtro.IdsEmpresas = filtro.IdsEmpresas ?? Login.GetPreferenciaAsIntList(@"DemonstrativoDeResultadoPorUnidadeIdsEmpresas",
                    EmpresaCache.Empresas.Select(e => e.Id).ToList());
                filtro.IdsUnidadesDeNegocio = filtro.IdsUnidadesDeNegocio ?? Login.GetPreferenciaAsIntList(@"DemonstrativoDeResultadoPorUnidadeIdsUnidadesDeNegocio",
                    UnidadeDeNegocioCache.UnidadesFilhas.Select(e => e.Id).ToList());
            }
            else
            {
                // With no saved JSON, each field is read from its own key or a default. The
                // currency is fixed at 1, projection starts off, and the default period runs from
                // 30 days ago to today.
                filtro = new FiltroDoDemonstrativoDeResultadoPorUnidadeDTO
                {
                    Abrangencia = Login.GetPreferencia(@"DemonstrativoDeResultadoPorUnidadeAbrangencia", "Período"),
                    CriterioDeApuracao = Login.GetPreferencia(@"DemonstrativoDeResultadoPorUnidadeCriterioDeApuracao", "Custos de Produção"),
                    DataInicial = Login.GetPreferenciaAsDateTime(@"DemonstrativoDeResultadoPorUnidadeDataInicial", DateTime.Today.AddDays(-30)),
                    DataFinal = Login.GetPreferenciaAsDateTime(@"DemonstrativoDeResultadoPorUnidadeDataFinal", DateTime.Today),
                    Grau = Login.GetPreferencia(@"DemonstrativoDeResultadoPorUnidadeGrau", "Analítico"),
                    IdMoeda = 1,
                    IdAnoAgricola = Login.GetPreferenciaAsInt(@"DemonstrativoDeResultadoPorUnidadeIdAnoAgricola", 0),
                    IsIncluirPrevisoes = Login.GetPreferenciaAsBool(@"DemonstrativoDeResultadoPorUnidadeIncluirPrevisoes", false),
                    IsIncluirProjecaoDeResultadosAgricolas = false,
                    Ordem = Login.GetPreferencia(@"DemonstrativoDeResultadoPorUnidadeOrdem", "Classificação"),
                    Regime = Login.GetPreferencia(@"DemonstrativoDeResultadoPorUnidadeRegime", "Competência"),
                    IdsEmpresas = Login.GetPreferenciaAsIntList(@"DemonstrativoDeResultadoPorUnidadeIdsEmpresas",
                        EmpresaCache.Empresas.Select(e => e.Id).ToList()),
                    IdsUnidadesDeNegocio = Login.GetPreferenciaAsIntList(@"DemonstrativoDeResultadoPorUnidadeIdsUnidadesDeNegocio",
                        UnidadeDeNegocioCache.UnidadesFilhas.Select(e => e.Id).ToList())
                };
                // Storing the built filter means the next start takes the JSON path.
                filtroAsString = JsonConvert.SerializeObject(filtro);
                Login.SetPreferencia(@"DemonstrativoDeResultadoPorUnidadeFiltro", filtroAsString);
            }
        }
        private void recuperaDemonstrativo()
        {
            try
            {
                // The wait cursor is reset in finally on both success and failure.
                view.showWaitCursor();
                // The filter is serialized as the POST body and the response is deserialized into
                // the statement DTO.
                demonstrativo = RestClient.Post<DemonstrativoDeResultadoPorUnidadeDTO>("ContabilidadeGerencialAPI/DemonstrativoDeResultadoPorUnidade/Gera", filtro);
            }
            catch (Exception eroo)
            {
                // Empty lists let carregaDemonstrativo and Intervalos run normally after a failed
                // request.
                demonstrativo = new DemonstrativoDeResultadoPorUnidadeDTO { Detalhes = new List<DemonstrativoDeResultadoPorUnidadeDTO.Detalhe>(), Unidades = new List<DemonstrativoDeResultadoPorUnidadeDTO.Unidade>() };
                view.showMessage(eroo);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        private void carregaDemonstrativo()
        {
            try
            {
                // Per-item notifications are suppressed during the bulk refill; the single
                // ResetBindings below then refreshes bound controls once.
                Detalhes.RaiseListChangedEvents = false;
                Detalhes.ClearAll();
                foreach (var detalhe in demonstrativo.Detalhes)
                {
                    Detalhes.AddItem(new Detalhe(detalhe, this));
                }

                Detalhes.RaiseListChangedEvents = true;
                // Columns are rebuilt after the new rows are in place and before bindings reset,
                // so the grid sees matching columns when it redraws.
                view.CriaColunas();
                Detalhes.ResetBindings();
            }
            catch (Exception eroo)
            {
                view.showMessage(eroo);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        private void incluiProjecaoDeResultado()
        {
            try
            {
                // The current scenario id is passed in. A null result means the user cancelled.
                var idCenario = view.SelecionaCenarioDeProjecao(filtro.IdCenario);
                if (idCenario == null)
                {
                    // Writing the field directly bypasses the property setter and its reload. The
                    // notify call lets the bound control uncheck itself.
                    filtro.IsIncluirProjecaoDeResultadosAgricolas = false;
                    notify(nameof(IsIncluirProjecaoDeResultadosAgricolas));
                    return;
                }
                filtro.IdCenario = idCenario.Value;
                recuperaDemonstrativo();
                carregaDemonstrativo();
            }
            catch (Exception eroo)
            {
                view.showMessage(eroo);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        private void consultaRazaoRegimeDeCompetencia(int idConta)
        {
            // With "Período" scope the dates are applied and no years are sent. Otherwise the
            // dates are flagged off and only the selected year is sent; for example, IdAnoAgricola
            // 7 gives IdsAnosAgricolas [7].
            FiltroDoRazaoContabilDTO filtroRazao = new FiltroDoRazaoContabilDTO
            {
                IsCalcularSaldoInicialDoAnoAgricola = false,
                IdsCentrosDeCustos = new List<int>(),
                ConsiderarSaldoInicial = true,
                IdContaContabil = idConta,
                ConsiderarDataInicial = filtro.Abrangencia == "Período",
                ConsiderarDataFinal = filtro.Abrangencia == "Período",
                DataFinal = filtro.DataFinal,
                DataInicial = filtro.DataInicial,
                IdsAnosAgricolas = filtro.Abrangencia == "Período" ? new List<int>() : new List<int> { filtro.IdAnoAgricola },
                IncluirPrevisoes = filtro.IsIncluirPrevisoes,
                IdsEmpresas = filtro.IdsEmpresas,
                IdsUnidadesDeNegocios = filtro.IdsUnidadesDeNegocio,
                IncluirLancamentosSemUnidadeDefinida = false
            };
            view.ApresentaRazaoRegimeDeCompetencia(filtroRazao);
        }
        private void consultaRazaoRegimeDeCaixa(int idConta, string nomeDaConta)
        {
            // The cash-basis query uses the same scope rule and also passes the row's display name
            // as ContaDoDRE. It sets no opening-balance or forecast options.
            FiltroDoRazaoRegimeDeCaixaDTO filtroRazao = new FiltroDoRazaoRegimeDeCaixaDTO
            {
                IdContaContabil = idConta,
                ContaDoDRE = nomeDaConta,
                ConsiderarDataInicial = filtro.Abrangencia == "Período",
                ConsiderarDataFinal = filtro.Abrangencia == "Período",
                DataFinal = filtro.DataFinal,
                DataInicial = filtro.DataInicial,
                IdsAnosAgricolas = filtro.Abrangencia == "Período" ? new List<int>() : new List<int> { filtro.IdAnoAgricola },
                IdsEmpresas = filtro.IdsEmpresas,
                IdsUnidadesDeNegocios = filtro.IdsUnidadesDeNegocio,
                IncluirLancamentosSemUnidadeDefinida = false
            };
            view.ApresentaRazaoRegimeDeCaixa(filtroRazao);
        }

        /// <summary>
        /// Bindable grid row that reads every value through to the wrapped DTO at access time.
        /// </summary>
        public class Detalhe : INotifyPropertyChanged
        {
            private readonly DemonstrativoDeResultadoPorUnidadeDTO.Detalhe detalhe;
            private readonly DemonstrativoDeResultadoPorUnidadeViewModel viewModel;

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// A null DTO yields 0 here, while IsGrupo and NomeConta read the DTO without a null
            /// check.
            /// </summary>
            public int IdConta => detalhe?.IdConta ?? 0;
            public int Grau => detalhe?.Grau ?? 0;
            public bool IsGrupo => detalhe.Grau == 0;
            public string NomeConta
            {
                get
                {
                    // Indentation by level. With GrauAnalitico 4, Grau 4 gets 12 spaces, Grau 3
                    // gets 6 and shallower levels get none.
                    if (Grau == viewModel.GrauAnalitico) return new string(' ', 12) + detalhe.NomeConta;
                    if (Grau == viewModel.GrauAnalitico - 1) return new string(' ', 6) + detalhe.NomeConta;
                    return detalhe.NomeConta;
                }
            }
            /// <summary>
            /// A zero code is shown as an empty cell.
            /// </summary>
            public int? CodigoConta => detalhe.CodigoConta == 0 ? null : detalhe.CodigoConta;
            /// <summary>
            /// ValorNN indexes Valores[NN], so Valores must have more than NN entries for that
            /// property to be read without an exception.
            /// </summary>
            public decimal? Valor00 => detalhe?.Valores[0];
            public decimal? Valor01 => detalhe?.Valores[1];
            public decimal? Valor02 => detalhe?.Valores[2];
            public decimal? Valor03 => detalhe?.Valores[3];
            public decimal? Valor04 => detalhe?.Valores[4];
            public decimal? Valor05 => detalhe?.Valores[5];
            public decimal? Valor06 => detalhe?.Valores[6];
            public decimal? Valor07 => detalhe?.Valores[7];
            public decimal? Valor08 => detalhe?.Valores[8];
            public decimal? Valor09 => detalhe?.Valores[9];
            public decimal? Valor10 => detalhe?.Valores[10];
            public decimal? Valor11 => detalhe?.Valores[11];
            public decimal? Valor12 => detalhe?.Valores[12];
            public decimal? Valor13 => detalhe?.Valores[13];
            public decimal? Valor14 => detalhe?.Valores[14];
            public decimal? Valor15 => detalhe?.Valores[15];
            public decimal? Valor16 => detalhe?.Valores[16];
            public decimal? Valor17 => detalhe?.Valores[17];
            public decimal? Valor18 => detalhe?.Valores[18];
            public decimal? Valor19 => detalhe?.Valores[19];
            public decimal? Valor20 => detalhe?.Valores[20];
            public decimal? Valor21 => detalhe?.Valores[21];
            public decimal? Valor22 => detalhe?.Valores[22];
            public decimal? Valor23 => detalhe?.Valores[23];
            public decimal? Valor24 => detalhe?.Valores[24];
            public decimal? Valor25 => detalhe?.Valores[25];
            public decimal? Valor26 => detalhe?.Valores[26];
            public decimal? Valor27 => detalhe?.Valores[27];
            public decimal? Valor28 => detalhe?.Valores[28];
            public decimal? Valor29 => detalhe?.Valores[29];
            public decimal? Valor30 => detalhe?.Valores[30];
            public decimal? Valor31 => detalhe?.Valores[31];
            public decimal? Valor32 => detalhe?.Valores[32];
            public decimal? Valor33 => detalhe?.Valores[33];
            public decimal? Valor34 => detalhe?.Valores[34];
            public decimal? Valor35 => detalhe?.Valores[35];
            public decimal? Valor36 => detalhe?.Valores[36];
            public decimal? Valor37 => detalhe?.Valores[37];
            public decimal? Valor38 => detalhe?.Valores[38];
            public decimal? Valor39 => detalhe?.Valores[39];
            public decimal? Valor40 => detalhe?.Valores[40];
            public decimal? Valor41 => detalhe?.Valores[41];
            public decimal? Valor42 => detalhe?.Valores[42];
            public decimal? Valor43 => detalhe?.Valores[43];
            public decimal? Valor44 => detalhe?.Valores[44];
            public decimal? Valor45 => detalhe?.Valores[45];
            public decimal? Valor46 => detalhe?.Valores[46];
            public decimal? Valor47 => detalhe?.Valores[47];
            public decimal? Valor48 => detalhe?.Valores[48];
            public decimal? Valor49 => detalhe?.Valores[49];
            public decimal? Valor50 => detalhe?.Valores[50];
            public decimal? Valor51 => detalhe?.Valores[51];
            public decimal? Valor52 => detalhe?.Valores[52];
            public decimal? Valor53 => detalhe?.Valores[53];
            public decimal? Valor54 => detalhe?.Valores[54];
            public decimal? Valor55 => detalhe?.Valores[55];
            public decimal? Valor56 => detalhe?.Valores[56];
            public decimal? Valor57 => detalhe?.Valores[57];
            public decimal? Valor58 => detalhe?.Valores[58];
            public decimal? Valor59 => detalhe?.Valores[59];
            public decimal? ValorTotal => detalhe?.ValorTotal;

            /// <summary>
            /// The view model reference is kept so NomeConta can read the current GrauAnalitico.
            /// </summary>
            public Detalhe(DemonstrativoDeResultadoPorUnidadeDTO.Detalhe detalhe, DemonstrativoDeResultadoPorUnidadeViewModel viewModel)
            {
                this.detalhe = detalhe;
                this.viewModel = viewModel;
            }
        }
    }
}
