using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class AbridorDeArquivos
    {
        /// <summary>Opens a file with the desktop's default program (xdg-open where Mono runs on Unix, which does not shell-execute files);
        /// where there is none, says so and keeps the file.</summary>
        public static void Abre(string caminho)
        {
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    Process.Start(new ProcessStartInfo("xdg-open", "\"" + caminho + "\"") { UseShellExecute = false });
                else
                    Process.Start(new ProcessStartInfo(caminho) { UseShellExecute = true });
            }
            catch (Win32Exception)
            {
                MessageBox.Show($"O arquivo foi gravado em {caminho}, mas não foi possível abri-lo: nenhum programa do sistema o abre.", "Abrir arquivo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
