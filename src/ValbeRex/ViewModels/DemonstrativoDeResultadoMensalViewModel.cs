/*
 * Drives a month-by-month results screen. A filter is restored from the user's saved preference or
 * built from defaults, then posted to a REST endpoint, and the returned rows are wrapped in
 * DetalheVM items for binding. Filtra lets the view edit a clone of the filter, and on acceptance
 * saves it and reloads; Atualiza refreshes caches and reloads. ConsultaRazao maps a clicked cell
 * back to an account and a month range, then opens the competence or the cash ledger. IncluiAjuste
 * opens an adjustment dialog prefilled from the row and the filter, and toggling the agricultural
 * projection flag triggers a reload through the model's own PropertyChanged handler.
 */
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using WebserviceClients.Rest;

namespace ValbeRex.ViewModels
{
    public class DemonstrativoDeResultadoMensalViewModel : VmBase
    {
        #region Variáveis

        private readonly IDemonstrativoDeResultadoMensalView view;
        /// <summary>
        /// The screen keeps one filter instance for its whole lifetime: Filtra copies edits into it
        /// rather than replacing it, and the ledger queries read it directly.
        /// </summary>
        private FiltroDoDemonstrativoDeResultadoMensalDTO filtro;
        /// <summary>
        /// Last result returned by the server. It is null until the first successful load, and a
        /// failed load leaves the previous result in place.
        /// </summary>
        private DemonstrativoDeResultadoMensalDTO demonstrativo;

        #endregion Variáveis

        #region Propriedades

        /// <summary>
        /// True only when the system parameter VERTICAL equals the exact text "Agrícola".
        /// </summary>
        public bool ProjecoesVisiveis => Cache.ParametroDeSistemaCache.ValorDeParametro("VERTICAL") == "Agrícola";

        public bool IncluirProjecaoDeResultadosAgricolas
        {
            get => filtro.IncluirProjecaoDeResultadosAgricolas;

            set
            {
                // An unchanged value returns early, so assigning the same value triggers no
                // reload. A real change raises the notification that
                // DemonstrativoDeResultadoMensalViewModel_PropertyChanged acts on.
                if (IncluirProjecaoDeResultadosAgricolas == value) return;
                filtro.IncluirProjecaoDeResultadosAgricolas = value;
                notify(nameof(IncluirProjecaoDeResultadosAgricolas));
            }
        }

        /// <summary>
        /// Both adjustment actions need their own permission and a cash-only view: the cash regime
        /// must be on and the competence regime off.
        /// </summary>
        public bool IncluirAjusteVisivel => Login.PodeAcessar(551) && filtro.IsIncluirRegimeDeCaixa && !filtro.IsIncluirRegimeDeCompetencia;
        public bool ConsultarAjustesVisivel => Login.PodeAcessar(550) && filtro.IsIncluirRegimeDeCaixa && !filtro.IsIncluirRegimeDeCompetencia;
        
        /// <summary>
        /// carregaDetalhes reads this once per load, so all rows compare against the same value.
        /// </summary>
        public int GrauMaximo => Cache.ContaContabilCache.MaiorGrau;

        public bool IsIncluirRegimeDeCompetencia => filtro.IsIncluirRegimeDeCompetencia;

        public bool IsIncluirRegimeDeCaixa => filtro.IsIncluirRegimeDeCaixa;

        /// <summary>
        /// This and the three properties below read demonstrativo, so they depend on a completed
        /// load.
        /// </summary>
        public Dictionary<string, string> DescricoesDosFiltros => demonstrativo.Cabecalho.Descricoes;

        public string NomesDasEmpresas => demonstrativo.Cabecalho.Empresas;

        public string NomesDasUnidadesDeNegocio => demonstrativo.Cabecalho.Unidades;

        public List<string> NomesDosMeses => demonstrativo.Meses;

        public ExtendedBindingList<DetalheVM> Detalhes { get; } = new ExtendedBindingList<DetalheVM>();

