/*
 * Declares a view contract, extending IView, for a budget grid: it shows columns, picks a month
 * period, exports to PDF or XLS, and resets the grid.
 */
using DataTransfer;
using GRBase.cadastro.ViewModels;
using GRBase.generico;
using System;
using System.Collections.Generic;
using System.IO;

namespace ValbeRex.Interfaces
{
    public interface IBudgetView : IView
    {
        void ExibeColunas();

        /// <summary>
        /// Gets a start date, an end date and a cap on the month count, and returns the period as a
        /// PeriodoEmMesesViewModel.
        /// </summary>
        PeriodoEmMesesViewModel SelecionaPeriodo(DateTime dataInicial, DateTime dataFinal, int numeroMaximoDeMeses);

        MemoryStream GeraPdf(Dictionary<string, string> filtros, string textoDoRodape);

        void GeraXls(string titulo, string subtitulo);

        void ResetGrid();

    }
}
