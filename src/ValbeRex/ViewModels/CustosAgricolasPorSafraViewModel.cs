/*
 * Drives a report screen that fetches per-crop-year cost figures from a web service and flattens
 * them into a bindable list of rows. The filter and criteria objects are built on first use from
 * saved user preferences. The Seleciona methods change the filter in place and show the apply and
 * cancel buttons. AplicaFiltro saves the filter, takes a snapshot of it and runs the query again.
 * Each refresh calls recuperaDemonstrativo to fill the shared custos field and then
 * carregaDemonstrativo to rebuild Itens from it, so the two must run in that order. Lookup lists
 * are fetched once and kept in fields, and errors are shown through the view rather than thrown to
 * the caller.
 */
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using WebserviceClients;
using Newtonsoft.Json;

namespace ValbeRex.ViewModels
{
    public class CustosAgricolasPorSafraViewModel : VmBase
    {
        private readonly ICustosAgricolasPorSafraView view;
        /// <summary>
        /// Result of the last successful query. It stays null until recuperaDemonstrativo succeeds,
        /// and Safras, UnidadeDeArea and UnidadeDeProduto read it directly.
        /// </summary>
        private CustosAgricolasPorSafraDTO custos = null;
        private CriteriosDeCustosAgricolasPorSafraDTO criterios = null;
        private FiltroDeCustosAgricolasPorSafraDTO filtro = null;
        /// <summary>
        /// Snapshot of the filter as last loaded or applied; CancelaFiltro copies it back over the
        /// live filter to throw away edits that were never applied.
        /// </summary>
        private FiltroDeCustosAgricolasPorSafraDTO cloneDoFiltro = null;
        /// <summary>
        /// Lookup lists filled by their properties on first use; a failed fetch leaves the field
        /// null, so the next read tries again.
        /// </summary>
        private List<AnoAgricolaDTO> anosAgricolas = null;
        private List<CulturaDTO> culturas = null;
        private List<FazendaProxy> fazendas = null;
        /// <summary>
        /// Backing field of IsBotoesDoFiltroVisiveis.
        /// </summary>
        private bool botoes = false;

        public CriteriosDeCustosAgricolasPorSafraDTO Criterios
        {
            get
            {
                // Built once per instance. A saved JSON preference wins; otherwise each field
                // comes from its own preference key, the same keys DefineCriterios writes, with a
                // built-in default.
                if (criterios != null) return criterios;
                string preferencia = Login.GetPreferencia("CriteriosDeCustosAgricolasPorSafra", null);
                if (preferencia != null)
                {
                    criterios = JsonConvert.DeserializeObject<CriteriosDeCustosAgricolasPorSafraDTO>(preferencia);
                    Filtro.IdsAnosAgricolas = Filtro.IdsAnosAgricolas ?? new List<int>();
                    Filtro.IdsFazendas = Filtro.IdsFazendas ?? new List<int>();
                }
                else
                {
                    criterios = new CriteriosDeCustosAgricolasPorSafraDTO();
                    criterios.IncluirContasSemMovimentacao = false;
                    criterios.Ordem = Login.GetPreferencia("CustosAgricolasPorSafraOrdem", "Valor");
                    criterios.CriterioDeApuracao = Login.GetPreferencia("CustosAgricolasPorSafraCriterioDeApuracao", "Custos e despesas");
                    criterios.CriterioDeCalculoDaProducao = Login.GetPreferencia("CustosAgricolasPorSafraCriterioDeCalculoDaProducao", "Produção estimada");
                    criterios.Hierarquia = Login.GetPreferencia("CustosAgricolasPorSafraHierarquia", "Com hierarquia");
                    criterios.Metrica = Login.GetPreferencia("CustosAgricolasPorSafraMetrica", "Valor por unidade de área");
                }
                // Makes sure a cancel snapshot exists once the criteria have been read.
                if (cloneDoFiltro == null) cloneDoFiltro = Filtro.Clona();
                return criterios;
            }
        }

        public Dictionary<string, string> DescricoesDosFiltros
        {
            get
            {
                // Built fresh on each read. The year and farm entries appear only when those
                // filters are switched on, while culture and the three criteria are always
                // present.
                var descricoes = new Dictionary<string, string>();
                descricoes.Add("Cultura:", NomeDaCultura);
                if (Filtro.IsFiltrarAnosAgricolas) descricoes.Add("Anos agrícolas:", NomesDosAnosAgricolas);
                if (Filtro.IsFiltrarFazendas) descricoes.Add("Fazendas:", NomesDasFazendas);
                descricoes.Add("Apuração:", Criterios.CriterioDeApuracao);
                descricoes.Add("Produção:", Criterios.CriterioDeCalculoDaProducao);
                descricoes.Add("Métrica:", Criterios.Metrica);
                return descricoes;
            }
        }

