/*
 * Declares a view contract, extending IView, for financial-to-accounting reconciliation: it
 * selects checking accounts and edits an accounting posting.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IConciliacaoFinanceiroContabilView : IView
    {
        /// <summary>
        /// Receives the candidate accounts and a sequence of ids, and returns the selection as a
        /// new List.
        /// </summary>
        List<ContaCorrenteDTO> SelecionaContasCorrentes(IEnumerable<ContaCorrenteDTO> contasCorrentes, IEnumerable<int> idsContasCorrentes);

        bool EditaLancamento(LancamentoContabilDTO lancamento, bool isModoConsulta);
    }
}
