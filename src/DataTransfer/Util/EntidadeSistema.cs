namespace DataTransfer.Util
{
    /// <summary>Entities of the system whose use a user may be allowed, by their permission ids.</summary>
    public enum EntidadeSistema
    {
        DEFINIR_RATEIOS_PARA_ANOS_INATIVOS = 560
    }
}
