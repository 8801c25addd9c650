namespace WebserviceClients
{
    /// <summary>The server's enumerations that the module names.</summary>
    public static class Enums
    {
        /// <summary>Actions a user may be allowed, by their permission ids.</summary>
        public enum SistemaAcao
        {
            ContabilidadeGerencialRelatoriosAtivacaoDeCustosPermitido = 894,
            ContabilidadeGerencialRelatoriosExclusaoAtivacaoDeCustosPermitido = 895
        }
    }
}
