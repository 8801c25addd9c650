/*
 * Declares a view contract, extending IView, for an income statement by contract: it opens a
 * ledger, edits the filter against a list of service contracts, and sets column headers.
 */
using DataTransfer.DTO;
using DataTransfer.Proxy;
using GRBase.generico;
using System.Collections.Generic;

namespace ValbeRex.Interfaces
{
    public interface IDemonstrativoDeResultadoDeContratosView : IView
    {
        void ApresentaRazao(FiltroDoRazaoContabilDTO filtro);
        bool EditaFiltro(List<ContratoDeServicosProxy> contratos, FiltroDoDemonstrativoDeResultadoDeContratosDTO filtro);
        /// <summary>
        /// The headers come from a list of month labels given as strings.
        /// </summary>
        void AtribuiCabecalhos(List<string> meses);
    }
}
