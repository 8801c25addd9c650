/*
 * Declares the same three operations as IBalancetePorAnoAgricolaView, except that the filter it
 * edits is FiltroDoBalanceteDTO.
 */
using GRBase.generico;
using DataTransfer.DTO;

namespace ValbeRex.Interfaces
{
    public interface IBalanceteView : IView
    {
        bool EditaFiltro(FiltroDoBalanceteDTO filtro);

        bool EditaSaldos(LancamentoContabilDTO lancamento);

        void ApresentaRazao(FiltroDoRazaoContabilDTO filtro);
    }
}
