/*
 * Declares a view contract, extending IView, for agricultural years: it presents one year, lists
 * that year's closings, and edits an initial month number, returning the edited int.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IAnosAgricolasView : IView
    {
        bool ApresentaAnoExercicio(AnoAgricolaDTO anoAgricolaDTO, bool modoConsulta);

        void ApresentaEncerramentos(AnoAgricolaDTO anoAgricolaDTO, List<EncerramentoDeAnoExercicioDTO> encerramentos);

        int EditaMesInicial(int mesInicial);
    }
}
