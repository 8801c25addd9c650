/*
 * Declares a view contract, extending IView, that shows a journal from a URL string and edits a
 * document template.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface ILivroDiarioView : IView
    {
        void ExibeDiario(string url);

        bool EditaModelo(ModeloDeDocumentoDTO modelo, bool modoConsulta);
    }
}