        /// <summary>
        /// These three read the last query result and throw if no query has set custos yet.
        /// </summary>
        public List<CustosAgricolasPorSafraDTO.Safra> Safras { get { return custos.Safras; } }

        public string UnidadeDeArea { get { return custos.UnidadeDeArea; } }

        public string UnidadeDeProduto { get { return custos.UnidadeDeProduto; } }

        private FiltroDeCustosAgricolasPorSafraDTO Filtro
        {
            get
            {
                // Loaded once per instance; later reads return the same object, which the
                // selection methods change directly.
                if (filtro != null) return filtro;
                string preferencia = Login.GetPreferencia("FiltroDeCustosAgricolasPorSafra", null);
                if (preferencia != null)
                {
                    filtro = JsonConvert.DeserializeObject<FiltroDeCustosAgricolasPorSafraDTO>(preferencia);
                    // Saved JSON may lack the id lists, so a null list is replaced by an empty one
                    // that the later Contains and Any calls rely on.
                    filtro.IdsAnosAgricolas = filtro.IdsAnosAgricolas ?? new List<int>();
                    filtro.IdsFazendas = filtro.IdsFazendas ?? new List<int>();
                }
                else
                {
                    filtro = new FiltroDeCustosAgricolasPorSafraDTO();
                    // Without saved JSON, the culture id comes from its own preference, with 0 as
                    // the default.
                    filtro.IdCultura = Login.GetPreferenciaAsInt("CustosAgricolasPorSafraIdCultura", 0);
                    filtro.IdsAnosAgricolas = new List<int>();
                    filtro.IdsFazendas = new List<int>();
                }
                // Each fresh load also resets the cancel snapshot to the loaded state.
                cloneDoFiltro = filtro.Clona();
                return filtro;
            }
        }

        public bool IsFiltrarAnosAgricolas
        {
            get { return Filtro.IsFiltrarAnosAgricolas; }
            set
            {
                // Ignores assignments that change nothing, so an unchanged toggle neither shows
                // the filter buttons nor raises a notification.
                if (IsFiltrarAnosAgricolas == value) return;
                Filtro.IsFiltrarAnosAgricolas = value;
                IsBotoesDoFiltroVisiveis = true;
                notify("IsFiltrarAnosAgricolas");
            }
        }

        public bool IsFiltrarFazendas
        {
            get { return Filtro.IsFiltrarFazendas; }
            set
            {
                // Same guard as IsFiltrarAnosAgricolas: only a real change shows the buttons and
                // notifies.
                if (IsFiltrarFazendas == value) return;
                Filtro.IsFiltrarFazendas = value;
                IsBotoesDoFiltroVisiveis = true;
                notify("IsFiltrarFazendas");
            }
        }

        public string NomesDosAnosAgricolas
        {
            get
            {
                // Caption rule: empty when the filter is off; the placeholder when no ids are
                // selected or the lookup list is unavailable; otherwise the first matching name
                // plus a count of the rest, so three matches give "first + 2". Only ids still
                // found in the lookup list are counted, so ids missing from it are ignored.
                if (!Filtro.IsFiltrarAnosAgricolas) return string.Empty;
                if (Filtro.IdsAnosAgricolas == null || !Filtro.IdsAnosAgricolas.Any()) return "Anos Agrícolas";
                if (AnosAgricolas == null || !AnosAgricolas.Any()) return "Anos Agrícolas";
                // Names follow the lookup list's descending AnoFormatado order, not the order of
                // the selected ids.
                List<string> descricoes = AnosAgricolas
                    .Where(a => Filtro.IdsAnosAgricolas.Contains(a.Id))
                    .Select(a => a.AnoFormatado)
                    .ToList();
                if (!descricoes.Any()) return "Anos Agrícolas";
                if (descricoes.Count != 1) return string.Format("{0} + {1}", descricoes.First(), descricoes.Count - 1);
                return descricoes.First();
            }
        }

        public string NomeDaCultura
        {
            get
            {
                // Falls back to the placeholder when the stored id matches no cached culture.
                CulturaDTO cultura = Culturas.FirstOrDefault(a => a.Id == Filtro.IdCultura);
                if (cultura != null) return cultura.Nome;
                return "Cultura";
            }
        }

