/*
 * View model for an agricultural cost report. It builds a filter, either from a saved JSON
 * preference or from defaults taken from the agricultural year's first crop and that crop's cost
 * centers. It posts the filter to a REST endpoint and flattens the returned groups into the bound
 * Detalhes list. Filter edits happen on a clone and are copied back only when the view confirms
 * them; the filter is then saved as a preference. recuperaDemonstrativo then runs before
 * carregaDemonstrativo, because the second reads the Custos value the first assigns. ConsultaRazao
 * turns a selected row plus the current filter into a ledger query, and errors are reported
 * through the view rather than thrown.
 */
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using Infra.Type;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients;
using WebserviceClients.Rest;
using Services = WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    public class CustosAgricolasViewModel : VmBase
    {
        private readonly Interfaces.ICustosAgricolasView view;
        private FiltroDeCustosAgricolasDTO filtro;

        private CustosAgricolasDTO custos;
        /// <summary>
        /// The setter skips the update when Object.Equals reports no change. It then raises
        /// notifications for every property that reads custos, because those properties have no
        /// backing fields of their own.
        /// </summary>
        public CustosAgricolasDTO Custos { get { return custos; } 
            set  { 
                if (Object.Equals(custos, value)) { return; }
                custos = value;
                OnPropertyChanged("AnoFormatado");
                OnPropertyChanged("DescricoesDosFiltros");
                OnPropertyChanged("NomeDaCultura");
                OnPropertyChanged("Area");
                OnPropertyChanged("Producao");
                OnPropertyChanged("CentrosDeCustos");
                OnPropertyChanged("Custos");
            }
        }
        /// <summary>
        /// These getters read custos directly, so they must not be read before a report has been
        /// loaded; the constructor loads none.
        /// </summary>
        public string AnoFormatado { get { return custos.AnoFormatado; } }
        public string NomeDaCultura { get { return custos.NomeDaCultura; } }
        /// <summary>
        /// The format uses the current culture's separators; for example, 1234.5 with unit "ha"
        /// becomes "1,234.50 ha" under a culture that groups with commas.
        /// </summary>
        public string Area { get { return $"{custos.Area:#,##0.00} {custos.UnidadeDeArea}"; } }
        public string Producao { get { return $"{custos.Producao:#,##0.00} {custos.UnidadeDeProduto}"; } }
        public string CentrosDeCustos { get { return custos.CentrosDeCustos; } }
        /// <summary>
        /// This comes from the filter, not from the loaded report, so it reflects the last
        /// confirmed filter.
        /// </summary>
        public int IdAnoAgricola { get { return filtro.IdAnoAgricola; }  }
        public bool ValorAtivadoVisivel { get { return Cache.ParametroDeSistemaCache.ValorDeParametro("VERTICAL") == "Agrícola"; } }
        public bool AtivacaoPermitida { get { return Login.PodeAcessar((int)Enums.SistemaAcao.ContabilidadeGerencialRelatoriosAtivacaoDeCustosPermitido); } }
        public bool ExclusaoDeAtivacaoPermitida { get { return Login.PodeAcessar((int)Enums.SistemaAcao.ContabilidadeGerencialRelatoriosExclusaoAtivacaoDeCustosPermitido); } }

        /// <summary>
        /// A new dictionary is built on every read, from label text to the formatted values above.
        /// </summary>
        public Dictionary<string, string> DescricoesDosFiltros
        {
            get
            {
                return new Dictionary<string, string>()
                {
                    { "Ano:", AnoFormatado},
                    { "Cultura:", NomeDaCultura },
                    { "Área:", Area },
                    { "Produção:", Producao },
                    { "Centros de custos:", CentrosDeCustos }
                };
            }
        }

        /// <summary>
        /// Rebuilt from Custos by carregaDemonstrativo; row positions are the indexes ConsultaRazao
        /// receives.
        /// </summary>
        public ExtendedBindingList<Detalhe> Detalhes { get; } = new ExtendedBindingList<Detalhe>();

        /// <summary>
        /// Only the filter is prepared here; the report is first fetched by Filtra or Atualiza.
        /// </summary>
        public CustosAgricolasViewModel(Interfaces.ICustosAgricolasView view)
        {
            this.view = view;
            inicializaFiltro();
        }

        public void Filtra()
        {
            try
            {
                // Editing a clone leaves filtro untouched if the user cancels.
                FiltroDeCustosAgricolasDTO f = filtro.Clona();
                if (!view.EditaFiltro(f))
                {
                    return; 
                }
                FiltroDeCustosAgricolasDTO.Copia(f, filtro);
                // The filter is persisted before the fetch, so it is saved even if the request
                // then fails.
                Login.SetPreferencia("CustosAgricolasFiltro", JsonConvert.SerializeObject(filtro));
                recuperaDemonstrativo();
                carregaDemonstrativo();
            }
            catch(Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void Atualiza()
        {
            // This call is outside any try block, so exceptions from the cache refresh reach the
            // caller; the two calls after it handle their own errors.
            Cache.Atualiza(new List<CacheBase>() { Cache.EmpresaCache, Cache.AnoAgricolaCache });
            recuperaDemonstrativo();
            carregaDemonstrativo();
        }

        public void ConsultaRazao(int indice)
        {
            try
            {

                // An invalid index, such as one for no selection, raises
                // ArgumentOutOfRangeException, which the catch below turns into a prompt to select
                // an account.
                Detalhe det = Detalhes[indice];
                // Rows with Grau 0 or 1 are treated as synthetic accounts; Detalhe.CodigoReduzido
                // likewise shows a code only from Grau 2 up.
                if (det.Grau < 2)
                {
                    view.showInfo("Operação não disponível para contas sintéticas!");
                    return;
                }
                // The ledger query covers one agricultural year, the report's cost centers and
                // every company in the cache, and passes an empty business-unit list.
                FiltroDoRazaoContabilDTO f = new FiltroDoRazaoContabilDTO()
                {
                    IsCalcularSaldoInicialDoAnoAgricola = false,
                    ConsiderarSaldoInicial = true,
                    IdsUnidadesDeNegocios = new List<int>(),
                    IdContaContabil = det.IdConta,
                    ConsiderarDataFinal = false,
                    ConsiderarDataInicial = false,
                    IncluirPrevisoes = false,
                    IdsCentrosDeCustos = filtro.IdsCentrosDeCustos,
                    IdsAnosAgricolas = new List<int>() { IdAnoAgricola },
                    IdsEmpresas = Cache.EmpresaCache.Empresas.Select(empresa => empresa.Id).ToList()
                };
                view.ApresentaRazao(f);
            }
            catch (Exception ex)
            {
                if (ex is ArgumentOutOfRangeException)
                {
                    view.showMessage("Selecione uma conta!");
                }
                else
                {
                    view.showMessage(ex);
                }                
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void inicializaFiltro()
        {
            try
            {
                // A null default means no filter has been saved yet.
                string preferencia = Login.GetPreferencia("CustosAgricolasFiltro", null);
                if (preferencia != null)
                {
                    filtro = JsonConvert.DeserializeObject<FiltroDeCustosAgricolasDTO>(preferencia);
                }
                else
                {
                    // The year comes from the "ID_ANO_AGRICOLA" preference, falling back to the
                    // cache's current agricultural year.
                    int anoAgricola = Login.GetPreferenciaAsInt("ID_ANO_AGRICOLA", Facilities.Caches.Cache.AnoAgricolaCache.AnoAgricolaAtual.Id);
                    // The first crop of that year is used, or 0 when the year has no crops.
                    int idCultura = Services.PlanejamentoAgricola.ListaCulturasDoAnoAgricola(Login.SessionId, anoAgricola).ToList().FirstOrDefault()?.Id ?? 0;
                    // By default every cost center linked to that crop and year is selected.
                    List<Domain.entity.CentroDeCusto> centrosDeaCustos = Services.ContabilidadeGerencial.ListaCentrosDeCustosPorCulturaEAno(Login.SessionId, idCultura, anoAgricola).ToList();
                    filtro = new FiltroDeCustosAgricolasDTO()
                    {
                        IncluirContasSemMovimentacao = false,
                        Ordem = "Valor total",
                        CriterioDeApuracao = "Custos e despesas",
                        CriterioDeCalculoDaProducao = "Produção estimada",
                        Hierarquia = "Com hierarquia",
                        IdAnoAgricola = anoAgricola,
                        IdCultura = idCultura,
                        IdMoeda = 1,
                        IdsCentrosDeCustos = centrosDeaCustos.Select(c => c.Id).ToList()
                    };
                    // Saving the defaults makes the next start take the JSON branch above.
                    Login.SetPreferencia("CustosAgricolasFiltro", JsonConvert.SerializeObject(filtro));
                }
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

        private void recuperaDemonstrativo()
        {
            try
            {
                view.showWaitCursor();
                // Assigning through the property fires the change notifications. If the request
                // throws, Custos keeps its previous value and carregaDemonstrativo rebuilds from
                // that.
                Custos = RestClient.Post<CustosAgricolasDTO>("ContabilidadeGerencialAPI/ConsultaCustosAgricolas", filtro);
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
        /// Each group adds one row; its sub-items add a row only with "Com hierarquia", while their
        /// leaf items are always added. For example, one group with 2 sub-items of 3 accounts each
        /// yields 9 rows with the hierarchy and 7 without.
        /// </summary>
        private void carregaDemonstrativo()
        {
            try
            {
                Detalhes.ClearAll();
                foreach(CustosAgricolasDTO.Item g in Custos.Grupos)
                {
                    Detalhes.AddItem(new Detalhe(g));
                    foreach(CustosAgricolasDTO.Item gi in g.Itens)
                    {
                        if(filtro.Hierarquia == "Com hierarquia")
                        {
                            Detalhes.AddItem(new Detalhe(gi));
                        }                        
                        foreach (CustosAgricolasDTO.Item c in gi.Itens)
                        {
                            Detalhes.AddItem(new Detalhe(c));
                        }
                    }
                }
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
        /// A read-only row that wraps one report item for grid binding.
        /// </summary>
        public class Detalhe
        {
            private readonly CustosAgricolasDTO.Item item;
            public int IdConta { get { return item.IdConta; } }
            public int Grau { get { return item.Grau; } }
            public int? CodigoReduzido { get { return item.Grau >= 2 ? item.CodigoReduzido: (int?)null; } }
            public string Natureza { get { return item.Natureza; } }
            public string GrupoDeOrcamentoAgricola { get { return item.GrupoDeOrcamentoAgricola; } }
            /// <summary>
            /// Indentation is 8 spaces per Grau level, so a Grau 2 account is prefixed with 16
            /// spaces.
            /// </summary>
            public string NomeConta { get { return new String(' ', item.Grau * 8) + item.NomeConta; } }
            public decimal ValorTotal { get { return item.ValorTotal; } }
            public decimal ValorPorUnidadeDeArea { get { return item.ValorPorUnidadeDeArea; } }
            public decimal ValorPorUnidadeProduzida { get { return item.ValorPorUnidadeProduzida; } }
            public decimal PercentagemDoCustoTotal { get { return item.PercentagemDoCustoTotal; } }

            public Detalhe(CustosAgricolasDTO.Item item)
            {
                this.item = item;
            }
        }

    }
}
