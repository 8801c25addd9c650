/*
 * Keeps the budget list shown by an IBudgetsView and runs the create, edit, view, delete and copy
 * actions on it. Rows are BudgetProxy summaries loaded from ContabilidadeGerencial2.ListaBudgets.
 * Full BudgetDTO objects are fetched only when a dialog needs them. After the view's EditaBudget
 * reports acceptance, the matching row is refreshed from the edited DTO by adapta instead of
 * reloading the whole list. Each action is gated by a Login.PodeAcessar check, except read-only
 * viewing. Each action also shows the wait cursor and restores the default cursor in a finally
 * block, so the cursor is reset even when the action fails.
 */
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    public class BudgetsViewModel : VmBase
    {
        /// <summary>
        /// Used by every action for cursors, messages and dialogs, so it must be set before the
        /// constructor's first load.
        /// </summary>
        private readonly IBudgetsView view;
        private ExtendedBindingList<BudgetProxy> budgets;

        public ExtendedBindingList<BudgetProxy> Budgets
        {
            get => budgets;

            private set
            {
                // Equals here compares references, so a change is raised only when a different
                // list instance is assigned.
                if (Equals(budgets, value))
                    return;

                budgets = value;
                OnPropertyChanged(nameof(Budgets));
            }
        }

        /// <summary>
        /// Each permission flag calls Login.PodeAcessar with a fixed code on every read, so a
        /// change in permissions shows on the next access.
        /// </summary>
        public bool IsInclusaoPermitida => Login.PodeAcessar(811);

        public bool IsAlteracaoPermitida => Login.PodeAcessar(812);

        public bool IsExclusaoPermitida => Login.PodeAcessar(813);

        public bool IsSalvarComoNovaVersaoPermitido => Login.PodeAcessar(814);

        public bool IsSalvarComoNovoOrcamentoPermitido => Login.PodeAcessar(815);

        public BudgetsViewModel(IBudgetsView view)
        {
            this.view = view;

            // The list must exist before carregaBudgets runs, because that method clears and fills
            // it.
            Budgets = new ExtendedBindingList<BudgetProxy>();

            carregaBudgets();
        }

        public void IncluiBudget()
        {
            try
            {
                if (!IsInclusaoPermitida)
                    return;

                view.showWaitCursor();

                // Companies, business units and the account hierarchy are gathered before the
                // dialog opens, to build the default new budget.
                var empresas = Cache.EmpresaCache.Empresas;
                var unidadesDeNegocio = Cache.UnidadeDeNegocioCache.UnidadesFilhasAtivas;
                var contasAExibir = ContabilidadeGerencial2.ConsultaHierarquiaDeContasDoBudget(Login.SessionId);
                var budget = criaBudget(empresas, unidadesDeNegocio, contasAExibir);

                // If the dialog is cancelled, nothing is added to the list.
                if (!view.EditaBudget(budget, somenteConsulta: false))
                    return;

                // The row is appended first and then filled from the edited DTO, so it takes the
                // Id and Numero the DTO holds after editing.
                var proxy = new BudgetProxy();
                Budgets.Add(proxy);
                adapta(budget, proxy);
            }
            catch (Exception excecao)
            {
                view.showMessage(excecao);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void AlteraBudget(int indice)
        {
            try
            {
                if (!IsAlteracaoPermitida)
                    return;

                // An index outside the list throws ArgumentOutOfRangeException, which the first
                // catch turns into the "Seleção incorreta!" message.
                var proxy = Budgets[indice];

                view.showWaitCursor();
                // The full budget is fetched again by the row's Id, so the dialog edits the
                // server's current data rather than the list row.
                var budget = ContabilidadeGerencial2.ConsultaBudget(Login.SessionId, proxy.Id);
                view.showDefaultCursor();

                if (!view.EditaBudget(budget, somenteConsulta: false))
                    return;

                // The existing row is updated in place, which keeps its position in the list.
                adapta(budget, proxy);
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showMessage("Seleção incorreta!");
            }
            catch (Exception excecao)
            {
                view.showMessage(excecao);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ExcluiBudget(int indice)
        {
            try
            {
                if (!IsExclusaoPermitida)
                    return;

                // Confirmation is asked before the index is checked, so an invalid selection still
                // prompts first and then shows the selection message.
                if (!view.Confirma("Confirma a exclusão?"))
                    return;

                var proxy = Budgets[indice];

                view.showWaitCursor();
                ContabilidadeGerencial2.ExcluiBudget(Login.SessionId, proxy.Id);
                view.showDefaultCursor();

                // The row is removed only after the service call returns normally; if the call
                // throws, the row stays in the list.
                Budgets.RemoveAt(indice);
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showMessage("Seleção incorreta!");
            }
            catch (Exception excecao)
            {
                view.showMessage(excecao);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Has no permission check and ignores the dialog's result, because somenteConsulta is
        /// true.
        /// </summary>
        public void ConsultaBudget(int indice)
        {
            try
            {
                var proxy = Budgets[indice];

                view.showWaitCursor();
                var budget = ContabilidadeGerencial2.ConsultaBudget(Login.SessionId, proxy.Id);
                view.showDefaultCursor();

                view.EditaBudget(budget, somenteConsulta: true);
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showMessage("Seleção incorreta!");
            }
            catch (Exception excecao)
            {
                view.showMessage(excecao);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void CopiaParaNovaVersao(int indice)
        {
            try
            {
                if (!IsSalvarComoNovaVersaoPermitido)
                    return;

                var proxy = Budgets[indice];

                var budget = ContabilidadeGerencial2.ConsultaBudget(Login.SessionId, proxy.Id);
                // Id, TimeStamp and Versao are reset so the copy carries none of the source's
                // identity or version, while Numero is kept; the source row is not touched.
                budget.Id = 0;
                budget.TimeStamp = null;
                budget.Versao = 0;

                if (!view.EditaBudget(budget, somenteConsulta: false))
                    return;

                proxy = new BudgetProxy();
                Budgets.Add(proxy);
                adapta(budget, proxy);
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showMessage("Seleção incorreta!");
            }
            catch (Exception excecao)
            {
                view.showMessage(excecao);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void CopiaParaNovoBudget(int indice)
        {
            try
            {
                if (!IsSalvarComoNovoOrcamentoPermitido)
                    return;

                var proxy = Budgets[indice];

                var budget = ContabilidadeGerencial2.ConsultaBudget(Login.SessionId, proxy.Id);
                // Unlike CopiaParaNovaVersao, this also resets Numero, so the copy keeps neither
                // the source's number nor its version.
                budget.Id = 0;
                budget.TimeStamp = null;
                budget.Numero = 0;
                budget.Versao = 0;

                if (!view.EditaBudget(budget, somenteConsulta: false))
                    return;

                proxy = new BudgetProxy();
                Budgets.Add(proxy);
                adapta(budget, proxy);
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showMessage("Seleção incorreta!");
            }
            catch (Exception excecao)
            {
                view.showMessage(excecao);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Sorting is delegated to ExtendedBindingList.Sort by property name, for example "Titulo".
        /// </summary>
        public void Ordena(string nomeDaPropriedade) => Budgets.Sort(nomeDaPropriedade);

        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();

                // Only the company and business-unit caches are refreshed. The active cost-centre
                // list is set to null, and then the budgets are reloaded.
                Cache.Atualiza(new List<CacheBase>
                {
                    Cache.EmpresaCache,
                    Cache.UnidadeDeNegocioCache
                });

                CacheLocal.CentrosDeCustosAtivos = null;

                carregaBudgets();
            }
            catch (Exception excecao)
            {
                view.showMessage(excecao);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private BudgetDTO criaBudget(
            IEnumerable<EmpresaDTO> empresas,
            IEnumerable<UnidadeDeNegocioDTO> unidadesDeNegocio,
            HierarquiaDeContasDoBudgetDTO contas)
        {
            // Builds the default for a new budget: the current agricultural year, every given
            // company and business unit under the label "Todas", no amounts, then the accounts and
            // the year's columns, in that order.
            var budget = new BudgetDTO();

            var anoAgricola = Cache.AnoAgricolaCache.AnoAgricolaAtual;
            budget.IdAnoAgricola = anoAgricola.Id;
            budget.AnoFormatado = anoAgricola.AnoFormatado;

            budget.IdsEmpresas = empresas.Select(e => e.Id).ToList();
            budget.NomesDasEmpresas = "Todas";

            budget.IdsUnidadesDeNegocio = unidadesDeNegocio.Select(u => u.Id).ToList();
            budget.NomesDasUnidadesDeNegocio = "Todas";

            budget.Verbas = new List<BudgetDTO.Verba>();

            budget.CarregaContas(contas);

            budget.CriaColunas(anoAgricola);

            return budget;
        }

        private void carregaBudgets()
        {
            try
            {
                view.showWaitCursor();

                // The list is fetched before ClearAll, so if the fetch throws, the rows already
                // shown remain.
                var proxies = ContabilidadeGerencial2.ListaBudgets(Login.SessionId).ToList();

                Budgets.ClearAll();
                Budgets.Add(proxies);
            }
            catch (Exception excecao)
            {
                view.showMessage(excecao);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void adapta(BudgetDTO budget, BudgetProxy proxy)
        {
            // Only these five display fields are copied onto the row; any other proxy fields keep
            // their values.
            proxy.Id = budget.Id;
            proxy.Numero = budget.Numero;
            proxy.Versao = budget.Versao;
            proxy.AnoFormatado = budget.AnoFormatado;
            proxy.Titulo = budget.Titulo;
        }
    }
}