        public string NomesDasFazendas
        {
            get
            {
                if (!Filtro.IsFiltrarFazendas) return string.Empty;
                if (Filtro.IdsFazendas == null || !Filtro.IdsFazendas.Any()) return "Fazendas";
                if (Fazendas == null || !Fazendas.Any()) return "Fazendas";
                // Same caption rule as NomesDosAnosAgricolas, with names in the farm list's
                // alphabetical order.
                List<string> descricoes = Fazendas
                    .Where(f => Filtro.IdsFazendas.Contains(f.Id))
                    .Select(f => f.Nome)
                    .ToList();
                if (!descricoes.Any()) return "Fazendas";
                if (descricoes.Count != 1) return string.Format("{0} + {1}", descricoes.First(), descricoes.Count - 1);
                return descricoes.First();
            }
        }

        private List<AnoAgricolaDTO> AnosAgricolas
        {
            get
            {
                if (anosAgricolas != null) return anosAgricolas;
                try
                {
                    view.showWaitCursor();
                    // Fetched once with the session id and sorted descending by AnoFormatado. The
                    // finally block restores the cursor even when the call throws.
                    anosAgricolas = Services.ContabilidadeGerencial.ListaAnosAgricolas(Login.SessionId).OrderByDescending(a => a.AnoFormatado).ToList();
                }
                catch (Exception exception)
                {
                    view.showMessage(exception);
                }
                finally
                {
                    view.showDefaultCursor();
                }
                return anosAgricolas;
            }
        }

        private List<CulturaDTO> Culturas
        {
            get
            {
                if (culturas != null) return culturas;
                try
                {
                    view.showWaitCursor();
                    // Read from the local cache rather than from a service call, sorted by name.
                    culturas = CacheLocal.Culturas.OrderBy(c => c.Nome).ToList();
                }
                catch (Exception exception)
                {
                    view.showMessage(exception);
                }
                finally
                {
                    view.showDefaultCursor();
                }
                return culturas;
            }
        }

