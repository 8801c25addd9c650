/*
 * Declares a view contract, extending IView, that edits one budget appropriation and presents the
 * closing of budget appropriations.
 */
using GRBase.generico;
using DataTransfer.DTO;

namespace ValbeRex.Interfaces
{
    public interface IApropriacoesDoBudgetView : IView
    {
        bool EditaApropriacao(ApropriacaoDoBudgetDTO apropriacao);

        void ApresentaFechamento(FechamentoDasApropriacoesDoBudgetDTO fechamento);
    }
}
