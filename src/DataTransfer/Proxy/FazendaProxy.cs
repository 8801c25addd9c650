namespace DataTransfer.Proxy
{
    /// <summary>A farm of the agricultural planning.</summary>
    public class FazendaProxy
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }
}
