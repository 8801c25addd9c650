/*
 * View-model holding one AjusteDeCompetenciaDeNFDTO and a ModoConsulta flag for binding; each
 * setter returns early when the new value equals the current one, so notify is called only on a
 * real change.
 */
using DataTransfer.DTO;
using GRBase.viewModel;

namespace ValbeRex.ViewModels
{
    public class AjusteDeCompetenciaDeNFViewModel : VmBase
    {
        private AjusteDeCompetenciaDeNFDTO ajuste;
        private bool modoConsulta;

        public AjusteDeCompetenciaDeNFDTO Ajuste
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
    }
}
