/*
 * View model for an annual results statement. Its filter is restored from a JSON preference, or
 * built from individual preferences plus the company, business-unit and agricultural-year caches.
 * The filter is posted to a REST endpoint, and the returned tree of up to three levels is
 * flattened into the bound Detalhes list. Unlike the crop cost screen, the constructor loads the
 * report at once. Toggling IsIncluirProjecaoDeResultadosAgricolas either asks the view for a
 * projection scenario and reloads, or reloads without one. Detalhe rows keep a reference to this
 * object, so their displayed names follow the current filtro.Ordem.
 */
using Facilities.classes;
using DataTransfer.DTO;
using Facilities.Caches;
using WebserviceClients;
using WebserviceClients.Rest;
using Infra.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace ValbeRex.ViewModels
{
    public class DemonstrativoDeResultadoAnualViewModel
    {
        private readonly Interfaces.IDemonstrativoDeResultadoAnualView view;
        private FiltroDoDemonstrativoDeResultadoAnualDTO filtro;
        private DemonstrativoDeResultadoAnualDTO demonstrativo;

        public bool IsPainelDeProjecaoDeResultadosVisible { get { return Cache.ParametroDeSistemaCache.IsVerticalAgricola; } }
        /// <summary>
        /// The setter writes straight into filtro and does not save the preference. When set to
        /// true and the user cancels the scenario choice, the flag stays true but nothing is
        /// reloaded.
        /// </summary>
        public bool IsIncluirProjecaoDeResultadosAgricolas { get { return filtro.IncluirProjecaoDeResultadosAgricolas;  }
            set {
                filtro.IncluirProjecaoDeResultadosAgricolas = value;
                if (filtro.IncluirProjecaoDeResultadosAgricolas)
                {
                    incluiProjecaoDeResultado();
                }
                else
                {
                    recuperaDemonstrativo();
                    carregaDemonstrativo();
                }
            }
        }
        /// <summary>
        /// Reads demonstrativo directly, so it depends on a report having been loaded.
        /// </summary>
        public Dictionary<string, string> Cabecalho { get { return demonstrativo.Cabecalho.Descricoes; } }
        public ExtendedBindingList<Detalhe> Detalhes { get; } = new ExtendedBindingList<Detalhe>();
        
        /// <summary>
        /// The filter must exist before the first fetch, hence this call order.
        /// </summary>
        public DemonstrativoDeResultadoAnualViewModel(Interfaces.IDemonstrativoDeResultadoAnualView view)
        {
            this.view = view;
            inicializaFiltros();
            recuperaDemonstrativo();
            carregaDemonstrativo();
        }

        public void Filtra()
        {
            try
            {
                // Editing a clone leaves filtro untouched if the user cancels.
                FiltroDoDemonstrativoDeResultadoAnualDTO f = filtro.Clona();
                if (!view.EditaFiltro(f)) {
                    return;
                }
                FiltroDoDemonstrativoDeResultadoAnualDTO.Copia(f, filtro);
                Login.SetPreferencia("DemonstrativoDeResultadoAnualFiltro", JsonConvert.SerializeObject(filtro));
                recuperaDemonstrativo();
                carregaDemonstrativo();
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

        public void Atualiza()
        {
            try
            {
                view.showWaitCursor();
                // Only the caches are refreshed; filtro.IdsEmpresas and IdsUnidadesDeNegocio keep
                // their saved values.
                Cache.Atualiza(new List<CacheBase>() { Cache.EmpresaCache, Cache.EmpresaCache, Cache.UnidadeDeNegocioCache });
                recuperaDemonstrativo();
                carregaDemonstrativo();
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

        public void ConsultaRazao(int indice)
        {
            try
            {
                view.showWaitCursor();
                Detalhe det = Detalhes[indice];
                // Only rows at the report's deepest grade open the ledger; for example, with
                // GrauMaximo 4, a Grau 3 row only gets the info message.
                if(det.Grau < demonstrativo.GrauMaximo)
                {
                    view.showInfo("Operação disponível apenas para contas analíticas!");
                    return;
                }
                // Rows whose name starts with "***" are skipped without a message. Trim removes
                // the indentation first, but under Ordem "Classificação" the text then begins with
                // the classification.
                if (det.NomeDaConta.Trim().StartsWith("***"))
                {
                    return;
                }
                FiltroDoRazaoContabilDTO f = new FiltroDoRazaoContabilDTO()
                {
                    IsCalcularSaldoInicialDoAnoAgricola = false,
                    IdContaContabil = det.IdConta,
                    IdsEmpresas = filtro.IdsEmpresas,
                    ConsiderarDataFinal = false,
                    ConsiderarDataInicial = false,
                    IncluirPrevisoes = false,
                    IdsAnosAgricolas = new List<int>() { filtro.IdAnoAgricola },
                    IdsUnidadesDeNegocios = filtro.IdsUnidadesDeNegocio,
                    IncluirLancamentosSemUnidadeDefinida = filtro.IncluirLancamentosSemUnidadeDefinida
                };
                view.ApresentaRazao(f);
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void inicializaFiltros()
        {
            string json = Login.GetPreferencia("DemonstrativoDeResultadoAnualFiltro", null);
            if(json != null)
            {
                filtro = JsonConvert.DeserializeObject<FiltroDoDemonstrativoDeResultadoAnualDTO>(json);
                // Null id lists from older saved JSON are replaced with empty lists so later code
                // can pass them on.
                filtro.IdsEmpresas = filtro.IdsEmpresas ?? new List<int>();
                filtro.IdsUnidadesDeNegocio = filtro.IdsUnidadesDeNegocio ?? new List<int>();
                return;
            }
            filtro = new FiltroDoDemonstrativoDeResultadoAnualDTO()
            {
                IdAnoAgricola = Login.GetPreferenciaAsInt("DemonstrativoDeResultadoAnualIdAnoAgricola", (Cache.AnoAgricolaCache.AnosAgricolas.Count > 0 ? (Cache.AnoAgricolaCache.AnosAgricolas.FirstOrDefault().Id) : 0)),
                IdMoeda = 1,
                IncluirLancamentosSemUnidadeDefinida = true,
                IncluirProjecaoDeResultadosAgricolas = false,
                Grau = Login.GetPreferencia("DemonstrativoDeResultadoAnualGrau", "Analítico"),
                Ordem = Login.GetPreferencia("DemonstrativoDeResultadoAnualOrdem", "Classificação"),
                CriterioDeApuracao = Login.GetPreferencia("DemonstrativoDeResultadoAnualCriterioDeApuracao", "Custos de Produção"),
                IdsEmpresas = Cache.EmpresaCache.Empresas.Select(e => e.Id).ToList(),
                IdsUnidadesDeNegocio = Cache.UnidadeDeNegocioCache.UnidadesFilhas.Select(e => e.Id).ToList()
            };
            Login.SetPreferencia("DemonstrativoDeResultadoAnualFiltro", JsonConvert.SerializeObject(filtro));
        }

        private void recuperaDemonstrativo()
        {
            try
            {
                view.showWaitCursor();
                // If the request throws, demonstrativo keeps its previous value and is reloaded as
                // is.
                demonstrativo = RestClient.Post<DemonstrativoDeResultadoAnualDTO>("ContabilidadeGerencialAPI/DemonstrativoDeResultadoAnual/Gera", filtro);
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
                // List-change events are suspended during the rebuild, and the single
                // ResetBindings below refreshes bound controls once.
                Detalhes.RaiseListChangedEvents = false;
                Detalhes.ClearAll();
                // Three levels are added with indentation 0, 1 and 2; a null Detalhes marks a
                // leaf, and rows below the third level are not added.
                foreach (DemonstrativoDeResultadoAnualDTO.DetalheDTO d in demonstrativo.Detalhes)
                {
                    Detalhes.AddItem(new Detalhe(this, d, 0));
                    if(d.Detalhes != null)
                    {
                        foreach (DemonstrativoDeResultadoAnualDTO.DetalheDTO d1 in d.Detalhes)
                        {
                            Detalhes.AddItem(new Detalhe(this, d1, 1));
                            if (d1.Detalhes != null)
                            {
                                foreach (DemonstrativoDeResultadoAnualDTO.DetalheDTO d2 in d1.Detalhes)
                                {
                                    Detalhes.AddItem(new Detalhe(this, d2, 2));
                                }
                            }
                        }
                    }                    
                }
                Detalhes.RaiseListChangedEvents = true;
                Detalhes.ResetBindings();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        private void incluiProjecaoDeResultado()
        {
            try
            {
                // The current scenario is offered as the preselection; null means the user
                // cancelled.
                int? idCenario = view.SelecionaCenarioDeProjecao(filtro.IdCenario);
                if (!idCenario.HasValue) { return; }
                filtro.IdCenario = idCenario.Value;
                recuperaDemonstrativo();
                carregaDemonstrativo();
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

        public class Detalhe
        {
            private readonly DemonstrativoDeResultadoAnualViewModel owner;
            private readonly DemonstrativoDeResultadoAnualDTO.DetalheDTO detalhe;
            private readonly int recuo;
            public int IdConta { get { return detalhe.IdConta; } }
            public string NomeDaConta {
                get {
                    // Under Ordem "Classificação", recuo 1 with classification "3.1" and name
                    // "Vendas" gives 8 spaces + "3.1 - Vendas"; otherwise only the name follows
                    // the spaces.
                    string espacos = new string(' ', recuo * 8);
                    if (owner.filtro.Ordem == "Classificação")
                    {
                        return espacos + detalhe.Classificacao + " - " + detalhe.NomeDaConta;
                    }
                    return espacos + detalhe.NomeDaConta;
                }
            }
            public int Grau { get { return detalhe.Grau; } }
            /// <summary>
            /// True whenever a child list exists, even an empty one.
            /// </summary>
            public bool IsGrupo { get { return detalhe.Detalhes != null; } }
            public decimal ValorTotal { get { return detalhe.ValorTotal; } }

            public Detalhe(DemonstrativoDeResultadoAnualViewModel owner, DemonstrativoDeResultadoAnualDTO.DetalheDTO detalhe, int recuo)
            {
                this.owner = owner;
                this.detalhe = detalhe;
                this.recuo = recuo;
            }
        }
    }
}
