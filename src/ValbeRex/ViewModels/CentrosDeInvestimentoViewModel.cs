/*
 * Lists the top-level business units (investment centres) from the cache and runs include, edit,
 * delete and view through an ICentrosDeInvestimentoView, which opens the editor, asks for
 * confirmation and shows messages and cursors. Each row wraps the cached DTO itself, so changes
 * copied into that DTO appear after a bindings reset. Include, edit and delete keep the cache in
 * step with the list: additions go into the cache, and edits and deletions recompute its version.
 * Include, edit and delete check their permission first and return silently when it is denied.
 */
using System;
using System.Linq;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    public class CentrosDeInvestimentoViewModel : VmBase
    {
        private readonly ICentrosDeInvestimentoView view;

        /// <summary>
        /// The permission properties are re-evaluated on every read, so each action queries Login
        /// again.
        /// </summary>
        public bool IsInclusaoPermitida => Login.PodeAcessar( 1309 );

        public bool IsAlteracaoPermitida => Login.PodeAcessar( 1310 );

        public bool IsExclusaoPermitida => Login.PodeAcessar( 1311 );

        private void carregaCentrosDeInvestimento()
        {
            try
            {
                // Refreshes the unit cache before the rows are rebuilt from its UnidadesMaes.
                Cache.Atualiza( new()
                                {
                                    Cache.UnidadeDeNegocioCache
                                } );
                // List events are suspended while rows are cleared and re-added; ResetBindings
                // then raises a single reset, so bound controls redraw once instead of once per
                // item.
                CentrosDeInvestimento.RaiseListChangedEvents = false;
                CentrosDeInvestimento.ClearAll();
                foreach (UnidadeDeNegocioDTO unidadeDeNegocio in Cache.UnidadeDeNegocioCache.UnidadesMaes)
                    CentrosDeInvestimento.AddItem( new( unidadeDeNegocio ) );
                CentrosDeInvestimento.RaiseListChangedEvents = true;
                CentrosDeInvestimento.ResetBindings();
            }
            catch (Exception ex)
            {
                view.showMessage( ex );
            }
            finally
            {
                view.showWaitCursor();
            }
        }

        public ExtendedBindingList<CentroDeInvestimentoVM> CentrosDeInvestimento { get; } = new();

        public CentrosDeInvestimentoViewModel(ICentrosDeInvestimentoView view)
        {
            this.view = view;
            Atualiza();
        }

        public void Inclui()
        {
            try
            {
                if (!IsInclusaoPermitida)
                    return;
                // New units start active; the unit reaches the list and the cache only if the
                // editor returns true.
                var unidade = new UnidadeDeNegocioDTO { Ativa = true };
                if (!view.EditaUnidade( unidade, false ))
                    return;
                CentrosDeInvestimento.AddItem( new( unidade ) );
                Cache.UnidadeDeNegocioCache.Adiciona( unidade );
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                view.showMessage( ex );
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void Altera(int indice)
        {
            try
            {
                if (!IsAlteracaoPermitida)
                    return;
                // An index outside the list ends the action through the empty
                // ArgumentOutOfRangeException catch, with no message shown.
                var unidade = CentrosDeInvestimento[indice].UnidadeDeNegocio;
                // The editor works on a clone, so cancelling leaves the original untouched; only a
                // confirmed edit is copied back into the DTO that the row and the cache both
                // reference.
                var copia = unidade.Clona();
                if (!view.EditaUnidade( copia, false ))
                    return;
                UnidadeDeNegocioDTO.Copia( copia, unidade );
                CentrosDeInvestimento.ResetBindings();
                // The version is recomputed because the DTO changed in place without passing
                // through the cache.
                Cache.UnidadeDeNegocioCache.CalculaVersao();
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                view.showMessage( ex );
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void Exclui(int indice)
        {
            try
            {
                if (!IsExclusaoPermitida)
                    return;
                if (!view.Confirma( "Confirma a exclusão?" ))
                    return;
                var unidade = CentrosDeInvestimento[indice].UnidadeDeNegocio;
                // A centre with any cached unit whose IdUnidadeMae equals its Id cannot be
                // deleted; this check uses the local cache only.
                if (Cache.UnidadeDeNegocioCache.Unidades.Any( u => u.IdUnidadeMae == unidade.Id ))
                {
                    view.showMessage( new InvalidOperationException( "Não é possível excluir o Centro de Investimento pois existem Unidades de Negócio vinculadas a ele!" ) );
                    return;
                }
                view.showWaitCursor();
                // The server delete comes first, so if it throws, the cache and the list still
                // hold the unit.
                ContabilidadeGerencial.ExcluiUnidadeDeNegocio( Login.SessionId, unidade.Id );
                Cache.UnidadeDeNegocioCache.Unidades.Remove( unidade );
                Cache.UnidadeDeNegocioCache.CalculaVersao();
                CentrosDeInvestimento.RemoveAt( indice );
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                view.showMessage( ex );
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void Consulta(int indice)
        {
            try
            {
                var unidade = CentrosDeInvestimento[indice].UnidadeDeNegocio;
                // View only: the original DTO is passed with true, and the editor's result is
                // ignored.
                view.EditaUnidade( unidade, true );
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                view.showMessage( ex );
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
                carregaCentrosDeInvestimento();
            }
            catch (Exception ex)
            {
                view.showMessage( ex );
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void Ordena(string nomeDaPropriedade)
        {
            // Sorts the rows by the named property, for example 'Nome'.
            CentrosDeInvestimento.Sort( nomeDaPropriedade );
        }

        public class CentroDeInvestimentoVM : VmBase
        {
            public UnidadeDeNegocioDTO UnidadeDeNegocio { get; }

            public int Id => UnidadeDeNegocio.Id;

            public string Nome => UnidadeDeNegocio.Nome;

            /// <summary>
            /// Text rather than the bool, so the column shows 'Ativo' or 'Inativo'; it reads the
            /// DTO on each call, so a reset after Altera shows a changed status.
            /// </summary>
            public string Situacao
            {
                get
                {
                    if (!UnidadeDeNegocio.Ativa)
                        return "Inativo";
                    return "Ativo";
                }
            }

            public CentroDeInvestimentoVM(UnidadeDeNegocioDTO unidadeDeNegocio)
            {
                UnidadeDeNegocio = unidadeDeNegocio;
            }
        }
    }
}
