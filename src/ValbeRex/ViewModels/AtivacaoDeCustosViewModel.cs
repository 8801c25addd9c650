/*
 * Binds a single flag of a cost-activation command to the UI and submits that command to the
 * server. The setter of IsZerarContasDeCulturasEmFormacao writes straight into the DTO passed to
 * the constructor, and Ativa posts that same DTO. A value set before Ativa is called is therefore
 * what gets sent. Ativa returns true only when the post completes. It returns false when the view
 * model has validation errors or the post throws; a thrown error is shown to the user.
 */
using Facilities.classes;
using GRBase;
using GRBase.Interfaces;
using GRBase.viewModel;
using System;
using DataTransfer.Proxy;
using WebserviceClients.Rest;
using Infra.Type;
using DataTransfer.DTO;
using Facilities.Caches;
using Domain.entity;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    public class AtivacaoDeCustosViewModel : VmBase
    {
        public bool IsZerarContasDeCulturasEmFormacao
        {
            get
            {
                return comando.IsZerarContasDeCulturasEmFormacao;
            }
            set
            {
                // Leaving early on an unchanged value stops a needless property-changed
                // notification.
                if (IsZerarContasDeCulturasEmFormacao == value)
                {
                    return;
                }
                comando.IsZerarContasDeCulturasEmFormacao = value;
                notify(nameof(IsZerarContasDeCulturasEmFormacao));
            }
        }

        private readonly ComandoDeAtivacaoDeCustosDTO comando;

        private readonly IViewServices viewServices = new ViewServices();

        public AtivacaoDeCustosViewModel(ComandoDeAtivacaoDeCustosDTO comandos)
        {
            this.comando = comandos;
        }

        public bool Ativa()
        {
            try
            {
                // Returning here still runs the finally block, so the default cursor is restored
                // even though the wait cursor was never shown.
                if (HasErrors)
                {
                    return false;
                }
                viewServices.ShowWaitCursor();
                RestClient.Post("ContabilidadeGerencialAPI/AtivacoesDeCustosAgricolas/Ativa", comando);

                return true;
            }
            catch (Exception erro)
            {
                viewServices.ShowError(erro);
                return false;
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }

        }


    }
}