        #endregion Propriedades

        #region Construtores

        /// <summary>
        /// Order matters here. The caches are refreshed before inicializaFiltro, whose defaults
        /// list every company and child business unit from them. The change handler is attached
        /// last, so nothing during construction triggers it.
        /// </summary>
        public DemonstrativoDeResultadoMensalViewModel(IDemonstrativoDeResultadoMensalView view)
        {
            this.view = view;
            Cache.Atualiza(new List<CacheBase> { Cache.EmpresaCache, Cache.UnidadeDeNegocioCache, Cache.AnoAgricolaCache });
            inicializaFiltro();
            carregaDetalhes();
            PropertyChanged += DemonstrativoDeResultadoMensalViewModel_PropertyChanged;
        }

        #endregion Construtores

        #region Métodos

        /// <summary>
        /// Refreshes the same three caches as the constructor, then reloads the rows with the
        /// current filter.
        /// </summary>
        public void Atualiza()
        {
            Cache.Atualiza(new List<CacheBase> { Cache.EmpresaCache, Cache.UnidadeDeNegocioCache, Cache.AnoAgricolaCache });
            carregaDetalhes();
        }

        public void Filtra()
        {
            try
            {
                // The view edits a clone, so cancelling leaves the active filter untouched.
                var f = filtro.Clona();

                if (!view.EditaFiltro(f)) return;
                // Copies the accepted values into the existing filter object instead of swapping
                // references.
                FiltroDoDemonstrativoDeResultadoMensalDTO.Copia(f, filtro);

                view.AtribuiPermissoes();
                // Saved under the same key inicializaFiltro reads, so the next opening of the
                // screen starts with this filter.
                Login.SetPreferencia("DemonstrativoDeResultadoMensalFiltro", JsonConvert.SerializeObject(filtro));
                view.AtribuiVisibilidadeDaColunas();
                // Headers are set here and set again at the end of carregaDetalhes, once the new
                // result has arrived.
                view.AtribuiCabecalhosDasColunas();
                Atualiza();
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
        /// Turns a grid cell into a ledger query: the row picks the account, and the bound property
        /// name picks the regime and the period. For "CaixaValor03", Right(2) gives "03", so indice
        /// is 2 and the third entry of demonstrativo.Meses is used. Names containing "ValorTotal"
        /// span from the first month to the last. These names must stay in step with DetalheVM's
        /// properties.
        /// </summary>
        public void ConsultaRazao(int indiceLinha, int indiceColuna, string propertyName)
        {
            try
            {
                // Column 0 and below are ignored.
                if (indiceColuna <= 0) return;

                // A row or month index out of range raises ArgumentOutOfRangeException, which ends
                // the call silently with no message.
                var dtv = Detalhes[indiceLinha];
                // Rows with a degree below 1 are rejected, and the catch below shows the message.
                if (dtv.Grau < 1) throw new Exception("Operação disponível apenas para contas analíticas!");

                var isRegimeDeCompetencia = propertyName.Contains("Competencia");
                var isTotal = propertyName.Contains("ValorTotal");
                var indice = isTotal ? -1 : propertyName.Right(2).ToInt() - 1;

                DateTime dataInicial;
                DateTime dataFinal;

                if (isTotal)
                {
                    // Each month key is parsed as four digits of year followed by two digits of
                    // month.
                    int mesInicial = demonstrativo.Meses.First().Substring(4, 2).ToInt();
                    int anoInicial = demonstrativo.Meses.First().Substring(0, 4).ToInt();
                    int mesFinal = demonstrativo.Meses.Last().Substring(4, 2).ToInt();
                    int anoFinal = demonstrativo.Meses.Last().Substring(0, 4).ToInt();
                    dataInicial = new DateTime(anoInicial, mesInicial, 1);
                    dataFinal = MyDate.UltimoDiaDoMes(mesFinal, anoFinal);
                }
                else
                {
                    int mes = demonstrativo.Meses[indice].Substring(4, 2).ToInt();
                    int ano = demonstrativo.Meses[indice].Substring(0, 4).ToInt();
                    dataInicial = new DateTime(ano, mes, 1);
                    dataFinal = MyDate.UltimoDiaDoMes(mes, ano);
                }

                // Any property name without "Competencia" goes to the cash ledger, which also
                // receives the account name.
                if (isRegimeDeCompetencia) consultaRazaoRegimeDeCompetencia(dtv.IdConta, dataInicial, dataFinal);
                else consultaRazaoRegimeDeCaixa(dtv.IdConta, dtv.NomeConta, dataInicial, dataFinal);
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception e) { view.showMessage(e); }
            finally { view.showDefaultCursor(); }
        }

        /// <summary>
        /// Opens the adjustment dialog for the row at indice, and reloads only when ApresentaAjuste
        /// returns true.
        /// </summary>
        public void IncluiAjuste(int indice)
        {
            // Used for rows with IdConta 0: an empty adjustment with today on both reference
            // dates.
            AjusteDeCompetenciaDTO criaAjuste()
            {
                return new AjusteDeCompetenciaDTO
                {
                    DataDeReferenciaOriginal = DateTime.Today,
                    DataDeReferenciaAjustada = DateTime.Today
                };
            }

            // Prefills from the filter. Both dates become the first day of MesFinal, and the
            // company and business unit ids are set only when exactly one is selected, otherwise
            // 0.
            AjusteDeCompetenciaDTO criaAjusteUsandoFiltro(int idConta, string nomeDaConta, string nomeDaEmpresa, string nomeDaUnidadeDeNegocio)
            {
                var mmaa = new MyMonthAndYear(filtro.MesFinal);
                return new AjusteDeCompetenciaDTO
                {
                    DataDeReferenciaOriginal = new DateTime(mmaa.Year, mmaa.Month, 1),
                    DataDeReferenciaAjustada = new DateTime(mmaa.Year, mmaa.Month, 1),
                    IdContaContabil = idConta,
                    NomeDaContaContabil = nomeDaConta.Trim(),
                    IdEmpresa = filtro.IdsEmpresas.Count == 1 ? filtro.IdsEmpresas.First() : 0,
                    NomeDaEmpresa = nomeDaEmpresa,
                    IdUnidadeDeNegocio = filtro.IdsUnidadesDeNegocio.Count == 1 ? filtro.IdsUnidadesDeNegocio.First() : 0,
                    NomeDaUnidadeDeNegocio = nomeDaUnidadeDeNegocio
                };
            }

            try
            {
                // An index outside Detalhes ends the call silently through the
                // ArgumentOutOfRangeException catch.
                var dtv = Detalhes[indice];
                // With more than one selection the name is left empty; with exactly one it is
                // looked up in the cache. An empty list makes First() throw, and the generic catch
                // shows that message.
                var nomeDaEmpresa = filtro.IdsEmpresas.Count > 1 ? string.Empty : Cache.EmpresaCache.Consulta(filtro.IdsEmpresas.First()).Nome;
                var nomeDaUnidadeDeNegocio = filtro.IdsUnidadesDeNegocio.Count > 1 ? string.Empty : Cache.UnidadeDeNegocioCache.Consulta(filtro.IdsUnidadesDeNegocio.First()).Nome;

                var ajuste = (dtv.IdConta == 0) ? criaAjuste() : criaAjusteUsandoFiltro(dtv.IdConta, dtv.NomeConta, nomeDaEmpresa, nomeDaUnidadeDeNegocio);
                if (!view.ApresentaAjuste(ajuste, false)) return;
                Atualiza();
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception e) { view.showMessage(e); }
            finally { view.showDefaultCursor(); }
        }

        /// <summary>
        /// Prefers the JSON filter saved under DemonstrativoDeResultadoMensalFiltro. Otherwise it
        /// builds defaults and saves them at once, so later openings take the JSON branch.
        /// </summary>
        private void inicializaFiltro()
        {
            var json = Login.GetPreferencia("DemonstrativoDeResultadoMensalFiltro", (string)null);

            if (json != null)
            {
                filtro = JsonConvert.DeserializeObject<FiltroDoDemonstrativoDeResultadoMensalDTO>(json);
                // Lists absent from the saved JSON become empty lists, so later Count and First
                // calls have an object to work on.
                filtro.IdsEmpresas = filtro.IdsEmpresas ?? new List<int>();
                filtro.IdsUnidadesDeNegocio = filtro.IdsUnidadesDeNegocio ?? new List<int>();
                // Forces at least one regime on: if both flags are false, competence turns on, and
                // any other combination is kept, so cash-only stays cash-only.
                filtro.IsIncluirRegimeDeCompetencia = (!filtro.IsIncluirRegimeDeCompetencia && !filtro.IsIncluirRegimeDeCaixa) || filtro.IsIncluirRegimeDeCompetencia;
            }
            else
            {
                // Unless separate date preferences exist, the default range covers twelve months,
                // from eleven months back through the current month.
                var dataInicial = Login.GetPreferenciaAsDateTime("DemonstrativoDeResultadoMensalDataInicial", DateTime.Today.AddMonths(-11));
                var dataFinal = Login.GetPreferenciaAsDateTime("DemonstrativoDeResultadoMensalDataFinal", DateTime.Today);

                // The defaults select every company and every child business unit in the caches,
                // include entries without a unit, leave projection off and use IdMoeda 1. The
                // three text options come from their own preferences.
                filtro = new FiltroDoDemonstrativoDeResultadoMensalDTO
                {
                    MesInicial = new MyMonthAndYear(dataInicial).ToString(),
                    MesFinal = new MyMonthAndYear(dataFinal).ToString(),
                    IncluirLancamentosSemUnidadeDefinida = true,
                    IncluirProjecaoDeResultadosAgricolas = false,
                    CriterioDeApuracao = Login.GetPreferencia("DemonstrativoDeResultadoMensalCriterioDeApuracao", "Custos de Produção"),
                    Grau = Login.GetPreferencia("DemonstrativoDeResultadoMensalGrau", "Analítico"),
                    Ordem = Login.GetPreferencia("DemonstrativoDeResultadoMensalOrdem", "Classificação das contas no plano de contas"),
                    IdMoeda = 1,
                    IdsEmpresas = Cache.EmpresaCache.Empresas.Select(e => e.Id).ToList(),
                    IdsUnidadesDeNegocio = Cache.UnidadeDeNegocioCache.UnidadesFilhas.Select(e => e.Id).ToList()
                };

                Login.SetPreferencia("DemonstrativoDeResultadoMensalFiltro", JsonConvert.SerializeObject(filtro));
            }
        }

        /// <summary>
        /// Posts filtro to the statement endpoint, then rebuilds Detalhes from the response. The
        /// list is cleared only after the request succeeds, so a failed call keeps the old rows and
        /// shows the error.
        /// </summary>
        private void carregaDetalhes()
        {
            try
            {
                view.showWaitCursor();
                demonstrativo = RestClient.Post<DemonstrativoDeResultadoMensalDTO>("ContabilidadeGerencialAPI/DemonstrativoDeResultadoMensal/Gera", filtro);

                Detalhes.ClearAll();
                // Read once, so every row shares one maximum degree for IsGrupo.
                var grauMaximo = GrauMaximo;
                foreach (var dto in demonstrativo.Detalhes)
                {
                    Detalhes.AddItem(new DetalheVM(dto, grauMaximo));
                }

                // Only these two header properties are notified after a load.
                notify(nameof(NomesDasEmpresas));
                notify(nameof(NomesDasUnidadesDeNegocio));
                view.AtribuiCabecalhosDasColunas();
            }
            catch (Exception e) { view.showMessage(e); return; }
            finally { view.showDefaultCursor(); }
        }
              
        /// <summary>
        /// Lets the view edit the projection settings on filtro. On cancel the flag is set back to
        /// false, which raises its change notification again, so the handler reloads through
        /// Atualiza; on acceptance it reloads directly.
        /// </summary>
        void incluiProjecaoDeResultadosAgricolas()
        {
            try
            {
                if (!view.ApresentaProjecaoDeResultadosAgricolas(filtro))
                {
                    IncluirProjecaoDeResultadosAgricolas = false;
                    return;
                }
                Atualiza();
            }
            catch (Exception e) { view.showMessage(e); }
            finally { view.showDefaultCursor(); }
        }

        /// <summary>
        /// When an agricultural year is chosen, the date limits are turned off and that single year
        /// id is sent; otherwise the dates apply and the year list is empty. The filter's company
        /// and unit lists are passed as the same instances, not as copies.
        /// </summary>
        private void consultaRazaoRegimeDeCompetencia(int idConta, DateTime dataInicial, DateTime dataFinal)
        {
            var filtroDeConsulta = new FiltroDoRazaoContabilDTO
            {
                IsCalcularSaldoInicialDoAnoAgricola = false,
                IdsCentrosDeCustos = new List<int>(),
                ConsiderarSaldoInicial = true,
                IdContaContabil = idConta,
                ConsiderarDataInicial = filtro.IdAnoAgricola == null,
                ConsiderarDataFinal = filtro.IdAnoAgricola == null,
                DataFinal = dataFinal,
                DataInicial = dataInicial,
                IncluirPrevisoes = false,
                IdsEmpresas = filtro.IdsEmpresas,
                IdsUnidadesDeNegocios = filtro.IdsUnidadesDeNegocio,
                IncluirLancamentosSemUnidadeDefinida = filtro.IncluirLancamentosSemUnidadeDefinida,
                IdsAnosAgricolas = filtro.IdAnoAgricola != null ? new List<int> { filtro.IdAnoAgricola.Value } : new List<int>()
            };

            view.ApresentaRazaoRegimeDeCompetencia(filtroDeConsulta);
        }

        /// <summary>
        /// Uses the same date and agricultural-year rule as the competence query and adds the
        /// account name. No initial-balance or forecast options are set here.
        /// </summary>
        private void consultaRazaoRegimeDeCaixa(int idConta, string nomeDaConta, DateTime dataInicial, DateTime dataFinal)
        {
            var filtroDeConsulta = new FiltroDoRazaoRegimeDeCaixaDTO
            {
                IdContaContabil = idConta,
                ContaDoDRE = nomeDaConta,
                IdsEmpresas = filtro.IdsEmpresas,
                ConsiderarDataInicial = filtro.IdAnoAgricola == null,
                ConsiderarDataFinal = filtro.IdAnoAgricola == null,
                DataFinal = dataFinal,
                DataInicial = dataInicial,
                IdsUnidadesDeNegocios = filtro.IdsUnidadesDeNegocio,
                IncluirLancamentosSemUnidadeDefinida = filtro.IncluirLancamentosSemUnidadeDefinida,
                IdsAnosAgricolas = filtro.IdAnoAgricola != null ? new List<int> { filtro.IdAnoAgricola.Value } : new List<int>()
            };

            view.ApresentaRazaoRegimeDeCaixa(filtroDeConsulta);
        }

        /// <summary>
        /// Reacts only to the projection flag: turning it on opens the projection dialog, and
        /// turning it off reloads.
        /// </summary>
        private void DemonstrativoDeResultadoMensalViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IncluirProjecaoDeResultadosAgricolas))
            {
                if (IncluirProjecaoDeResultadosAgricolas) incluiProjecaoDeResultadosAgricolas();
                else Atualiza();
            }
        }

