/*
 * Exposes a fixed application name; every read returns the same literal.
 */
namespace Presentation.Infra.Context
{
    public static class Context
    {
        public static string NomeDoAplicativo { get { return "ValbeRex - Contabilidade Gerencial"; } }
    }
}
