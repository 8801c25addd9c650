/*
 * Declares a view contract, extending IView, for a trial balance by agricultural year: it edits
 * the filter, edits balances held in a posting DTO, and opens a ledger from a ledger filter.
 */
using GRBase.generico;
using DataTransfer.DTO;

namespace ValbeRex.Interfaces
{
    public interface IBalancetePorAnoAgricolaView : IView
    {
        bool EditaFiltro(FiltroDoBalancetePorAnoAgricolaDTO filtro);

        bool EditaSaldos(LancamentoContabilDTO lancamento);

        void ApresentaRazao(FiltroDoRazaoContabilDTO filtro);
    }
}
