/*
 * Lists business units that have a parent unit, taken from the refreshed UnidadeDeNegocioCache,
 * and lets the view include, alter, delete, inspect and sort them. Rights come from
 * Login.PodeAcessar, with one numeric code per action. Each action checks its right again, so a
 * call without permission just returns. Inclusion edits a new active DTO through
 * view.EditaUnidade, while alteration edits a clone and copies it back only when the edit is
 * confirmed; both then update the cache directly instead of reloading it. Deletion calls the
 * ContabilidadeGerencial service first and only then removes the unit from the cache and the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.Caches;
using GRBase.generico;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    public class UnidadesDeNegociosViewModel : VmBase
    {
        private readonly IUnidadesDeNegocioView view;

        public ExtendedBindingList<UnidadeDeNegocioVM> UnidadesDeNegocios { get; } = new ExtendedBindingList<UnidadeDeNegocioVM>();

        /// <summary>
        /// The right is checked again on every read, so the answer follows the current login each
        /// time.
        /// </summary>
        public bool IsInclusaoPermitida
        {
            get
            {
                return Facilities.classes.Login.PodeAcessar(1313);
            }
        }
        public bool IsAlteracaoPermitida
        {
            get
            {
                return Facilities.classes.Login.PodeAcessar(1314);
            }
        }
        public bool IsExclusaoPermitida
        {
            get
            {
                return Facilities.classes.Login.PodeAcessar(1315);
            }
        }

        public UnidadesDeNegociosViewModel(IUnidadesDeNegocioView view)
        {
            this.view = view;
            Atualiza();
        }

        public void Inclui()
        {
            try
            {
                if (!IsInclusaoPermitida) { return; }

                var unidade = new UnidadeDeNegocioDTO { Ativa = true };
                // The view gets the new DTO to fill in; when it returns false, the unit is neither
                // listed nor cached.
                if (!view.EditaUnidade(unidade, false)) { return; }

                UnidadesDeNegocios.AddItem(new UnidadeDeNegocioVM(unidade));
                Cache.UnidadeDeNegocioCache.Adiciona(unidade);
            }
            catch (ArgumentOutOfRangeException) { return; }
            catch (Exception ex) { view.showMessage(ex); }
            finally { view.showDefaultCursor(); }
        }
        public void Altera(int indice)
        {
            try
            {
                if (!IsAlteracaoPermitida) { return; }

                // An index outside the list throws ArgumentOutOfRangeException, which the method
                // ignores without any message.
                var unidade = UnidadesDeNegocios[indice].UnidadeDeNegocio;
                // Editing a clone leaves the listed DTO untouched if the edit is cancelled. Copia
                // then writes the changes into the object the row wraps, which for loaded rows is
                // the cache's own entry.
                var clone = unidade.Clona();
                if (!view.EditaUnidade(clone, false)) { return; }

                UnidadeDeNegocioDTO.Copia(clone, unidade);
                // The row object stays the same, so ResetBindings is what makes bound controls
                // show the new values.
                UnidadesDeNegocios.ResetBindings();
                Cache.UnidadeDeNegocioCache.CalculaVersao();
            }
            catch (ArgumentOutOfRangeException) { return; }
            catch (Exception ex) { view.showMessage(ex); }
            finally { view.showDefaultCursor(); }
        }
        public void Exclui(int indice)
        {
            try
            {
                if (!IsExclusaoPermitida) { return; }
                if (!view.Confirma("Confirma a exclusão?")) { return; }

                var unidade = UnidadesDeNegocios[indice].UnidadeDeNegocio;
                view.showWaitCursor();
                // The server deletion comes first; if it throws, the cache and the list both keep
                // the unit.
                ContabilidadeGerencial.ExcluiUnidadeDeNegocio(Facilities.classes.Login.SessionId, unidade.Id);

                // Removal is by reference, which for rows loaded from the cache matches because
                // they wrap the cache's own DTO instances.
                Cache.UnidadeDeNegocioCache.Unidades.Remove(unidade);
                Cache.UnidadeDeNegocioCache.CalculaVersao();
                UnidadesDeNegocios.RemoveAt(indice);
            }
            catch (ArgumentOutOfRangeException) { return; }
            catch (Exception ex) { view.showMessage(ex); }
            finally { view.showDefaultCursor(); }
        }
        public void Consulta(int indice)
        {
            try
            {
                var unidade = UnidadesDeNegocios[indice].UnidadeDeNegocio;
                // Passes the listed DTO itself rather than a clone, with true as the second
                // argument, and ignores the result.
                view.EditaUnidade(unidade, true);
            }
            catch (ArgumentOutOfRangeException) { return; }
            catch (Exception ex) { view.showMessage(ex); }
            finally { view.showDefaultCursor(); }
        }
        public void Atualiza()
        {
            try
            {
                view.showWaitCursor();
                carregaUnidadesDeNegocio();
            }
            catch (Exception ex) { view.showMessage(ex); }
            finally { view.showDefaultCursor(); }
        }
        public void Ordena(string nomeDaPropriedade)
        {
            // The property name is handed straight to ExtendedBindingList.Sort, for example "Nome"
            // or "Situacao" on the row type.
            UnidadesDeNegocios.Sort(nomeDaPropriedade);
        }

        private void carregaUnidadesDeNegocio()
        {
            try
            {
                // Refreshing the cache first means Atualiza rebuilds the list from current data,
                // with list events muted until the final ResetBindings.
                Cache.Atualiza(new List<CacheBase> { Cache.UnidadeDeNegocioCache });
                UnidadesDeNegocios.RaiseListChangedEvents = false;
                UnidadesDeNegocios.ClearAll();

                // Units whose IdUnidadeMae is null are left out, so only units with a parent
                // appear in the list.
                foreach (var unidade in Cache.UnidadeDeNegocioCache.Unidades.Where(u => u.IdUnidadeMae != null))
                {
                    UnidadesDeNegocios.AddItem(new UnidadeDeNegocioVM(unidade));
                }

                UnidadesDeNegocios.RaiseListChangedEvents = true;
                UnidadesDeNegocios.ResetBindings();
            }
            catch (Exception ex) { view.showMessage(ex); }
            finally { view.showWaitCursor(); }
        }

        /// <summary>
        /// Display row that exposes the DTO's fields read-only and holds the DTO by reference, so
        /// changes copied into it show after a reset.
        /// </summary>
        public class UnidadeDeNegocioVM : VmBase
        {
            public UnidadeDeNegocioDTO UnidadeDeNegocio { get; }

            public int Id { get { return UnidadeDeNegocio.Id; } }
            public string Nome { get { return UnidadeDeNegocio.Nome; } }
            public string NomeDaUnidadeMae { get { return UnidadeDeNegocio.NomeDaUnidadeMae; } }
            public string Situacao
            {
                get
                {
                    // Turns the Ativa flag into the text shown in the list, so it needs no field
                    // of its own.
                    return (UnidadeDeNegocio.Ativa) ? "Ativa" : "Inativa";
                }
            }

            public UnidadeDeNegocioVM(UnidadeDeNegocioDTO unidadeDeNegocio)
            {
                this.UnidadeDeNegocio = unidadeDeNegocio;
            }
        }
    }
}
