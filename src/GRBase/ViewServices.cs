/*
 * Implements IViewServices with WinForms: the cursor changes through Cursor.Current, and an error
 * is shown as a warning box titled with the application name that shows only the exception's
 * message.
 */
using System;
using System.Windows.Forms;
using GRBase.Interfaces;
using Presentation.Infra.Context;

namespace GRBase
{
    public class ViewServices : IViewServices
    {
        public void ShowWaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void ShowDefaultCursor()
        {
            Cursor.Current = Cursors.Default;
        }

        public void ShowError(Exception exception)
        {
            MessageBox.Show(exception.Message, Context.NomeDoAplicativo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
