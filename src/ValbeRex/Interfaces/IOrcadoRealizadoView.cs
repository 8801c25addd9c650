/*
 * Declares a view contract, extending IView, for a planned-versus-actual grid: it shows columns,
 * picks a month period, exports to PDF or XLS, and opens competence-basis or cash-basis ledgers,
 * each with its own filter type.
 */
using DataTransfer;
using GRBase.cadastro.ViewModels;
using GRBase.generico;
using System;
using System.Collections.Generic;
using System.IO;
using DataTransfer.DTO;

namespace ValbeRex.Interfaces
{
    public interface IOrcadoRealizadoView : IView
    {
        void ExibeColunas();

        /// <summary>
        /// Unlike IBudgetView and IOrcamentoView, which cap the month count, this method takes a
        /// minimum start date and a maximum end date alongside the current range.
        /// </summary>
        PeriodoEmMesesViewModel SelecionaPeriodo(DateTime dataInicial, DateTime dataFinal, DateTime dataInicialMinima, DateTime dataFinalMaxima);

        MemoryStream GeraPdf(Dictionary<string, string> filtros, string textoDoRodape);

        void GeraXls(string titulo, string subtitulo);

        void ApresentaRazaoRegimeDeCompetencia(FiltroDoRazaoContabilDTO filtro);

        void ApresentaRazaoRegimeDeCaixa(FiltroDoRazaoRegimeDeCaixaDTO filtro);
    }
}
