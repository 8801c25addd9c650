using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Facilities.classes;
using Stubs;
using WebserviceClients.Rest;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValbeRex.Tests
{
    /// <summary>Starts the stand-in server in-process on a free loopback port, points the client at it and signs in as admin.
    /// "Opening" a file runs a fake xdg-open that only records the file's path in <see cref="Abertos"/>.</summary>
    public class ServidorFixture : IDisposable
    {
        /// <summary>
        /// The random suffix keeps this file apart from other runs. ArquivoAberto reads it and
        /// deletes it after each read.
        /// </summary>
        public static readonly string Abertos = Path.Combine(Path.GetTempPath(), "valberex-abertos-" + Guid.NewGuid().ToString("N"));

        public ServidorFixture()
        {
            // Sets both the current thread and every new thread to pt-BR, so dates and numbers
            // format the same whatever the machine's culture.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
            var pasta = Directory.CreateDirectory(Abertos + ".bin").FullName;
            var xdgOpen = Path.Combine(pasta, "xdg-open");
            File.WriteAllText(xdgOpen, "#!/bin/sh\necho \"$1\" >> " + Abertos + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + xdgOpen).WaitForExit();
            // Putting the folder first makes the fake xdg-open win over any real one on PATH.
            Environment.SetEnvironmentVariable("PATH", pasta + ":" + Environment.GetEnvironmentVariable("PATH"));

            // Port 0 lets the OS pick a free port. The listener is stopped only to release it for
            // the server.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var porta = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var url = $"http://127.0.0.1:{porta}/";
            Servidor.Inicia(url);
            RestClient.Servidor = url;
            Login.Entra("admin");
        }

        public void Dispose()
        {
            Servidor.Para();
        }
    }

    [CollectionDefinition("Servidor")]
    public class ServidorCollection : ICollectionFixture<ServidorFixture> { }
}
