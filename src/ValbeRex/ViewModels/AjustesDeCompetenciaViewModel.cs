/*
 * Backing state for a list screen of AjusteDeCompetenciaDTO records: the bound list, three flags
 * that say whether inclusions, alterations and exclusions are allowed, and a search text. Each
 * setter skips notify when the value is unchanged. Setting TextoParaBusca here only stores and
 * announces the text; it does not search the list itself.
 */
using DataTransfer.DTO;
using Infra.Type;
using GRBase.viewModel;

namespace ValbeRex.ViewModels
{
    public class AjustesDeCompetenciaViewModel : VmBase
    {
        private ExtendedBindingList<AjusteDeCompetenciaDTO> ajustes;
        private bool permiteInclusoes, permiteAlteracoes, permiteExclusoes;
        private string textoParaBusca;

        public ExtendedBindingList<AjusteDeCompetenciaDTO> Ajustes
        {
            get => ajustes;
            set
            {
                if (Equals(ajustes, value))
                    return;
                ajustes = value;
                notify(nameof(Ajustes));
            }
        }
        public bool PermiteInclusoes
        {
            get => permiteInclusoes;
            set
            {
                if (permiteInclusoes == value)
                    return;

                permiteInclusoes = value;
                notify(nameof(PermiteInclusoes));
            }
        }
        public bool PermiteAlteracoes
        {
            get => permiteAlteracoes;
            set
            {
                if (permiteAlteracoes == value)
                    return;

                permiteAlteracoes = value;
                notify(nameof(PermiteAlteracoes));
            }
        }
        public bool PermiteExclusoes
        {
            get => permiteExclusoes;
            set
            {
                if (permiteExclusoes == value)
                    return;

                permiteExclusoes = value;
                notify(nameof(PermiteExclusoes));
            }
        }
        public string TextoParaBusca
        {
            get => textoParaBusca;
            set
            {
                // The string comparison is delegated to the SameValueAs extension rather than ==,
                // so its rules decide what counts as unchanged.
                if (textoParaBusca.SameValueAs(value))
                    return;

                textoParaBusca = value;
                notify(nameof(TextoParaBusca));
            }
        }
    }
}
