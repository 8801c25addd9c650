/*
 * Declares a view contract, extending IView, that shows a ledger from a URL string and edits a
 * document template.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface ILivroRazaoView : IView
    {
        void ExibeRazao(string url);

        bool EditaModelo(ModeloDeDocumentoDTO modelo, bool modoConsulta);
    }
}
