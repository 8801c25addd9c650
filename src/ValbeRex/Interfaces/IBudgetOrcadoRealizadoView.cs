/*
 * Declares a view contract, extending IView, for a budget planned-versus-actual report that sets
 * column headers and produces PDF and XLS output.
 */
using System.Collections.Generic;
using System.IO;
using GRBase.generico;

namespace ValbeRex.Interfaces
{
    public interface IBudgetOrcadoRealizadoView : IView
    {
        void AtribuiCabecalhosDasColunas();

        MemoryStream GeraPdf(Dictionary<string, string> filtros, string textoDoRodape);

        void GeraXls(string titulo, string subtitulo);
    }
}
