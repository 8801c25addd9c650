namespace DataTransfer.Proxy
{
    /// <summary>A budget as the list shows it; Nome names it where a budget is chosen.</summary>
    public class BudgetProxy
    {
        public int Id { get; set; }
        public int Numero { get; set; }
        public int Versao { get; set; }
        public string AnoFormatado { get; set; }
        public string Titulo { get; set; }
        public string Nome => $"{Numero:000}/{Versao} - {Titulo}";
    }
}
