using System;

namespace GRBase.Interfaces
{
    /// <summary>What a view model without a view interface asks of the screen: the cursor and the error box.</summary>
    public interface IViewServices
    {
        void ShowWaitCursor();
        void ShowDefaultCursor();
        void ShowError(Exception exception);
    }
}
