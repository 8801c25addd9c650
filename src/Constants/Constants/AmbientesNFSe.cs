/*
 * NFS-e environments offered as choices, built fresh on each read.
 */
using System.Collections.Generic;

namespace Constants.Constants
{
    public static class AmbientesNFSe
    {
        public static List<string> Ambientes { get { return new List<string> { "Produção", "Homologação" }; } }
    }
}
