/*
 * Lets a form edit a budget account DTO. The properties read and write straight through to the
 * held ContaDoBudgetDTO and call notify only when a value really changes. Choosing the parent
 * account is handed to the view, which gets the account hierarchy and the level one above this
 * account. Salva validates the account, saves it through ContabilidadeGerencial2 with the session
 * id, copies the returned id and timestamp back, and closes the view. Any exception along the way
 * is shown through view.showMessage, and the cursor is reset in a finally block.
 */
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Facilities.classes;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    public class ContaDoBudgetViewModel : VmBase
    {
        private readonly ContaDoBudgetDTO conta;
        private readonly HierarquiaDeContasDoBudgetDTO hierarquiaDeContas;
        private readonly IContaDoBudgetView view;

        #region Propriedades
        public List<string> Naturezas { get { return Constants.Constants.NaturezasDeContasDoBudget.Naturezas; } }

        public bool IsModoConsulta { get; }

        public string Nome
        {
            get { return conta.Nome; }
            set
            {
                // Uses an ordinal comparison, so a change in letter case alone still counts as a
                // change and is notified.
                if (string.Equals(Nome, value, StringComparison.Ordinal)) return;
                conta.Nome = value;
                notify(nameof(Nome));
            }
        }

        public int? IdContaMae { get { return conta.IdContaMae; } }

        public string NomeDaContaMae { get { return conta.NomeDaContaMae; } }

        public int Ordem
        {
            get { return conta.Ordem; }
            set
            {
                if (Ordem == value) return;
                conta.Ordem = value;
                notify(nameof(Ordem));
            }
        }

        public string Natureza
        {
            get { return conta.Natureza; }
            set
            {
                if (string.Equals(Natureza, value, StringComparison.Ordinal)) return;
                conta.Natureza = value;
                notify(nameof(Natureza));
            }
        }
        #endregion

        #region Construtors
        public ContaDoBudgetViewModel(IContaDoBudgetView view, ContaDoBudgetDTO conta, HierarquiaDeContasDoBudgetDTO hierarquiaDeContas, bool isModoConsulta)
        {
            this.view = view;
            this.conta = conta;
            this.hierarquiaDeContas = hierarquiaDeContas;
            IsModoConsulta = isModoConsulta;
        }
        #endregion

        #region Métodos
        public void SelecionaContaMae()
        {
            try
            {
                view.showWaitCursor();
                // Level 1 accounts have no parent to pick. The return still runs the finally
                // block, so the wait cursor is reset.
                if (conta.Grau == 1) return;

                // Asks for an account one level up: an account of Grau 3 picks its parent among
                // Grau 2 accounts. A null result means the choice was cancelled, and the DTO is
                // left unchanged.
                var contaSelecionada = view.SelecionaConta(hierarquiaDeContas, conta.Grau - 1);
                if (contaSelecionada == null) return;
                conta.IdContaMae = contaSelecionada.Id;
                conta.NomeDaContaMae = contaSelecionada.Nome;
                notify(nameof(IdContaMae));
                notify(nameof(NomeDaContaMae));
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

        public void RemoveContaMae()
        {
            try
            {
                // Turns the account into a top-level one. Grau is set without a notification
                // because no property exposes it.
                conta.IdContaMae = null;
                conta.NomeDaContaMae = string.Empty;
                conta.Grau = 1;
                // Places the account after every other account in the hierarchy, so a largest
                // Ordem of 7 gives 8. An empty Contas list makes Max throw, and the catch below
                // shows that error.
                conta.Ordem = hierarquiaDeContas.Contas.Max(c => c.Ordem) + 1;
                notify(nameof(IdContaMae));
                notify(nameof(NomeDaContaMae));
                notify(nameof(Ordem));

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

        public void Salva()
        {
            try
            {
                view.showWaitCursor();
                valida();
                // Runs only when valida did not throw, so nothing invalid reaches the service.
                var id = ContabilidadeGerencial2.SalvaContaDoBudget(Login.SessionId, conta);
                // Writes the server's Id and TimeStamp back onto the same DTO, so the caller
                // holding it sees the saved identity.
                conta.Id = id.Id;
                conta.TimeStamp = id.TimeStamp;
                view.showDefaultCursor();
                // Fecha(true) is reached only after a successful save. Any exception skips it and
                // the form stays open.
                view.Fecha(true);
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
        /// Collects every problem before throwing one Exception, so the user sees all messages at
        /// once in Salva's catch.
        /// </summary>
        private void valida()
        {
            var errorBuilder = new StringBuilder();

            if (string.IsNullOrEmpty(conta.Nome))
            {
                errorBuilder.AppendLine("Nome da conta não informado!");
            }

            // The range is 1 to 100 inclusive, so 0 and 101 are both rejected.
            if (conta.Ordem < 1 || conta.Ordem > 100)
            {
                errorBuilder.AppendLine("Ordem fora da faixa de 1 a 100!");
            }

            if (errorBuilder.Length > 0)
            {
                throw new Exception(errorBuilder.ToString());
            }
        }
        #endregion
}
}
