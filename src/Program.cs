/*
 * Makes pt-BR the culture of this thread and of new ones, logs in as the Usuario setting's user or
 * admin, and opens FPrincipal only after a successful login. A failed login shows its message
 * under the application name and ends the program.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.Windows.Forms;
using Facilities.classes;
using Presentation.Infra.Context;

namespace ValbeRex
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                Login.Entra(ConfigurationManager.AppSettings["Usuario"] ?? "admin");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Context.NomeDoAplicativo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Application.Run(new FPrincipal());
        }
    }
}
