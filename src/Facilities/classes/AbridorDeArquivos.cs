using System;
using System.Diagnostics;

namespace Facilities.classes
{
    public static class AbridorDeArquivos
    {
        /// <summary>Opens a file with the desktop's default program (xdg-open where Mono runs on Unix, which does not shell-execute files).</summary>
        public static void Abre(string caminho)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + caminho + "\"") { UseShellExecute = false });
            else
                Process.Start(new ProcessStartInfo(caminho) { UseShellExecute = true });
        }
    }
}
