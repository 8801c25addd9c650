/*
 * Edits a business-unit DTO in place for a form. The unit's name is trimmed, and its parent unit,
 * exposed as a centro de investimento, is required. Validation errors are recorded per property
 * through the base class error store, both as the user edits and again before saving. Salva
 * returns true only when validation passes and the server save succeeds, and it copies back the
 * new Id and TimeStamp.
 */
using DataTransfer.DTO;
using Facilities.classes;
using Facilities.Caches;
using GRBase;
using GRBase.Interfaces;
using GRBase.viewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    public class UnidadeDeNegocioViewModel : VmBase
    {
        private readonly UnidadeDeNegocioDTO unidade;

        private bool isModoConsulta;

        /// <summary>
        /// Created here rather than passed in; it is used only for the cursors and error display.
        /// </summary>
        private readonly IViewServices viewServices = new ViewServices();

        public bool IsModoConsulta
        {
            get { return isModoConsulta; }
            set
            {
                if (isModoConsulta == value)
                    return;

                isModoConsulta = value;
                NotifyPropertyChanged(ea.IsModoConsulta);
            }
        }

        public bool Ativa
        {
            get { return unidade.Ativa; }
            set
            {
                if (Ativa == value)
                    return;

                unidade.Ativa = value;
                NotifyPropertyChanged(ea.Ativa);
            }
        }

        public int? IdCentroDeInvestimento
        {
            get { return unidade.IdUnidadeMae; }
            set
            {
                if (IdCentroDeInvestimento == value)
                    return;

                // The parent is looked up before it is stored, so the copied name matches the new
                // id; the name becomes null when nothing is found.
                var unidadeMae = Cache.UnidadeDeNegocioCache.Consulta(value);

                unidade.IdUnidadeMae = value;
                unidade.NomeDaUnidadeMae = unidadeMae?.Nome;

                // Clearing removes every property's errors, including a missing-name error, and
                // only the parent is checked again until Nome changes or Salva runs.
                errors.Clear();
                validaCentroDeInvestimento();

                notify("NomeDoCentroDeInvestimento");

                NotifyPropertyChanged(ea.IdCentroDeInvestimento);
            }
        }

        public string Nome
        {
            get { return unidade.Nome; }
            set
            {
                if (Nome == value)
                    return;

                // The value is stored trimmed, so "  Loja " is kept as "Loja", and a name made
                // only of spaces becomes empty and fails validaNome.
                unidade.Nome = value?.Trim();

                errors.Clear();
                validaNome();

                NotifyPropertyChanged(ea.Nome);
            }
        }

        public string NomeDoCentroDeInvestimento
        {
            get { return unidade.NomeDaUnidadeMae; }
            set
            {
                if (NomeDoCentroDeInvestimento == value)
                    return;

                unidade.NomeDaUnidadeMae = value;

                NotifyPropertyChanged(ea.NomeDoCentroDeInvestimento);
            }
        }

        /// <summary>
        /// Offers only active parent units, sorted by name.
        /// </summary>
        public List<UnidadeDeNegocioDTO> UnidadesMae { get { return Cache.UnidadeDeNegocioCache.UnidadesMaes.Where(u => u.Ativa).OrderBy(u => u.Nome).ToList(); } }

        public UnidadeDeNegocioViewModel(UnidadeDeNegocioDTO unidade, bool isModoConsulta)
        {
            this.unidade = unidade;
            IsModoConsulta = isModoConsulta;

            viewServices.ShowDefaultCursor();
        }

        /// <summary>
        /// Returns false without a message when validation fails, because the errors are shown
        /// through the bound properties; exceptions are shown with ShowError and also return false.
        /// </summary>
        public bool Salva()
        {
            try
            {
                validaFormulario();
                if (HasErrors)
                    return false;

                viewServices.ShowWaitCursor();

                var resposta = ContabilidadeGerencial.SalvaUnidadeDeNegocio(Login.SessionId, unidade);

                unidade.Id = resposta.Id;
                unidade.TimeStamp = resposta.TimeStamp;

                return true;
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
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
            validaCentroDeInvestimento();
        }

        private void validaNome()
        {
            var nomeNaoInformado = string.IsNullOrWhiteSpace(unidade.Nome);
            if (nomeNaoInformado)
            {
                AddError("Nome", "Informação obrigatória");
                RaiseErrorsChanged("Nome");
            }
        }

        private void validaCentroDeInvestimento()
        {
            var centroDeInvestimentoNaoInformado = !unidade.IdUnidadeMae.HasValue;
            if (centroDeInvestimentoNaoInformado)
            {
                // The error is recorded under NomeDoCentroDeInvestimento, not
                // IdCentroDeInvestimento.
                AddError("NomeDoCentroDeInvestimento", "Informação obrigatória");
                RaiseErrorsChanged("NomeDoCentroDeInvestimento");
            }
        }
    }
}
