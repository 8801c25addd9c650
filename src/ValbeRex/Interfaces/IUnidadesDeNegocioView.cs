/*
 * Declares the same edit signature as ICentrosDeInvestimentoView for a business-unit DTO.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IUnidadesDeNegocioView : IView
    {
        bool EditaUnidade(UnidadeDeNegocioDTO unidade, bool isModoConsulta);
    }
}
