namespace DataTransfer.DTO
{
    /// <summary>The closing of a filter's appropriations: the bank accounts' balance and movement against what was appropriated to the budget.</summary>
    public class FechamentoDasApropriacoesDoBudgetDTO
    {
        public Totais MovimentacaoFinanceira { get; set; } = new Totais();
        public Totais Budget { get; set; } = new Totais();

        public class Totais
        {
            public decimal SaldoInicial { get; set; }
            public decimal Entradas { get; set; }
            public decimal Saidas { get; set; }
        }
    }
}
