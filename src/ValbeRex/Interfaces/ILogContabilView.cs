/*
 * Adds no members to IView; it only gives this view a type of its own.
 */
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface ILogContabilView : IView
    {
    }
}
