namespace DataTransfer.DTO
{
    public static class Comparacoes
    {
        /// <summary>Whether two texts are the same, character by character (both null counts as the same).</summary>
        public static bool SameValueAs(this string texto, string outro)
        {
            return string.Equals(texto, outro, System.StringComparison.Ordinal);
        }
    }
}
