/*
 * Keeps the server's competence adjustments in the view model and lets the view act on its rows by
 * index. Inclui and Altera open the single-adjustment view and then reload, Consulta opens it
 * read-only, and Exclui deletes on the server and drops the row locally. A negative index means no
 * row, and each indexed action ignores it.
 */
using System;
using System.Collections.Generic;
using DataTransfer.DTO;
using Facilities.classes;
using ValbeRex.Interfaces;
using ValbeRex.ViewModels;
using Infra.Type;
using WebserviceClients.Rest;

namespace ValbeRex.Presenters
{
    /// <summary>Drives AjustesDeCompetenciaView: lists and searches the competence adjustments; includes, alters and consults them in AjusteDeCompetenciaView; deletes them (permission 551).</summary>
    public class AjustesDeCompetenciaPresenter
    {
        private readonly IAjustesDeCompetenciaView view;

        public AjustesDeCompetenciaViewModel ViewModel { get; } = new AjustesDeCompetenciaViewModel { Ajustes = new ExtendedBindingList<AjusteDeCompetenciaDTO>() };

        public AjustesDeCompetenciaPresenter(IAjustesDeCompetenciaView view)
        {
            this.view = view;
            // Each change of the search text re-filters the list at once; carrega reapplies the
            // filter after a reload.
            ViewModel.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(ViewModel.TextoParaBusca)) ViewModel.Ajustes.Search(ViewModel.TextoParaBusca); };
        }

        public void Apresenta()
        {
            // A single check of permission 551 decides include, alter and delete alike.
            ViewModel.PermiteInclusoes = ViewModel.PermiteAlteracoes = ViewModel.PermiteExclusoes = Login.PodeAcessar(551);
            view.AtribuiDataSources();
            view.AtribuiDataBindings();
            view.AtribuiPermissoes();
            carrega();
        }

        public void Inclui()
        {
            // A new adjustment starts with both dates set to today, and the list reloads only when
            // the view returns true.
            if (view.ApresentaAjuste(new AjusteDeCompetenciaDTO { DataDeReferenciaOriginal = DateTime.Today, DataDeReferenciaAjustada = DateTime.Today }, false)) carrega();
        }

        public void Altera(int indice)
        {
            if (indice < 0) return;
            view.ApresentaAjuste(ViewModel.Ajustes[indice], false);
            // Reloads whatever the view returns.
            carrega();
        }

        public void Consulta(int indice)
        {
            if (indice >= 0) view.ApresentaAjuste(ViewModel.Ajustes[indice], true);
        }

        public void Exclui(int indice)
        {
            try
            {
                // A negative index or a declined confirmation returns before the wait cursor is
                // shown, though finally still restores the cursor.
                if (indice < 0 || !view.Confirma("Confirma a exclusão?")) return;
                var ajuste = ViewModel.Ajustes[indice];
                view.showWaitCursor();
                // Only the Id is posted, serialized as a bare JSON number.
                RestClient.Post("ContabilidadeGerencialAPI/AjustesDeCompetencia/Exclui", ajuste.Id);
                // The row leaves the local list only after the post has succeeded, without a
                // reload.
                ViewModel.Ajustes.RemoveItem(ajuste);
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

        private void carrega()
        {
            try
            {
                view.showWaitCursor();
                // If the Get below fails after this clear, the list stays empty and the error is
                // shown.
                ViewModel.Ajustes.ClearAll();
                ViewModel.Ajustes.Add(RestClient.Get<List<AjusteDeCompetenciaDTO>>("ContabilidadeGerencialAPI/AjustesDeCompetencia"));
                // Reapplied so the current search text also filters the freshly loaded rows.
                ViewModel.Ajustes.Search(ViewModel.TextoParaBusca);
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
    }
}
