/*
 * Declares a view contract, extending IView, that edits one company address DTO.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IEmpresaView : IView
    {
        bool EditaEndereco(EmpresaDTO.Endereco endereco);
    }
}
