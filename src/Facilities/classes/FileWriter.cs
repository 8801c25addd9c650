using System;
using System.IO;

namespace Facilities.classes
{
    public static class FileWriter
    {
        /// <summary>Writes a generated PDF to a new temporary file and returns its path.</summary>
        public static string Write(this MemoryStream stream)
        {
            var caminho = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllBytes(caminho, stream.ToArray());
            return caminho;
        }
    }
}
