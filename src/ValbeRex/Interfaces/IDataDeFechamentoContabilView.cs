/*
 * Declares a view contract, extending IView, that shows a log of transactions under a given title.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IDataDeFechamentoContabilView : IView
    {
        bool ConsultaLog(TransacoesRealizadasDTO transacoes, string titulo);
    }
}
