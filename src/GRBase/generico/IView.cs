using System;

namespace GRBase.generico
{
    public interface IView
    {
        void showMessage(Exception exception);
        void showWaitCursor();
        void showDefaultCursor();
        void Fecha(bool isOk);
    }
}
