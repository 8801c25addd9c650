/*
 * Declares a view contract, extending IView, with one export method per accounting target, and
 * each returns a bool.
 */
using DataTransfer.DTO;
using DataTransfer.Command;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IExportacoesContabeis : IView
    {
        bool ExportaParaCordilheira(ExportacaoContabilDTO exportacao);

        bool ExportaParaJBContador(ExportacaoContabilDTO exportacao);

        bool ExportaParaNasajon(ExportacaoContabilDTO exportacao);

        /// <summary>
        /// Unlike the other three exports, which take ExportacaoContabilDTO, this one takes an
        /// ExportacaoContabilDominioCommand.
        /// </summary>
        bool ExportaParaDominio(ExportacaoContabilDominioCommand command);
    }
}
