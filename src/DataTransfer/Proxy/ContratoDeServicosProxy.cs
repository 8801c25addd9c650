namespace DataTransfer.Proxy
{
    /// <summary>A service contract of a client, run by a business unit; IsChecked marks it chosen in a filter.</summary>
    public class ContratoDeServicosProxy
    {
        public int Id { get; set; }
        public string NumeroContrato { get; set; }
        public string CodigoOuNumeroDoContrato => string.IsNullOrEmpty(NumeroContrato) ? Id.ToString() : NumeroContrato;
        public int IdCliente { get; set; }
        public string NomeDoCliente { get; set; }
        public int IdUnidadeDeNegocio { get; set; }
        public string NomeDaUnidadeDeNegocio { get; set; }
        public bool IsChecked { get; set; }

        public ContratoDeServicosProxy Clone()
        {
            return (ContratoDeServicosProxy)MemberwiseClone();
        }
    }
}
