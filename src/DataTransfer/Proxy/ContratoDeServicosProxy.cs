namespace DataTransfer.Proxy
{
    public class ContratoDeServicosProxy
    {
        public int Id { get; set; }
    }
}
