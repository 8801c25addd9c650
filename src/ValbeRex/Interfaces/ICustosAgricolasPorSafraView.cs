using DataTransfer.DTO;
using IxsaVan.generico;

namespace ValbeRex.Interfaces
{
    public interface ICustosAgricolasPorSafraView : IView
    {
        bool EditaCriterios(CriteriosDeCustosAgricolasPorSafraDTO criterios);
        void ApresentaRazao(FiltroDoRazaoContabilDTO filtro);
    }
}
