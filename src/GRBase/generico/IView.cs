/*
 * Declares what a screen offers to the code that drives it. It can show messages and errors,
 * switch the wait cursor, ask for confirmation and close itself. It can also open dialogs to edit
 * a period, a month or a whole number, to pick companies, cost centers, ledger accounts or list
 * items, and to show a spreadsheet, a ledger entry or a transaction history. Three methods assign
 * data sources, data bindings and permissions.
 */
using System;
using System.Collections.Generic;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.selectable;

namespace GRBase.generico
{
    public interface IView
    {
        void showMessage(Exception exception);
        void showMessage(string message);
        void showInfo(string message);
        void showWaitCursor();
        void showDefaultCursor();
        bool Confirma(string mensagem);
        void Fecha(bool isOk);
        bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes);
        bool EditaPeriodo(PeriodoDTO periodo, int maxDias = 0);
        bool EditaPeriodo(BasicPeriodoDTO periodo);
        DateTime? EditaMes(DateTime mes);
        /// <summary>
        /// Unlike the other multi-selection methods, this one takes the companies to offer and
        /// returns objects, not ids.
        /// </summary>
        IEnumerable<EmpresaDTO> SelecionaEmpresas(List<EmpresaDTO> empresas, List<int> idsSelecionados);
        List<int> SelecionaCentrosDeCustos(List<int> idsSelecionados);
        List<int> SelecionaMultiplosItens(string titulo, ExtendedSelectableList itens, List<int> idsSelecionados, bool isToCheckAll);
        List<int> SelecionaContasContabeis(List<int> idsSelecionados);
        void ApresentaDocumentoExcel(string caminho);
        SelectableItem SelecionaItem(string titulo, ExtendedSelectableList itens);
        int? EditaNumeroInteiro(string titulo, int atual, int minimo, int maximo);
        ContaContabilDTO SelecionaContaContabil(bool isSomenteAtivas);
        bool ApresentaLancamentoContabil(LancamentoContabilDTO lancamento);
        void ApresentaHistoricoDeTransacoes(string entidade, int id, string descricao);
        HierarquiaDeContasDoBudgetDTO.Conta SelecionaContaDoBudget(HierarquiaDeContasDoBudgetDTO contas, int grauPermitido);
        void AtribuiDataSources();
        void AtribuiDataBindings();
        void AtribuiPermissoes();
    }
}
