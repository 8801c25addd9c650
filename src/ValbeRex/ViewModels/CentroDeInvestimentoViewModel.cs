/*
 * Edits one business unit DTO as an investment centre; the bound properties read and write the DTO
 * passed to the constructor directly, so edits land on that object at once. Nome revalidates on
 * each change. Salva trims the name, validates the form, clears the parent unit id, sends the DTO
 * to the ContabilidadeGerencial service and writes the returned Id and TimeStamp back into it.
 * Name validation checks for an empty name and for a duplicate in the cached unit list.
 */
using System;
using System.Linq;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase;
using GRBase.Interfaces;
using GRBase.viewModel;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    internal class CentroDeInvestimentoViewModel : VmBase
    {
        private readonly UnidadeDeNegocioDTO unidade;
        /// <summary>
        /// Read-only mode flag for the view; nothing in this class branches on it.
        /// </summary>
        private bool isModoConsulta;

        public bool IsModoConsulta
        {
            get => isModoConsulta;
            set
            {
                if (isModoConsulta == value)
                    return;
                isModoConsulta = value;
                notify( nameof(IsModoConsulta) );
            }
        }

        public bool Ativo
        {
            get => unidade.Ativa;
            set
            {
                if (Ativo == value)
                    return;
                unidade.Ativa = value;
                notify( nameof(Ativo) );
            }
        }

        public string Nome
        {
            get => unidade.Nome;
            set
            {
                if (string.Equals(Nome, value, StringComparison.Ordinal))
                    return;
                unidade.Nome = value;
                // Errors are cleared first so a corrected name drops its previous message before
                // validaNome runs again.
                errors.Clear();
                validaNome();
                notify( nameof(Nome) );
            }
        }

        private readonly IViewServices viewServices = new ViewServices();

        public CentroDeInvestimentoViewModel(UnidadeDeNegocioDTO unidade, bool isModoConsulta)
        {
            this.unidade = unidade;
            // Set through the property, so a change notification fires only when the value differs
            // from the default false.
            IsModoConsulta = isModoConsulta;
            viewServices.ShowDefaultCursor();
        }

        public bool Salva()
        {
            try
            {
                // Trimming before validation turns ' Norte ' into 'Norte'; the notify pushes the
                // trimmed text back to the view.
                unidade.Nome = unidade.Nome?.Trim();
                notify( nameof(Nome) );
                validaFormulario();
                if (HasErrors)
                    return false;
                viewServices.ShowWaitCursor();
                // A null parent id marks the unit as an investment centre rather than a child
                // business unit, the same distinction validaNome uses to pick its message.
                unidade.IdUnidadeMae = null;
                var id = ContabilidadeGerencial.SalvaUnidadeDeNegocio( Login.SessionId, unidade );
                // The returned Id and TimeStamp are copied back so a later save of the same DTO
                // refers to the stored record.
                unidade.Id = id.Id;
                unidade.TimeStamp = id.TimeStamp;
                return true;
            }
            catch (Exception ex)
            {
                viewServices.ShowError( ex );
                return false;
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        private void validaFormulario()
        {
            errors.Clear();
            validaNome();
        }

        private void validaNome()
        {
            if (string.IsNullOrWhiteSpace( unidade.Nome ))
            {
                AddError( nameof(Nome), "Informação obrigatória" );
                RaiseErrorsChanged( nameof(Nome) );
                return;
            }

            // Compares trimmed names ignoring case and skips the unit with the same Id, so 'norte'
            // collides with a cached ' Norte ' unless that is the unit being edited.
            var repetido = Cache.UnidadeDeNegocioCache.Unidades.FirstOrDefault( u =>
                                                                                    u.Id != unidade.Id
                                                                                 && string.Equals( u.Nome?.Trim(), unidade.Nome.Trim(), StringComparison.OrdinalIgnoreCase ) );
            if (repetido != null)
            {
                string mensagem = repetido.IdUnidadeMae == null
                                      ? "Já existe um Centro de Investimento cadastrado com esse nome"
                                      : "Já existe uma Unidade de Negócio cadastrada com esse nome";
                AddError( nameof(Nome), mensagem );
                RaiseErrorsChanged( nameof(Nome) );
            }
        }
    }
}
