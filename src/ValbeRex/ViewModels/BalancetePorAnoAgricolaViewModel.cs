/*
 * Drives a trial-balance screen for one agricultural year. A filter is read lazily from a saved
 * user preference or built from cache defaults; Filtra lets the user edit a clone of it, copies
 * the confirmed values back, saves them as JSON and queries ContabilidadeGerencial. The returned
 * rows are wrapped in nested Detalhe objects inside Detalhes, which the search text filters.
 * Before rows are built, carregaBalancete sets static fields on Detalhe that decide which rows
 * count as synthetic, and ConsultaRazao opens the ledger of an analytic row through the view.
 */
using System;
using System.Collections.Generic;
using DataTransfer.DTO;
using Domain.helper;
using Facilities.Caches;
using Facilities.classes;
using Facilities.Parametros;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using Newtonsoft.Json;
using WebserviceClients.Services;
using System.Linq;
using Infra.TypeExtension;
using Infra.Extension;

namespace ValbeRex.ViewModels
{
    public class BalancetePorAnoAgricolaViewModel : VmBase
    {
        private readonly IBalancetePorAnoAgricolaView view;
        private FiltroDoBalancetePorAnoAgricolaDTO filtro;
        private BalancetePorAnoAgricolaDTO balancete;
        private string textoParaBusca;
        private int grauAnalitico;

        /// <summary>
        /// Created once and never replaced, so bindings to it stay valid; reloads clear and refill
        /// it in place.
        /// </summary>
        public ExtendedBindingList<Detalhe> Detalhes { get; } = new ExtendedBindingList<Detalhe>();
        public string TextoParaBusca
        {
            get => textoParaBusca;
            set
            {
                if (textoParaBusca.SameValueAs(value))
                    return;

                textoParaBusca = value; notify(nameof(TextoParaBusca));
                // Setting the text also applies it to the rows through Search, so the grid filters
                // as the user types.
                Detalhes.Search(textoParaBusca);
            }
        }
        public FiltroDoBalancetePorAnoAgricolaDTO Filtro
        {
            get
            {
                if (filtro != null)
                    return filtro;

                try
                {
                    view.showWaitCursor();
                    // Lazily created on first read and then reused. The key must match the one
                    // Filtra saves under, or the last confirmed filter would not be restored.
                    var filtroJson = Login.GetPreferencia("FiltroDoBalancetePorAnoAgricola", null);
                    if (filtroJson != null)
                    {
                        filtro = JsonConvert.DeserializeObject<FiltroDoBalancetePorAnoAgricolaDTO>(filtroJson);
                        return filtro;
                    }
                    // Default when nothing is saved: the first cached agricultural year, all
                    // cached companies, the grau sorting last by Grau number and the "Custos de
                    // Produção" criterion. If any step throws, the error is shown and filtro is
                    // returned as it stands.
                    filtro = new FiltroDoBalancetePorAnoAgricolaDTO
                    {
                        IdAnoAgricola = Cache.AnoAgricolaCache.AnosAgricolas.First().Id,
                        IdsEmpresas = Cache.EmpresaCache.Empresas.Select(e => e.Id).ToList(),
                        IdGrau = Facilities.Caches.CacheLocal.GrausDeContasContabeisDTO.OrderBy(g => g.Grau).Last().Id,
                        CriterioDeApuracaoDoResultado = "Custos de Produção"
                    };
                }
                catch (Exception exc)
                {
                    view.showMessage(exc);
                }
                finally
                {
                    view.showDefaultCursor();
                }

                return filtro;
            }
        }
        public string AnoFormatado
        {
            get
            {
                var anoAgricola = Cache.AnoAgricolaCache.Consulta(Filtro.IdAnoAgricola);
                return anoAgricola?.AnoFormatado ?? string.Empty;
            }
        }
        public string DescricaoDoGrau
        {
            get
            {
                var grau = Facilities.Caches.CacheLocal.GrausDeContasContabeisDTO.FirstOrDefault(g => g.Id == Filtro.IdGrau);
                return grau?.Grau.ToString() ?? string.Empty;
            }
        }
        public string DescricaoDasEmpresas
        {
            get
            {
                // Checks run in this order. With five cached companies: no ids gives an empty
                // string, five ids give "Todas", one id gives its RazaoSocial, two or three give
                // their Nome values joined by FromList with a comma, and four give the first Nome
                // followed by " + 3".
                if (Filtro.IdsEmpresas == null || !Filtro.IdsEmpresas.Any())
                    return string.Empty;

                if (Filtro.IdsEmpresas.Count == Cache.EmpresaCache.Empresas.Count)
                    return "Todas";

                if (Filtro.IdsEmpresas.Count == 1)
                    return Cache.EmpresaCache.Consulta(Filtro.IdsEmpresas.First()).RazaoSocial;

                if (Filtro.IdsEmpresas.Count <= 3)
                    return Cache.EmpresaCache.Empresas.Where(e => Filtro.IdsEmpresas.Contains(e.Id)).Select(e => e.Nome).ToList().FromList(",");

                return $"{Cache.EmpresaCache.Consulta(Filtro.IdsEmpresas.First()).Nome} + {Filtro.IdsEmpresas.Count - 1}";
            }
        }
        /// <summary>
        /// Rebuilt on each read, so the labels always pair with the current filter's descriptions.
        /// </summary>
        public Dictionary<string, string> DescricoesDosFiltros => new Dictionary<string, string>
        {
            { "Ano agrícola:", AnoFormatado },
            { "Grau:", DescricaoDoGrau },
            { "Empresa(s):", DescricaoDasEmpresas },
        };
        private int GrauAnalitico
        {
            get
            {
                // Computed once as the highest Grau among cached levels and kept; a result of zero
                // is not kept and is recomputed on the next read.
                if (grauAnalitico > 0)
                    return grauAnalitico;

                grauAnalitico = Facilities.Caches.CacheLocal.GrausDeContasContabeisDTO.Max(g => g.Grau);

                return grauAnalitico;
            }
        }

