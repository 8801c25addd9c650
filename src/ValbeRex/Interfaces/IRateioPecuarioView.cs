/*
 * Declares a view contract, extending IView, whose one operation sets column visibility.
 */
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IRateioPecuarioView : IView
    {
        void AtribuiVisibilidadeDasColunas();
    }
}
