using System;

namespace DataTransfer.Proxy
{
    /// <summary>A budget as the list shows it: its number, version, title and period; Nome names it where budgets are chosen.</summary>
    public class OrcamentoProxy
    {
        public int Id { get; set; }
        public int Numero { get; set; }
        public int Versao { get; set; }
        public string Titulo { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public string Nome => $"{Numero:000}/{Versao} - {Titulo}";
    }
}
