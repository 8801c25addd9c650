/*
 * Edits one competence adjustment. Apresenta refreshes three caches, turns their records into
 * suggestion lists, and resolves the DTO's ids into selected records before the view binds. Salva
 * turns those selections back into ids, posts the DTO, and copies the server's id and timestamp
 * into it. Both work through the view model's Ajuste, so Apresenta has to run first; otherwise
 * Salva finds no selections and writes 0 ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.Caches;
using Infra.Type;
using Presentation.Infra.Sugestion;
using ValbeRex.ViewModels;
using ValbeRex.Views;
using WebserviceClients.Rest;

namespace ValbeRex.Presenters
{
    /// <summary>Drives AjusteDeCompetenciaView: offers the companies, analytic accounts and business units as suggestions, then saves the adjustment.</summary>
    public class AjusteDeCompetenciaPresenter
    {
        private readonly AjusteDeCompetenciaView view;

        public AjusteDeCompetenciaViewModel ViewModel { get; }

        public AjusteDeCompetenciaPresenter(AjusteDeCompetenciaView view, AjusteDeCompetenciaDTO ajuste, bool modoConsulta)
        {
            this.view = view;
            ViewModel = new AjusteDeCompetenciaViewModel { Ajuste = ajuste, ModoConsulta = modoConsulta };
        }

        public void Apresenta()
        {
            try
            {
                // The caches are refreshed before any list is read, so the suggestions and the id
                // lookups below see the same data.
                Cache.Atualiza(new List<CacheBase> { Cache.EmpresaCache, Cache.ContaContabilCache, Cache.UnidadeDeNegocioCache });
                var ajuste = ViewModel.Ajuste;
                // Each suggestion shows Nome and carries the record itself as Valor. Only active
                // companies, analytic accounts and active child units are offered.
                ViewModel.Empresas = new ExtendedBindingList<Sugestion>(Cache.EmpresaCache.EmpresasAtivas.Select(e => new Sugestion(e.Nome, e)));
                ViewModel.ContasContabeis = new ExtendedBindingList<Sugestion>(Cache.ContaContabilCache.ContasAnaliticas.Select(c => new Sugestion(c.Nome, c)));
                ViewModel.UnidadesDeNegocio = new ExtendedBindingList<Sugestion>(Cache.UnidadeDeNegocioCache.UnidadesFilhasAtivas.Select(u => new Sugestion(u.Nome, u)));
                ViewModel.Empresa = Cache.EmpresaCache.Consulta(ajuste.IdEmpresa);
                ViewModel.ContaContabil = Cache.ContaContabilCache.ConsultaContaPorId(ajuste.IdContaContabil);
                ViewModel.UnidadeDeNegocio = Cache.UnidadeDeNegocioCache.Consulta(ajuste.IdUnidadeDeNegocio);
                // Lists and selections are all in place before the view attaches its controls to
                // them.
                view.AtribuiDataSources();
                view.AtribuiDataBindings();
                // Read-only mode is applied after binding, over controls that are already filled.
                if (ViewModel.ModoConsulta) view.AplicaModoConsulta();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void Salva()
        {
            try
            {
                view.Validate();
                var ajuste = ViewModel.Ajuste;
                // An empty selection becomes id 0 instead of throwing.
                ajuste.IdEmpresa = ViewModel.Empresa?.Id ?? 0;
                ajuste.IdContaContabil = ViewModel.ContaContabil?.Id ?? 0;
                ajuste.IdUnidadeDeNegocio = ViewModel.UnidadeDeNegocio?.Id ?? 0;
                view.showWaitCursor();
                var resposta = RestClient.Post<IdentificadorDTO>("ContabilidadeGerencialAPI/AjustesDeCompetencia/Salva", ajuste);
                ajuste.Id = resposta.Id;
                ajuste.TimeStamp = resposta.TimeStamp;
                // Only a successful post gets this far, so the form closes with true; on any
                // failure it stays open and shows the message.
                view.Fecha(true);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                // Runs even when Validate throws before the wait cursor was shown.
                view.showDefaultCursor();
            }
        }
    }
}
