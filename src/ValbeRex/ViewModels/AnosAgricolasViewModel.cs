/*
 * Backs a list screen of year records: it fills a bindable list from AnoAgricolaCache and acts on
 * rows chosen by index. Rows can be added, altered, deleted, viewed read-only, or shown with their
 * closures and transaction history. Each action catches exceptions and shows them through the
 * view, and resets the cursor in finally. Row actions ignore an ArgumentOutOfRangeException from
 * an invalid index without any message. After a change, the cache is either reloaded with Carrega
 * or has its version recalculated with CalculaVersao. The permission flags call Login.PodeAcessar
 * each time they are read.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GRBase.generico;
using GRBase.viewModel;
using DataTransfer.DTO;
using Infra.Type;
using WebserviceClients.Services;
using Facilities.Caches;
using ValbeRex.Interfaces;

namespace ValbeRex.ViewModels
{
    
    public class AnosAgricolasViewModel: VmBase
    {
        private readonly IAnosAgricolasView view;
        private ExtendedBindingList<AnoAgricolaDTO> anosExercicio;
        /// <summary>
        /// Equals skips the notification when the same list instance is assigned again.
        /// </summary>
        public ExtendedBindingList<AnoAgricolaDTO> AnosExercicio { get => this.anosExercicio; set { if (Equals(this.anosExercicio, value)) return; this.anosExercicio= value; NotifyOfPropertyChange(() => this.AnosExercicio); } }
        public bool IsVerticalAgricola => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametro("VERTICAL") == "Agrícola";
        public bool IsInclusaoHabilitada => Facilities.classes.Login.PodeAcessar((Int32)306);
        public bool IsAlteracaoHabilitada => Facilities.classes.Login.PodeAcessar((Int32)307);
        public bool IsExclusaoHabilitada => Facilities.classes.Login.PodeAcessar((Int32)308);
        public bool IsAlteracaoDoMesInicialVisivel => IsVerticalAgricola;
        public bool IsAlteracaoDoMesInicialHabilitada => IsAlteracaoDoMesInicialVisivel && Facilities.classes.Login.PodeAcessar((Int32)35);
        public String FormatoDoAno => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametro("FORMATO_ANO") ;
        /// <summary>
        /// Asks the cache layer to update AnoAgricolaCache before the list is filled from that
        /// cache.
        /// </summary>
        public AnosAgricolasViewModel(IAnosAgricolasView view)
            : base()
        {
            this.view = view;

            Facilities.Caches.Cache.Atualiza(new List<CacheBase>() { Facilities.Caches.Cache.AnoAgricolaCache });

            // The list must exist before carregaAnosExercicio runs, because that method calls
            // ClearAll on it.
            this.AnosExercicio = new ExtendedBindingList<AnoAgricolaDTO>();
            this.carregaAnosExercicio();
        }

        /// <summary>
        /// New records start active. The row is added, and the cache reloaded, only when the view
        /// reports the dialog as accepted.
        /// </summary>
        public void IncluiAnoExercicio()
        {
            try
            {
                var anoExercicio = new AnoAgricolaDTO();
                anoExercicio.Ativo = true;

                if (!view.ApresentaAnoExercicio(anoExercicio, false))
                    return;

                this.AnosExercicio.Add(anoExercicio);

                Facilities.Caches.Cache.AnoAgricolaCache.Carrega();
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
        /// The dialog edits a clone, so a cancel leaves the row unchanged. On accept, Copia writes
        /// the clone's values into the original row, and the cache version is recalculated instead
        /// of reloading the cache.
        /// </summary>
        public void AlteraAnoExercicio(Int32 indice)
        {
            try
            {
                var anoExercicio = this.AnosExercicio[indice];
                var clonedanoExercicio = (AnoAgricolaDTO)anoExercicio.Clona();

                if (!view.ApresentaAnoExercicio(clonedanoExercicio, false))
                    return;

                AnoAgricolaDTO.Copia(clonedanoExercicio, anoExercicio);

                Facilities.Caches.Cache.AnoAgricolaCache.CalculaVersao();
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

        /// <summary>
        /// Confirmation comes before any server call. The server delete runs first, so if it
        /// throws, the row stays in both the list and the cache.
        /// </summary>
        public void ExcluiAnoExercicio(Int32 indice)
        {
            try
            {
                var anoExercicio = this.AnosExercicio[indice];

                if (!view.Confirma("Confirma a exclusão?"))
                    return;

                view.showWaitCursor();

                ContabilidadeGerencial.ExcluiAnoAgricola(Facilities.classes.Login.SessionId, anoExercicio.Id);

                // The cursor is reset as soon as the server call returns, and the finally block
                // resets it again on every path.
                view.showDefaultCursor();

                this.AnosExercicio.RemoveAt(indice);

                // The same DTO instance is removed from the cache's own list so the cache stays
                // consistent without a reload.
                Facilities.Caches.Cache.AnoAgricolaCache.AnosAgricolas.Remove(anoExercicio);

                Facilities.Caches.Cache.AnoAgricolaCache.CalculaVersao();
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

        /// <summary>
        /// The true argument opens the dialog read-only, and its result is ignored.
        /// </summary>
        public void ConsultaAnoExercicio(Int32 indice)
        {
            try
            {
                var anoExercicio = this.AnosExercicio[indice];

                view.ApresentaAnoExercicio(anoExercicio, true);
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

        public void ApresentaEncerramentos(Int32 indice)
        {
            try
            {
                var anoExercicio = this.AnosExercicio[indice];

                view.showWaitCursor();

                // The closures are fetched from the service and ordered by NomeDaEmpresa before
                // display.
                var encerramentos = ContabilidadeGerencial.ListaEncerramentosDeAno(Facilities.classes.Login.SessionId, anoExercicio.Id).ToList();
                encerramentos = encerramentos.OrderBy(e => e.NomeDaEmpresa).ToList();

                // The wait cursor is cleared before the closures dialog opens, so it does not stay
                // on while that dialog is shown.
                view.showDefaultCursor();

                view.ApresentaEncerramentos(anoExercicio, encerramentos);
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

        public void ApresentaHistoricoDeTransacoes(Int32 indice)
        {
            try
            {
                var anoExercicio = this.AnosExercicio[indice];

                // The fixed key "ANOS EXERCÍCIO", together with the row's Id, selects the history
                // to show, and AnoFormatado is passed along with them.
                view.ApresentaHistoricoDeTransacoes("ANOS EXERCÍCIO", anoExercicio.Id, anoExercicio.AnoFormatado);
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

        /// <summary>
        /// Refills the list from the current contents of AnoAgricolaCache; it does not reload the
        /// cache itself.
        /// </summary>
        public void AtualizaListagem()
        {
            try
            {
                view.showWaitCursor();

                this.carregaAnosExercicio();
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
        /// The sort is done by property name on the bound list and has no error handling of its
        /// own.
        /// </summary>
        public void OrdenaListagem(String nomeDaPropriedade)
        {
            this.AnosExercicio.Sort(nomeDaPropriedade);
        }

        /// <summary>
        /// The permission guard is repeated here, so a call is a no-op when the flag is false.
        /// </summary>
        public void AlteraMesInicial()
        {
            try
            {
                if (!this.IsAlteracaoDoMesInicialHabilitada)
                    return;

                var mesInicial = Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsInt("MES_INICIAL_DO_ANO_AGRICOLA");
                // The dialog starts at the current MES_INICIAL_DO_ANO_AGRICOLA value and limits
                // input to 1 through 12. A null reply means the user cancelled.
                var respostaDoUsuario = view.EditaNumeroInteiro("Informe o mês inicial", mesInicial, 1, 12);
                if (!respostaDoUsuario.HasValue)
                    return;

                view.showWaitCursor();

                ContabilidadeGerencial.AlteraMesInicialDosAnosAgricolas(Facilities.classes.Login.SessionId, respostaDoUsuario.Value);

                // Both the parameter cache and the year cache are reloaded so that later reads
                // reflect the server-side change.
                Facilities.Caches.Cache.ParametroDeSistemaCache.Carrega();
                Facilities.Caches.Cache.AnoAgricolaCache.Carrega();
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
        /// Clears the list, then adds every record currently held in
        /// AnoAgricolaCache.AnosAgricolas.
        /// </summary>
        private void carregaAnosExercicio()
        {
            this.AnosExercicio.ClearAll();

            this.AnosExercicio.Add(Facilities.Caches.Cache.AnoAgricolaCache.AnosAgricolas);
        }
    }
}
