/*
 * Declares a view contract, extending IView, that edits a posting filter and edits one posting,
 * with a query-mode flag.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface ILancamentosContabeisView : IView
    {
        bool EditaFiltro(FiltroDeLancamentosContabeisDTO filtro);

        bool EditaLancamento(LancamentoContabilDTO lancamento, bool isModoConsulta);
    }
}
