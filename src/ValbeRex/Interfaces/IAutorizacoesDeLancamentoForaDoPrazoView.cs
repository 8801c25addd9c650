/*
 * Declares a view contract, extending IView, that edits one late-posting authorization, taking a
 * query-mode flag alongside it.
 */
using GRBase.generico;
using DataTransfer.DTO;

namespace ValbeRex.Interfaces
{
    public interface IAutorizacoesDeLancamentoForaDoPrazoView : IView
    {
        bool EditaAutorizacao(AutorizacaoDeLancamentoForaDoPrazoDTO autorizacao, bool isModoConsulta);
    }
}
