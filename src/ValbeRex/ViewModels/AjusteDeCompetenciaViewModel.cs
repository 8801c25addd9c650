/*
 * Bindable state for editing one AjusteDeCompetenciaDTO: the record itself, a ModoConsulta flag,
 * three ExtendedBindingList<Sugestion> lists for empresas, contas contábeis and unidades de
 * negócio, and the currently chosen EmpresaDTO, ContaContabilDTO and UnidadeDeNegocioDTO. The
 * class holds no logic of its own, so whatever fills the lists and reads the selections works only
 * through these properties. Every setter follows the same pattern of an equality check followed by
 * notify with the property's own name.
 */
using DataTransfer.DTO;
using Infra.Type;
using GRBase.viewModel;
using Presentation.Infra.Sugestion;

namespace ValbeRex.ViewModels
{
    public class AjusteDeCompetenciaViewModel : VmBase
    {
        private AjusteDeCompetenciaDTO ajuste;
        private bool modoConsulta;
        private ExtendedBindingList<Sugestion> empresas, contasContabeis, unidasDeNegocio;
        private EmpresaDTO empresa;
        private ContaContabilDTO contaConabil;
        private UnidadeDeNegocioDTO unidadeDeNegocio;

        public AjusteDeCompetenciaDTO Ajuste
        {
            get => ajuste;
            set
            {
                if (Equals(ajuste, value))
                    return;
                ajuste = value;
                notify(nameof(Ajuste));
            }
        }
        public bool ModoConsulta
        {
            get => modoConsulta;
            set
            {
                if (modoConsulta == value)
                    return;

                modoConsulta = value;
                notify(nameof(ModoConsulta));
            }
        }
        public ExtendedBindingList<Sugestion> Empresas
        {
            get => empresas;
            set
            {
                // The static Equals treats two nulls as equal and otherwise defers to the
                // instance's own Equals, so assigning null over null, or the same list again,
                // raises no notification.
                if (Equals(empresas, value))
                    return;

                empresas = value;
                notify(nameof(Empresas));
            }
        }
        public ExtendedBindingList<Sugestion> ContasContabeis
        {
            get => contasContabeis;
            set
            {
                if (Equals(contasContabeis, value))
                    return;

                contasContabeis = value;
                notify(nameof(ContasContabeis));
            }
        }
        public ExtendedBindingList<Sugestion> UnidadesDeNegocio
        {
            get => unidasDeNegocio;
            set
            {
                if (Equals(unidasDeNegocio, value))
                    return;

                unidasDeNegocio = value;
                notify(nameof(UnidadesDeNegocio));
            }
        }
        public EmpresaDTO Empresa
        {
            get => empresa;
            set
            {
                // Empresa, ContaContabil and UnidadeDeNegocio hold the selection apart from the
                // suggestion lists; setting one neither filters nor changes the others.
                if (Equals(empresa, value))
                    return;

                empresa = value;
                notify(nameof(Empresa));
            }
        }
        public ContaContabilDTO ContaContabil
        {
            get => contaConabil;
            set
            {
                if (Equals(contaConabil, value))
                    return;

                contaConabil = value;
                notify(nameof(ContaContabil));
            }
        }
        public UnidadeDeNegocioDTO UnidadeDeNegocio
        {
            get => unidadeDeNegocio;
            set
            {
                if (Equals(unidadeDeNegocio, value))
                    return;

                unidadeDeNegocio = value;
                notify(nameof(UnidadeDeNegocio));
            }
        }
    }
}
