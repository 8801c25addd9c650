/*
 * Read-only comparison between budget totals and financial movement totals for a closing of budget
 * appropriations. Each side exposes its opening balance, inflows, outflows and a final balance of
 * opening plus inflows minus outflows. Each difference is budget minus movement. Every getter
 * reads the DTO again, so nothing is cached.
 */
using DataTransfer.DTO;
using GRBase.generico;
using GRBase.viewModel;

namespace ValbeRex.ViewModels
{
	public class FechamentoDasApropriacoesDoBudgetViewModel
	{
		private readonly IView view;
		private readonly FechamentoDasApropriacoesDoBudgetDTO fechamento;

		public decimal SaldoInicialDaMovimentacaoFinanceira { get { return this.fechamento.MovimentacaoFinanceira.SaldoInicial; } }
		public decimal EntradasDaMovimentacaoFinanceira { get { return this.fechamento.MovimentacaoFinanceira.Entradas; } }
		public decimal SaidasDaMovimentacaoFinanceira { get { return this.fechamento.MovimentacaoFinanceira.Saidas; } }
		/// <summary>
		/// For example, opening 100, inflows 50 and outflows 30 give a final balance of 120.
		/// </summary>
		public decimal SaldoFinalDaMovimentacaoFinanceira { get { return this.fechamento.MovimentacaoFinanceira.SaldoInicial + this.fechamento.MovimentacaoFinanceira.Entradas - this.fechamento.MovimentacaoFinanceira.Saidas; } }

		public decimal SaldoInicialDoBudget { get { return this.fechamento.Budget.SaldoInicial; } }
		public decimal EntradasDoBudget { get { return this.fechamento.Budget.Entradas; } }
		public decimal SaidasDoBudget { get { return this.fechamento.Budget.Saidas; } }
		public decimal SaldoFinalDoBudget { get { return this.fechamento.Budget.SaldoInicial + this.fechamento.Budget.Entradas - this.fechamento.Budget.Saidas; } }

		/// <summary>
		/// A positive value means the budget figure exceeds the movement figure.
		/// </summary>
		public decimal DiferencaSaldoInicial { get { return this.fechamento.Budget.SaldoInicial - this.fechamento.MovimentacaoFinanceira.SaldoInicial; } }
		public decimal DiferencaEntradas { get { return this.fechamento.Budget.Entradas - this.fechamento.MovimentacaoFinanceira.Entradas; } }
		public decimal DiferencaSaidas { get { return this.fechamento.Budget.Saidas - this.fechamento.MovimentacaoFinanceira.Saidas; } }
		/// <summary>
		/// Uses the two derived finals. With a budget final of 120 and a movement final of 110, the
		/// result is 10.
		/// </summary>
		public decimal DiferencaSaldoFinal { get { return this.SaldoFinalDoBudget - this.SaldoFinalDaMovimentacaoFinanceira; } }

		public FechamentoDasApropriacoesDoBudgetViewModel(IView view, FechamentoDasApropriacoesDoBudgetDTO fechamento)
		{
			this.view = view;
			this.fechamento = fechamento;
		}
	}
}