        #endregion Métodos

        #region Classes

        /// <summary>
        /// Read-only row wrapper over one server detail. Its property names follow the Competencia
        /// or Caixa plus Valor01 to Valor12 or ValorTotal pattern that ConsultaRazao parses.
        /// </summary>
        public class DetalheVM : VmBase
        {
            private readonly DemonstrativoDeResultadoMensalDTO.DetalheDTO detalhe;
            private readonly int grauMaximo;

            public int IdConta => detalhe.IdConta;
            public int Grau => detalhe.Grau;
            /// <summary>
            /// A row is a group when its degree is below the deepest account degree passed in at
            /// load time.
            /// </summary>
            public bool IsGrupo => (detalhe.Grau < grauMaximo);
            public string NomeConta => detalhe.NomeConta;

            /// <summary>
            /// Each of these is null when the row has no competence values, through the
            /// null-conditional access.
            /// </summary>
            public decimal? CompetenciaValor01 => detalhe.ValoresRegimeDeCompetencia?.Valor01;
            public decimal? CompetenciaValor02 => detalhe.ValoresRegimeDeCompetencia?.Valor02;
            public decimal? CompetenciaValor03 => detalhe.ValoresRegimeDeCompetencia?.Valor03;
            public decimal? CompetenciaValor04 => detalhe.ValoresRegimeDeCompetencia?.Valor04;
            public decimal? CompetenciaValor05 => detalhe.ValoresRegimeDeCompetencia?.Valor05;
            public decimal? CompetenciaValor06 => detalhe.ValoresRegimeDeCompetencia?.Valor06;
            public decimal? CompetenciaValor07 => detalhe.ValoresRegimeDeCompetencia?.Valor07;
            public decimal? CompetenciaValor08 => detalhe.ValoresRegimeDeCompetencia?.Valor08;
            public decimal? CompetenciaValor09 => detalhe.ValoresRegimeDeCompetencia?.Valor09;
            public decimal? CompetenciaValor10 => detalhe.ValoresRegimeDeCompetencia?.Valor10;
            public decimal? CompetenciaValor11 => detalhe.ValoresRegimeDeCompetencia?.Valor11;
            public decimal? CompetenciaValor12 => detalhe.ValoresRegimeDeCompetencia?.Valor12;
            public decimal? CompetenciaValorTotal => detalhe.ValoresRegimeDeCompetencia?.ValorTotal;