        private List<FazendaProxy> Fazendas
        {
            get
            {
                if (fazendas != null) return fazendas;
                try
                {
                    view.showWaitCursor();
                    // Only active farms are listed, sorted by name.
                    fazendas = Services.PlanejamentoAgricola.ListaFazendasAtivas(Login.SessionId).OrderBy(f => f.Nome).ToList();
                }
                catch (Exception exception)
                {
                    view.showMessage(exception);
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
            get { return botoes; }
            private set
            {
                // Bindings are notified only on a real toggle. The setter is private, and only
                // filter edits, AplicaFiltro and CancelaFiltro drive it.
                if (botoes == value) return;
                botoes = value;
                notify("IsBotoesDoFiltroVisiveis");
            }
        }

        /// <summary>
        /// Flat list of rows bound by the view. carregaDemonstrativo clears and refills it, and
        /// ConsultaRazao indexes into it by row position.
        /// </summary>
        public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

        /// <summary>
        /// Only stores the view; the filter, criteria and lookup lists load when first read.
        /// </summary>
        public CustosAgricolasPorSafraViewModel(ICustosAgricolasPorSafraView view)
        {
            this.view = view;
        }

        public void SelecionaAnosAgricolas()
        {
            try
            {
                view.showWaitCursor();
                // The current ids are passed so the dialog opens with them already selected.
                ExtendedSelectableList lista = new ExtendedSelectableListFactory().Create(AnosAgricolas, Filtro.IdsAnosAgricolas);
                List<int> ids = view.SelecionaMultiplosItens("Selecione os anos agrícolas", lista, Filtro.IdsAnosAgricolas, true);
                // A null result means the dialog was cancelled and the filter stays as it was; the
                // finally block still restores the cursor.
                if (ids == null) return;
                Filtro.IdsAnosAgricolas = ids;
                notify("NomesDosAnosAgricolas");
                IsBotoesDoFiltroVisiveis = true;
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

        public void SelecionaCultura()
        {
            try
            {
                view.showWaitCursor();
                // No ids are preselected for the single-choice culture dialog.
                ExtendedSelectableList lista = new ExtendedSelectableListFactory().Create(Culturas, null);
                SelectableItem item = view.SelecionaItem("Selecione a cultura", lista);
                if (item == null) return;
                // The choice is written straight into the live filter; the report reflects it only
                // after AplicaFiltro.
                Filtro.IdCultura = item.Id;
                notify("NomeDaCultura");
                IsBotoesDoFiltroVisiveis = true;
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

        public void SelecionaFazendas()
        {
            try
            {
                view.showWaitCursor();
                // Same flow as SelecionaAnosAgricolas, over the list of active farms.
                ExtendedSelectableList lista = new ExtendedSelectableListFactory().Create(Fazendas, Filtro.IdsFazendas);
                List<int> ids = view.SelecionaMultiplosItens("Selecione as fazendas", lista, Filtro.IdsFazendas, true);
                if (ids == null) return;
                Filtro.IdsFazendas = ids;
                notify("NomesDasFazendas");
                IsBotoesDoFiltroVisiveis = true;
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

        public void Atualiza()
        {
            // Refreshes the company and agricultural-year caches before querying; ConsultaRazao
            // later reads company ids from that company cache.
            Cache.Atualiza(new List<CacheBase>() { Cache.EmpresaCache, Cache.AnoAgricolaCache });
            recuperaDemonstrativo();
            carregaDemonstrativo();
        }

        public void ConsultaRazao(int indice)
        {
            try
            {
                // An index outside Itens raises ArgumentOutOfRangeException, which the empty catch
                // below turns into a silent no-op.
                ItemVM item = Itens[indice];
                // Rows with Grau 0 or 1 are turned away with an info message, so only Grau 2 and
                // deeper open the ledger.
                if (item.Grau < 2) { view.showInfo("Operação não disponível para contas sintéticas!"); return; }
                // Ledger filter for this one account: no date limits, no forecasts, opening
                // balance included, the live filter's agricultural years and every cached company.
                FiltroDoRazaoContabilDTO filtro = new FiltroDoRazaoContabilDTO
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
            catch (ArgumentOutOfRangeException) { }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void DefineCriterios()
        {
            try
            {
                // Edits a clone so that a cancelled dialog leaves Criterios unchanged; Copia then
                // writes the accepted values into the existing instance.
                CriteriosDeCustosAgricolasPorSafraDTO clone = Criterios.Clona();
                if (!view.EditaCriterios(clone)) return;
                CriteriosDeCustosAgricolasPorSafraDTO.Copia(clone, Criterios);
                // Each criterion is saved under its own key, which the Criterios getter reads back
                // when no JSON preference exists.
                Login.SetPreferencia("CustosAgricolasPorSafraOrdem", Criterios.Ordem);
                Login.SetPreferencia("CustosAgricolasPorSafraCriterioDeApuracao", Criterios.CriterioDeApuracao);
                Login.SetPreferencia("CustosAgricolasPorSafraCriterioDeCalculoDaProducao", Criterios.CriterioDeCalculoDaProducao);
                Login.SetPreferencia("CustosAgricolasPorSafraHierarquia", Criterios.Hierarquia);
                Login.SetPreferencia("CustosAgricolasPorSafraMetrica", Criterios.Metrica);
                // Fetch first, then rebuild the rows, because carregaDemonstrativo reads the
                // custos that recuperaDemonstrativo sets.
                recuperaDemonstrativo();
                carregaDemonstrativo();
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

        public void AplicaFiltro()
        {
            try
            {
                // Hides the buttons and takes the new cancel snapshot before querying, so a later
                // CancelaFiltro returns to this applied state.
                IsBotoesDoFiltroVisiveis = false;
                cloneDoFiltro = Filtro.Clona();
                // The whole filter is stored as JSON, the form the Filtro getter reads first on
                // the next load.
                Login.SetPreferencia("FiltroDeCustosAgricolasPorSafra", JsonConvert.SerializeObject(Filtro));
                recuperaDemonstrativo();
                carregaDemonstrativo();
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
        }

        public void CancelaFiltro()
        {
            IsBotoesDoFiltroVisiveis = false;
            // Copies the snapshot into the live filter object instead of replacing it, then
            // notifies every caption and toggle bound to that filter.
            FiltroDeCustosAgricolasPorSafraDTO.Copia(cloneDoFiltro, Filtro);
            notify("NomesDosAnosAgricolas");
            notify("NomeDaCultura");
            notify("NomesDasFazendas");
            notify("IsFiltrarAnosAgricolas");
            notify("IsFiltrarFazendas");
        }

        private void recuperaDemonstrativo()
        {
            try
            {
                view.showWaitCursor();
                // On failure the error is shown and custos keeps its previous value. The following
                // carregaDemonstrativo then shows the old result again, or, if there is none,
                // fails inside its own catch.
                custos = Services.ContabilidadeGerencial2.ConsultaCustosAgricolasPorSafra(Login.SessionId, Filtro, Criterios);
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

        private void carregaDemonstrativo()
        {
            try
            {
                // Rebuilds the rows from scratch: each group row, followed by either its flat
                // ItensSemHierarquia list or two nested levels of Itens.
                Itens.ClearAll();
                foreach (CustosAgricolasPorSafraDTO.Item item in custos.Grupos)
                {
                    Itens.AddItem(new ItemVM(item));
                    // Flat mode adds only ItensSemHierarquia, and the continue skips the nested
                    // levels.
                    if (Criterios.Hierarquia == "Sem hierarquia")
                    {
                        // "Alfabética" sorts by NomeConta; any other Ordem sorts by the total of
                        // Valores, highest first. For example, a row with values 10 and 5 (total
                        // 15) comes before a row with 12.
                        foreach (CustosAgricolasPorSafraDTO.Item semHierarquia in Criterios.Ordem == "Alfabética" ? item.ItensSemHierarquia.OrderBy(s => s.NomeConta) : item.ItensSemHierarquia.OrderByDescending(s => s.Valores.Sum()))
                        {
                            Itens.AddItem(new ItemVM(semHierarquia));
                        }
                        continue;
                    }
                    foreach (CustosAgricolasPorSafraDTO.Item i in Criterios.Ordem == "Alfabética" ? item.Itens.OrderBy(s => s.NomeConta) : item.Itens.OrderByDescending(s => s.Valores.Sum()))
                    {
                        Itens.AddItem(new ItemVM(i));
                        // Only two levels below each group are added; children of subitem are not
                        // listed.
                        foreach (CustosAgricolasPorSafraDTO.Item subitem in Criterios.Ordem == "Alfabética" ? i.Itens.OrderBy(s => s.NomeConta) : i.Itens.OrderByDescending(s => s.Valores.Sum()))
                        {
                            Itens.AddItem(new ItemVM(subitem));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        /// <summary>
        /// Read-only row wrapper over a DTO item for grid binding, exposing a fixed set of columns.
        /// </summary>
        public class ItemVM : VmBase
        {
            private readonly CustosAgricolasPorSafraDTO.Item item;
            public int IdConta { get { return item.IdConta; } }
            public int Grau { get { return item.Grau; } }
            /// <summary>
            /// The reduced code is shown only for Grau 2 and above, the same rows that
            /// ConsultaRazao accepts.
            /// </summary>
            public int? CodigoReduzido { get { return item.Grau >= 2 ? (int?)item.CodigoReduzido : null; } }
            public string Natureza { get { return item.Natureza; } }
            public string GrupoDeOrcamentoAgricola { get { return item.GrupoDeOrcamentoAgricola; } }
            /// <summary>
            /// Indents eight spaces per level; for example, Grau 2 gives 16 leading spaces.
            /// </summary>
            public string NomeConta { get { return new string(' ', item.Grau * 8) + item.NomeConta; } }
            /// <summary>
            /// The twenty fixed columns read indexes 0 to 19, so reading a column past the end of a
            /// shorter Valores throws.
            /// </summary>
            public decimal Valor00 { get { return item.Valores[0]; } }
            public decimal Valor01 { get { return item.Valores[1]; } }
            public decimal Valor02 { get { return item.Valores[2]; } }
            public decimal Valor03 { get { return item.Valores[3]; } }
            public decimal Valor04 { get { return item.Valores[4]; } }
            public decimal Valor05 { get { return item.Valores[5]; } }
            public decimal Valor06 { get { return item.Valores[6]; } }
            public decimal Valor07 { get { return item.Valores[7]; } }
            public decimal Valor08 { get { return item.Valores[8]; } }
            public decimal Valor09 { get { return item.Valores[9]; } }
            public decimal Valor10 { get { return item.Valores[10]; } }
            public decimal Valor11 { get { return item.Valores[11]; } }
            public decimal Valor12 { get { return item.Valores[12]; } }
            public decimal Valor13 { get { return item.Valores[13]; } }
            public decimal Valor14 { get { return item.Valores[14]; } }
            public decimal Valor15 { get { return item.Valores[15]; } }
            public decimal Valor16 { get { return item.Valores[16]; } }
            public decimal Valor17 { get { return item.Valores[17]; } }
            public decimal Valor18 { get { return item.Valores[18]; } }
            public decimal Valor19 { get { return item.Valores[19]; } }
            public decimal Media { get { return item.Media; } }

            public ItemVM(CustosAgricolasPorSafraDTO.Item item)
            {
                this.item = item;
            }
        }
    }
}
