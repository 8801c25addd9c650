/*
 * Declares a view contract, extending IView, that shows a save dialog from a default file name and
 * returns a string.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IExportacaoContabilDominioView: IView 
    {
        string ApresentaSaveDialog(string defaultFileName);
    }
}
