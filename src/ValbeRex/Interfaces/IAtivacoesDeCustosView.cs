/*
 * Declares a view contract, extending IView, that loads a tree and takes a cost-activation command
 * object.
 */
using GRBase.generico;
using DataTransfer.DTO;

namespace ValbeRex.Interfaces
{
    public interface IAtivacoesDeCustosView : IView
    {
        void CarregaArvore();

        bool ComandaAtivacao(ComandoDeAtivacaoDeCustosDTO comandos);
    }
}