        public BalancetePorAnoAgricolaViewModel(IBalancetePorAnoAgricolaView view)
        {
            this.view = view;
        }

        public class Detalhe : VmBase
        {
            /// <summary>
            /// Static, so shared by every Detalhe row; carregaBalancete assigns them before
            /// creating rows, and IsContaSintetica reads GrauDoRelatorio on each evaluation.
            /// </summary>
            public static int GrauDoRelatorio, GrauAnalitico;

            private readonly BalancetePorAnoAgricolaDTO.Detalhe detalhe;

            /// <summary>
            /// With a report grau of 4, a row of grau 2 is synthetic and CodigoReduzidoConta
            /// returns null for it.
            /// </summary>
            public bool IsContaSintetica => detalhe.Grau < GrauDoRelatorio;
            public int IdConta => detalhe.IdConta;
            public int Grau => detalhe.Grau;
            public string ClassificacaoConta => detalhe.ClassificacaoConta;
            public int? CodigoReduzidoConta => !IsContaSintetica ? (int?)detalhe.CodigoReduzidoConta : null;
            public string NomeConta
            {
                get
                {
                    // Four spaces per level below the first: grau 1 gets none, grau 3 gets (3 - 1)
                    // * 4 = 8.
                    var identacao = (detalhe.Grau - 1) * 4;
                    return new string(' ', identacao) + detalhe.NomeConta;
                }
            }
            public decimal SaldoInicial => detalhe.SaldoInicial;
            public decimal Debitos => detalhe.Debitos;
            public decimal Creditos => detalhe.Creditos;
            public decimal SaldoAtual => detalhe.SaldoAtual;

            public Detalhe(BalancetePorAnoAgricolaDTO.Detalhe detalhe)
            {
                this.detalhe = detalhe;
            }
        }

        public void ConsultaRazao(int indice)
        {
            try
            {
                var detalhe = Detalhes[indice];

                // Only rows whose Grau reaches the highest cached level are accepted; others get
                // an info message and no ledger.
                if (detalhe.Grau < GrauAnalitico)
                {
                    view.showInfo("Para esta operação selecione apenas contas analíticas!");
                    return;
                }

                // The ledger filter covers just this account, the filter's agricultural year and a
                // copy of its company ids, with empty cost-centre and business-unit lists and
                // forecasts excluded.
                var filtroRazao = new FiltroDoRazaoContabilDTO
                {
                    IsCalcularSaldoInicialDoAnoAgricola = true,
                    ConsiderarSaldoInicial = true,
                    IdsCentrosDeCustos = new List<int>(),
                    IdsUnidadesDeNegocios = new List<int>(),
                    IdContaContabil = detalhe.IdConta,
                    IdsAnosAgricolas = new List<int> { Filtro.IdAnoAgricola },
                    IdsEmpresas = Filtro.IdsEmpresas.ToList(),
                    IncluirPrevisoes = false
                };

                view.ApresentaRazao(filtroRazao);
            }
            catch (Exception exc)
            {
                view.showMessage(exc);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        public void Filtra()
        {
            try
            {
                view.showWaitCursor();

                // The view edits a clone so that cancelling leaves Filtro untouched; confirmed
                // values are copied into the existing instance, saved, announced through the three
                // description properties and reloaded.
                var novoFiltro = Filtro.Clona();

                var confirmou = view.EditaFiltro(novoFiltro);
                if (!confirmou)
                    return;

                FiltroDoBalancetePorAnoAgricolaDTO.Copia(novoFiltro, Filtro);
                Login.SetPreferencia("FiltroDoBalancetePorAnoAgricola", JsonConvert.SerializeObject(Filtro));

                notify(nameof(AnoFormatado));
                notify(nameof(DescricaoDoGrau));
                notify(nameof(DescricaoDasEmpresas));

                carregaBalancete();
            }
            catch (Exception exc)
            {
                view.showMessage(exc);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        public void Atualiza()
        {
            carregaBalancete();
        }

        private void carregaBalancete()
        {
            try
            {
                view.showWaitCursor();

                // Single throws when IdGrau matches no cached level or several; the catch shows
                // the error before the list is cleared, so the old rows remain.
                Detalhe.GrauDoRelatorio = Facilities.Caches.CacheLocal.GrausDeContasContabeisDTO.Single(g => g.Id == Filtro.IdGrau).Grau;
                Detalhe.GrauAnalitico = GrauAnalitico;
                balancete = ContabilidadeGerencial.ConsultaBalancetePorAnoAgricola(Login.SessionId, Filtro);

                // Change events stay off while clearing and refilling so the grid is not refreshed
                // once per row; ResetBindings then sends one full refresh.
                Detalhes.RaiseListChangedEvents = false;

                Detalhes.ClearAll();
                foreach (var detalheDTO in balancete.Detalhes)
                {
                    Detalhes.AddItem(new Detalhe(detalheDTO));
                }

                Detalhes.RaiseListChangedEvents = true;
                Detalhes.ResetBindings();
            }
            catch (Exception exc)
            {
                view.showMessage(exc);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
    }
}