            /// <summary>
            /// Same mapping for the cash-regime values, null when that block is absent.
            /// </summary>
            public decimal? CaixaValor01 => detalhe.ValoresRegimeDeCaixa?.Valor01;
            public decimal? CaixaValor02 => detalhe.ValoresRegimeDeCaixa?.Valor02;
            public decimal? CaixaValor03 => detalhe.ValoresRegimeDeCaixa?.Valor03;
            public decimal? CaixaValor04 => detalhe.ValoresRegimeDeCaixa?.Valor04;
            public decimal? CaixaValor05 => detalhe.ValoresRegimeDeCaixa?.Valor05;
            public decimal? CaixaValor06 => detalhe.ValoresRegimeDeCaixa?.Valor06;
            public decimal? CaixaValor07 => detalhe.ValoresRegimeDeCaixa?.Valor07;
            public decimal? CaixaValor08 => detalhe.ValoresRegimeDeCaixa?.Valor08;
            public decimal? CaixaValor09 => detalhe.ValoresRegimeDeCaixa?.Valor09;
            public decimal? CaixaValor10 => detalhe.ValoresRegimeDeCaixa?.Valor10;
            public decimal? CaixaValor11 => detalhe.ValoresRegimeDeCaixa?.Valor11;
            public decimal? CaixaValor12 => detalhe.ValoresRegimeDeCaixa?.Valor12;
            public decimal? CaixaValorTotal => detalhe.ValoresRegimeDeCaixa?.ValorTotal;

            #region Construtores

            public DetalheVM(DemonstrativoDeResultadoMensalDTO.DetalheDTO detalhe, int grauMaximo)
            {
                this.detalhe = detalhe;
                this.grauMaximo = grauMaximo;
            }

            #endregion Construtores
        }

        #endregion Classes
    }
}
