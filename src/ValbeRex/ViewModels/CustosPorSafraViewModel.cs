/*
 * Builds a screen of agricultural costs per harvest. It holds a filter (crop, agricultural years,
 * farms) and report criteria, both restored from user preferences the first time they are read,
 * posts them to a REST endpoint and flattens the returned groups into a row list for the view.
 * Filter edits show the filter buttons until AplicaFiltro saves and refetches, or CancelaFiltro
 * restores the snapshot kept in cloneDoFiltro. Year, crop and farm lookup lists load lazily on
 * first read, with the view's wait cursor and error messages around each load.
 * recuperaCustosPorSafra must run before carregaCustosPorSafra and before Safras or the unit
 * properties are read, since all of them use the fetched custos.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Newtonsoft.Json;
using WebserviceClients;
using WebserviceClients.Rest;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Infra.Type;


namespace ValbeRex.ViewModels
{
    public class CustosPorSafraViewModel : VmBase
    {
        /// <summary>
        /// Receives cursor changes, error and info messages, and the selection and editing dialogs
        /// this view model opens.
        /// </summary>
        private readonly ICustosPorSafraView view;
        /// <summary>
        /// The last successful server response. It stays null until the first fetch succeeds, and a
        /// failed fetch leaves the previous value in place.
        /// </summary>
        private DataTransfer.DTO.CustosPorSafraDTO custos;
        private CriteriosDeCustosPorSafraDTO criterios;
        private FiltroDeCustosAgricolasPorSafraDTO filtro;
        /// <summary>
        /// Snapshot of the filter as last loaded or applied. CancelaFiltro copies it back into
        /// Filtro to discard pending edits.
        /// </summary>
        private FiltroDeCustosAgricolasPorSafraDTO cloneDoFiltro;
        private List<AnoAgricolaDTO> anosAgricolas;
        private List<CulturaDTO> culturas;
        private List<FazendaProxy> fazendas;
        /// <summary>
        /// True while the filter has edits that have not been applied or cancelled.
        /// </summary>
        private bool isBotoesDoFiltroVisiveis;

        public CriteriosDeCustosPorSafraDTO Criterios
        {
            get
            {
                // Loads once. Later reads return the same instance, so DefineCriterios can copy
                // edits into it in place.
                if (criterios != null)
                    return criterios;

                // Preferences are checked first for a saved JSON blob. Only when none exists are
                // the individual preference keys read, each with its default text.
                var valor = Login.GetPreferencia("CriteriosDeCustosAgricolasPorSafra");
                if (valor != null)
                {
                    criterios = JsonConvert.DeserializeObject<CriteriosDeCustosPorSafraDTO>(valor);
                    // Reading Filtro here also forces the filter to load, so its id lists are
                    // never null once the criteria exist.
                    Filtro.IdsAnosAgricolas = Filtro.IdsAnosAgricolas ?? new List<int>();
                    Filtro.IdsFazendas = Filtro.IdsFazendas ?? new List<int>();
                }
                else
                    criterios = new CriteriosDeCustosPorSafraDTO
                                {
                                    IncluirContasSemMovimentacao = false,
                                    Ordem = Login.GetPreferencia("CustosAgricolasPorSafraOrdem", "Valor"),
                                    CriterioDeApuracao = Login.GetPreferencia("CustosAgricolasPorSafraCriterioDeApuracao", "Custos e despesas"),
                                    CriterioDeCalculoDaProducao = Login.GetPreferencia("CustosAgricolasPorSafraCriterioDeCalculoDaProducao", "Produção estimada"),
                                    Hierarquia = Login.GetPreferencia("CustosAgricolasPorSafraHierarquia", "Com hierarquia"),
                                    Metrica = Login.GetPreferencia("CustosAgricolasPorSafraMetrica", "Valor por unidade de área")
                                };

                // Re-snapshots the filter, so cancelling goes back to the state at this point.
                cloneDoFiltro = Filtro.Clona();
                return criterios;
            }
        }
        /// <summary>
        /// Builds label and text pairs for a summary of the active filter. The years and farms
        /// entries appear only when their toggles are on, while crop and the three criteria are
        /// always present.
        /// </summary>
        public Dictionary<string, string> DescricoesDosFiltros
        {
            get
            {
                var lista = new Dictionary<string, string>();
                lista.Add("Cultura:", NomeDaCultura);
                if (Filtro.IsFiltrarAnosAgricolas)
                    lista.Add("Anos agrícolas:", NomesDosAnosAgricolas);
                if (Filtro.IsFiltrarFazendas)
                    lista.Add("Fazendas:", NomesDasFazendas);
                lista.Add("Apuração:", Criterios.CriterioDeApuracao);
                lista.Add("Produção:", Criterios.CriterioDeCalculoDaProducao);
                lista.Add("Métrica:", Criterios.Metrica);
                return lista;
            }
        }
        /// <summary>
        /// Reads custos directly, so it is only valid after a fetch has filled it.
        /// </summary>
        public List<CustosPorSafraDTO.SafraDTO> Safras
        {
            get
            {
                return custos.Safras;
            }
        }
        public string UnidadeDeArea
        {
            get 
            { 
                return custos.UnidadeDeArea; 
            }
        }
        public string UnidadeDeProduto
        {
            get
            {
                return custos.UnidadeDeProduto;
            }
        }
        
        /// <summary>
        /// Lazily restores the filter saved by AplicaFiltro. Without a saved filter, it starts from
        /// the preferred crop id with empty year and farm lists. Either way the id lists end up
        /// non-null, and the first snapshot for CancelaFiltro is taken here.
        /// </summary>
        private FiltroDeCustosAgricolasPorSafraDTO Filtro
        {
            get
            {
                if (filtro != null)
                    return filtro;

                var valor = Login.GetPreferencia("FiltroDeCustosAgricolasPorSafra");
                if (valor != null)
                {
                    filtro = JsonConvert.DeserializeObject<FiltroDeCustosAgricolasPorSafraDTO>(valor);
                    // Older or partial JSON may lack these lists, so they are replaced with empty
                    // ones before any Contains or Any call uses them.
                    filtro.IdsAnosAgricolas = filtro.IdsAnosAgricolas ?? new List<int>();
                    filtro.IdsFazendas = filtro.IdsFazendas ?? new List<int>();
                }
                else
                {
                    filtro = new FiltroDeCustosAgricolasPorSafraDTO();
                    filtro.IdCultura = Login.GetPreferenciaAsInt("CustosAgricolasPorSafraIdCultura");
                    filtro.IdsAnosAgricolas = new List<int>();
                    filtro.IdsFazendas = new List<int>();
                }
                cloneDoFiltro = filtro.Clona();
                return filtro;
            }
        }
        public bool IsFiltrarAnosAgricolas
        {
            get 
            { 
                return Filtro.IsFiltrarAnosAgricolas; 
            }
            set
            {
                // The equality check skips redundant change notifications and keeps the filter
                // buttons hidden when nothing actually changed.
                if (IsFiltrarAnosAgricolas == value) 
                    return;
                Filtro.IsFiltrarAnosAgricolas = value;
                // Showing the buttons signals that the filter now differs from what was last
                // applied.
                IsBotoesDoFiltroVisiveis = true;
                notify("IsFiltrarAnosAgricolas");
            }
        }
        public bool IsFiltrarFazendas
        {
            get
            {
                return Filtro.IsFiltrarFazendas;
            }
            set
            {
                if (IsFiltrarFazendas == value)
                    return;
                Filtro.IsFiltrarFazendas = value;
                IsBotoesDoFiltroVisiveis = true;
                notify("IsFiltrarFazendas");
            }
        }
        /// <summary>
        /// Summarizes the selected years as a short label. It is empty when year filtering is off,
        /// and falls back to the generic text when there are no ids, no loaded years or no matches.
        /// For example, three matching years give the first one plus "+ 2", with the first taken in
        /// AnosAgricolas order (descending by formatted year), not selection order.
        /// </summary>
        public string NomesDosAnosAgricolas
        {
            get
            {
                if (!Filtro.IsFiltrarAnosAgricolas)
                    return string.Empty;

                if (Filtro.IdsAnosAgricolas == null || !Filtro.IdsAnosAgricolas.Any())
                    return "Anos Agrícolas";

                if (AnosAgricolas == null || !AnosAgricolas.Any())
                    return "Anos Agrícolas";

                // Ids without a matching loaded year are ignored, so stale ids from saved
                // preferences do not appear in the label.
                var nomes = AnosAgricolas.Where(a => Filtro.IdsAnosAgricolas.Contains(a.Id)).Select(a => a.AnoFormatado).ToList();
                if (!nomes.Any())
                    return "Anos Agrícolas";

                if (nomes.Count == 1)
                    return nomes.First();
                return string.Format("{0} + {1}", nomes.First(), nomes.Count - 1); 
            }
        }
        /// <summary>
        /// Returns the generic "Cultura" text when the stored crop id matches no loaded crop,
        /// including when no crop was ever chosen.
        /// </summary>
        public string NomeDaCultura
        {
            get
            {
                var item = Culturas.FirstOrDefault(a => a.Id == Filtro.IdCultura);
                if (item != null)
                    return item.Nome;
                return "Cultura";
            }
        }
        /// <summary>
        /// Works like NomesDosAnosAgricolas but for farms. For example, two matching farms give the
        /// first name in alphabetical order plus "+ 1".
        /// </summary>
        public string NomesDasFazendas
        {
            get
            {
                if (!Filtro.IsFiltrarFazendas)
                    return string.Empty;

                if (Filtro.IdsFazendas == null || !Filtro.IdsFazendas.Any())
                    return "Fazendas";
                
                if (Fazendas == null || !Fazendas.Any())
                    return "Fazendas";

                var nomes = Fazendas.Where(f => Filtro.IdsFazendas.Contains(f.Id)).Select(f => f.Nome).ToList();
                if (!nomes.Any())
                    return "Fazendas";

                if (nomes.Count == 1)
                    return nomes.First();
                return string.Format("{0} + {1}", nomes.First(), nomes.Count - 1); ;
            }
        }
        /// <summary>
        /// Loads agricultural years from the service on first read, newest formatted year first. If
        /// the call fails, the error is shown, the field stays null and null is returned, so the
        /// next read tries again.
        /// </summary>
        private List<AnoAgricolaDTO> AnosAgricolas
        {
            get
            {
                if (anosAgricolas != null)
                    return anosAgricolas;
                try
                {
                    view.showWaitCursor();
                    anosAgricolas = WebserviceClients.Services.ContabilidadeGerencial.ListaAnosAgricolas(Login.SessionId).OrderByDescending(a => a.AnoFormatado).ToList();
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
        /// Same lazy pattern as AnosAgricolas, but sourced from the local crop cache and sorted by
        /// name.
        /// </summary>
        private List<CulturaDTO> Culturas
        {
            get
            {
                if (culturas != null)
                    return culturas;
                try
                {
                    view.showWaitCursor();
                    culturas = CacheLocal.Culturas.OrderBy(c => c.Nome).ToList();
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
        /// Same lazy pattern, loading only active farms from the planning service, sorted by name.
        /// </summary>
        private List<FazendaProxy> Fazendas
        {
            get
            {
                if (fazendas != null)
                    return fazendas;
                try
                {
                    view.showWaitCursor();
                    fazendas = WebserviceClients.Services.PlanejamentoAgricola.ListaFazendasAtivas(Login.SessionId).OrderBy(f => f.Nome).ToList();
                }
                catch (Exception ex)
                {
                    view.showMessage(ex);
                }
                finally
                {
                    view.showDefaultCursor();
                }
                return fazendas;
            }
        }
        public bool IsBotoesDoFiltroVisiveis
        {
            get
            {
                return isBotoesDoFiltroVisiveis;
            }
            // The setter is private: only filter edits turn the buttons on, and only AplicaFiltro
            // or CancelaFiltro turn them off.
            private set
            {
                if (isBotoesDoFiltroVisiveis == value)
                    return;
                isBotoesDoFiltroVisiveis = value;
                notify("IsBotoesDoFiltroVisiveis");
            }
        }
        /// <summary>
        /// Flat, ordered row list shown by the view. carregaCustosPorSafra rebuilds it, and
        /// ConsultaRazao looks rows up by their position in it.
        /// </summary>
        public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

        public CustosPorSafraViewModel(ICustosPorSafraView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Opens a multi-select dialog with the current year ids marked. A null result leaves the
        /// filter untouched. Otherwise the ids replace the selection, the label refreshes and the
        /// change counts as pending until applied.
        /// </summary>
        public void SelecionaAnosAgricolas()
        {
            try
            {
                view.showWaitCursor();
                var lista = new ExtendedSelectableListFactory().Create(AnosAgricolas, Filtro.IdsAnosAgricolas);
                var ids = view.SelecionaMultiplosItens("Selecione os anos agrícolas", lista, Filtro.IdsAnosAgricolas, true);
                if (ids == null)
                    return;

                Filtro.IdsAnosAgricolas = ids;
                notify("NomesDosAnosAgricolas");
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
        /// Single-select version for the crop. A null item leaves the current crop in place.
        /// </summary>
        public void SelecionaCultura()
        {
            try
            {
                view.showWaitCursor();
                var lista = new ExtendedSelectableListFactory().Create(Culturas, null);
                var item = view.SelecionaItem("Selecione a cultura", lista);
                if (item == null)
                    return;

                Filtro.IdCultura = item.Id;
                notify("NomeDaCultura");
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
        /// Same flow as SelecionaAnosAgricolas, applied to the farm id list.
        /// </summary>
        public void SelecionaFazendas()
        {
            try
            {
                view.showWaitCursor();
                var lista = new ExtendedSelectableListFactory().Create(Fazendas, Filtro.IdsFazendas);
                var ids = view.SelecionaMultiplosItens("Selecione as fazendas", lista, Filtro.IdsFazendas, true);
                if (ids == null)
                    return;

                Filtro.IdsFazendas = ids;
                notify("NomesDasFazendas");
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
        /// Refreshes the shared company and agricultural-year caches, then refetches and rebuilds
        /// the rows with the current filter and criteria.
        /// </summary>
        public void Atualiza()
        {
            Cache.Atualiza(new List<CacheBase>() { Cache.EmpresaCache, Cache.AnoAgricolaCache});
            recuperaCustosPorSafra();
            carregaCustosPorSafra();
        }
        /// <summary>
        /// Opens the accounting ledger for the row at the given index. The ledger is filtered to
        /// that account, the filter's agricultural years and every company in the company cache,
        /// with no start or end date.
        /// </summary>
        public void ConsultaRazao(int indice)
        {
            try
            {
                var item = Itens[indice];
                // Rows below level 2 are synthetic (summary) accounts, which have no ledger of
                // their own, so the user is told and nothing opens.
                if (item.Grau < 2)
                {
                    view.showInfo("Operação não disponível para contas sintéticas!");
                    return;
                }

                var filtro = new FiltroDoRazaoContabilDTO()
                             {
                                 IsCalcularSaldoInicialDoAnoAgricola = false,
                                 ConsiderarSaldoInicial = true,
                                 IdsCentrosDeCustos = new List<int>(),
                                 IdsUnidadesDeNegocios = new List<int>(),
                                 IdContaContabil = item.IdConta,
                                 ConsiderarDataFinal = false,
                                 ConsiderarDataInicial = false,
                                 IncluirPrevisoes = false,
                                 IdsAnosAgricolas = Filtro.IdsAnosAgricolas,
                                 IdsEmpresas = Cache.EmpresaCache.Empresas.Select(e => e.Id).ToList()
                             };

                view.ApresentaRazao(filtro);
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
        /// <summary>
        /// Lets the user edit a clone, so a cancelled dialog leaves Criterios unchanged. After a
        /// confirmed edit, the values are copied into the existing instance, saved to the
        /// individual preference keys that the getter's fallback branch reads, and the report is
        /// fetched and rebuilt.
        /// </summary>
        public void DefineCriterios()
        {
            try
            {
                var veiculo = Criterios.Clona();
                if (!view.EditaCriterios(veiculo))
                    return;

                CriteriosDeCustosPorSafraDTO.Copia(veiculo, Criterios);
                Login.SetPreferencia("CustosAgricolasPorSafraOrdem", Criterios.Ordem);
                Login.SetPreferencia("CustosAgricolasPorSafraCriterioDeApuracao", Criterios.CriterioDeApuracao);
                Login.SetPreferencia("CustosAgricolasPorSafraCriterioDeCalculoDaProducao", Criterios.CriterioDeCalculoDaProducao);
                Login.SetPreferencia("CustosAgricolasPorSafraHierarquia", Criterios.Hierarquia);
                Login.SetPreferencia("CustosAgricolasPorSafraMetrica", Criterios.Metrica);

                recuperaCustosPorSafra();
                carregaCustosPorSafra();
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
        /// Commits pending filter edits. It hides the buttons, takes a new cancel snapshot, and
        /// saves the filter as JSON under the key the Filtro getter restores from, before fetching
        /// and rebuilding.
        /// </summary>
        public void AplicaFiltro()
        {
            try
            {
                IsBotoesDoFiltroVisiveis = false;
                cloneDoFiltro = Filtro.Clona();
                Login.SetPreferencia("FiltroDeCustosAgricolasPorSafra", JsonConvert.SerializeObject(Filtro));
                recuperaCustosPorSafra();
                carregaCustosPorSafra();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }
        /// <summary>
        /// Copies the snapshot back into the existing Filtro instance, so references to it stay
        /// valid. Every property bound to the filter is then notified, because any of them may have
        /// changed since the snapshot.
        /// </summary>
        public void CancelaFiltro()
        {
            IsBotoesDoFiltroVisiveis = false;
            FiltroDeCustosAgricolasPorSafraDTO.Copia(cloneDoFiltro, Filtro);
            notify("NomesDosAnosAgricolas");
            notify("NomeDaCultura");
            notify("NomesDasFazendas");
            notify("IsFiltrarAnosAgricolas");
            notify("IsFiltrarFazendas");
        }
        /// <summary>
        /// Sends the current criteria and filter together in one request. On failure, the error is
        /// shown and custos keeps its previous value.
        /// </summary>
        private void recuperaCustosPorSafra()
        {
            try
            {
                view.showWaitCursor();
                var request = new CustosPorSafraRequestDTO()
                              {
                                  Criterios = Criterios,
                                  Filtro = Filtro
                              };
                custos = RestClient.Post<CustosPorSafraDTO>("ContabilidadeGerencialAPI/CustosPorSafra/ListaCustos", request);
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
        /// Clears the rows, then adds each group row followed by its children. With "Sem
        /// hierarquia", a group's flat item list follows it directly. Otherwise each plan row is
        /// followed by its account rows. "Alfabética" sorts by account name; any other order sorts
        /// by the sum of Valores, highest first (sums of 25 and 10 put the 25 row first).
        /// </summary>
        private void carregaCustosPorSafra()
        {
            try
            {
                Itens.ClearAll();
                foreach (var grupoItem in custos.Grupos)
                {
                    Itens.AddItem(new ItemVM(grupoItem));
                    if (Criterios.Hierarquia == "Sem hierarquia")
                    {
                        foreach (var semHierarquia in Criterios.Ordem == "Alfabética" ? grupoItem.ItensSemHierarquia.OrderBy(s => s.NomeConta) : grupoItem.ItensSemHierarquia.OrderByDescending(s => s.Valores.Sum()))
                            Itens.AddItem(new ItemVM(semHierarquia));
                        // Skips the hierarchical listing, so in flat mode a group's rows come only
                        // from ItensSemHierarquia.
                        continue;
                    }

                    foreach (var planoItem in Criterios.Ordem == "Alfabética" ? grupoItem.Itens.OrderBy(s => s.NomeConta) : grupoItem.Itens.OrderByDescending(s => s.Valores.Sum()))
                    {
                        Itens.AddItem(new ItemVM(planoItem));
                        foreach (var contaItem in Criterios.Ordem == "Alfabética" ? planoItem.Itens.OrderBy(s => s.NomeConta) : planoItem.Itens.OrderByDescending(s => s.Valores.Sum()))
                            Itens.AddItem(new ItemVM(contaItem));                            
                    }
                }
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        /// <summary>
        /// Read-only row wrapper around one server item, exposing fields in the shape the grid
        /// binds to.
        /// </summary>
        public class ItemVM : VmBase
        {
            private readonly CustosPorSafraDTO.ItemDTO item;

            public int IdConta
            {
                get { return item.IdConta; }
            }
            public int Grau
            {
                get { return item.Grau; }
            }
            /// <summary>
            /// The reduced code is shown only for analytic rows (level 2 or more), and is null for
            /// synthetic ones.
            /// </summary>
            public int? CodigoReduzido
            {
                get 
                { 
                    if (item.Grau >= 2)
                        return item.CodigoReduzido; 
                    return null;
                }
            }
            public string Natureza
            {
                get { return item.Natureza; }
            }
            public string GrupoDeOrcamentoAgricola
            {
                get { return item.GrupoDeOrcamentoAgricola; }
            }
            /// <summary>
            /// Indents the name by eight spaces per level. A level 2 account, for example, gets 16
            /// leading spaces.
            /// </summary>
            public string NomeConta
            {
                get { return new string(' ', item.Grau * 8) + item.NomeConta; }
            }
            /// <summary>
            /// Each ValorNN property returns the Valores entry at index NN, from 0 through 19.
            /// </summary>
            public decimal Valor00
            {
                get { return item.Valores[00]; }
            }
            public decimal Valor01
            {
                get { return item.Valores[01]; }
            }
            public decimal Valor02
            {
                get { return item.Valores[02]; }
            }
            public decimal Valor03
            {
                get { return item.Valores[03]; }
            }
            public decimal Valor04
            {
                get { return item.Valores[04]; }
            }
            public decimal Valor05
            {
                get { return item.Valores[05]; }
            }
            public decimal Valor06
            {
                get { return item.Valores[06]; }
            }
            public decimal Valor07
            {
                get { return item.Valores[07]; }
            }
            public decimal Valor08
            {
                get { return item.Valores[08]; }
            }
            public decimal Valor09
            {
                get { return item.Valores[09]; }
            }
            public decimal Valor10
            {
                get { return item.Valores[10]; }
            }
            public decimal Valor11
            {
                get { return item.Valores[11]; }
            }
            public decimal Valor12
            {
                get { return item.Valores[12]; }
            }
            public decimal Valor13
            {
                get { return item.Valores[13]; }
            }
            public decimal Valor14
            {
                get { return item.Valores[14]; }
            }
            public decimal Valor15
            {
                get { return item.Valores[15]; }
            }
            public decimal Valor16
            {
                get { return item.Valores[16]; }
            }
            public decimal Valor17
            {
                get { return item.Valores[17]; }
            }
            public decimal Valor18
            {
                get { return item.Valores[18]; }
            }
            public decimal Valor19
            {
                get { return item.Valores[19]; }
            }
            /// <summary>
            /// The average comes straight from the server item and is not computed here.
            /// </summary>
            public decimal Media
            {
                get { return item.Media; }
            }

            public ItemVM(CustosPorSafraDTO.ItemDTO item)
            {
                this.item = item;
            }
        }
    }
}
