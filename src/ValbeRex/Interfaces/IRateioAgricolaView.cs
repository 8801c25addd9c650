/*
 * Declares a view contract, extending IView, that builds its tree either by farm or by crop.
 */
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IRateioAgricolaView : IView
    {
        void MontaArvorePorFazenda();

        void MontaArvorePorCultura();
    }
}
