/*
 * Loads the accounting closing date from the cached system parameter DATA_FECHAMENTO_CONTABIL,
 * shows it to the view as a dd/MM/yyyy string, and saves it or lists its change history through
 * REST calls. The constructor refreshes the system parameter cache before reading it, so the field
 * starts from current data. Salva validates the date, posts it, writes the returned Id and
 * TimeStamp into the cached parameter and calls CalculaVersao on that cache. ConsultaLog uses the
 * cached parameter's Id to ask for the transactions recorded against it. Each public method
 * reports failures through the view instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Text;
using DataTransfer.DTO;
using Facilities.Caches;
using GRBase.generico;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.TypeExtension;
using WebserviceClients.Rest;

namespace ValbeRex.ViewModels
{
    public class DataDeFechamentoContabilViewModel : VmBase
    {
        private readonly IDataDeFechamentoContabilView view;

        /// <summary>
        /// DateTime.MinValue marks "no date": the getter turns it into an empty string and valida
        /// rejects it.
        /// </summary>
        private DateTime dataDoFechamento;
        public string DataDoFechamento
        {
            get
            {
                return (dataDoFechamento == DateTime.MinValue) ? string.Empty : dataDoFechamento.ToString("dd/MM/yyyy");
            }
            set
            {
                // The comparison is on the formatted text, so typing the text already shown parses
                // nothing and raises no change notification.
                if (string.Equals(DataDoFechamento, value, StringComparison.Ordinal)) { return; }
                dataDoFechamento = value.FormatAndParse();
                NotifyPropertyChanged();
            }
        }

        public DataDeFechamentoContabilViewModel(IDataDeFechamentoContabilView view)
        {
            this.view = view;
            try
            {
                view.showWaitCursor();
                Cache.Atualiza(new List<CacheBase> { Cache.ParametroDeSistemaCache });
                dataDoFechamento = Cache.ParametroDeSistemaCache.ValorDeParametroAsDateTime("DATA_FECHAMENTO_CONTABIL");
            }
            catch (Exception ex) { view.showMessage(ex); }
            finally { view.showDefaultCursor(); }
        }

        public void Salva()
        {
            try
            {
                // valida runs before the wait cursor is shown, and it throws one exception holding
                // every message on its own line, which showMessage then displays.
                valida();
                view.showWaitCursor();
                var resposta = RestClient.Post<IdentificadorDTO>("AdministracaoAPI/ParametrosDeSistema/SalvaDataDeFechamentoContabil", dataDoFechamento);
                view.showDefaultCursor();
                // The cached entry is updated in place from the server's answer instead of the
                // cache being reloaded.
                var parametro = Cache.ParametroDeSistemaCache.Consulta("DATA_FECHAMENTO_CONTABIL");
                parametro.Valor = dataDoFechamento.ToString("dd/MM/yyyy");
                parametro.Id = resposta.Id;
                parametro.TimeStamp = resposta.TimeStamp;
                Cache.ParametroDeSistemaCache.CalculaVersao();
                // The view is closed with true only after the post and the cache update have both
                // succeeded.
                view.Fecha(true);
            }
            catch (Exception ex) { view.showMessage(ex); }
            finally { view.showDefaultCursor(); }
        }

        public void ConsultaLog()
        {
            try
            {
                var parametro = Cache.ParametroDeSistemaCache.Consulta("DATA_FECHAMENTO_CONTABIL");
                // Without the cached parameter there is no Id to filter the log by, so the method
                // returns without showing anything.
                if (parametro == null) { return; }
                var filtroDeOrigens = new List<FiltroDeOrigemDeTransacaoRealizadaDTO> { new FiltroDeOrigemDeTransacaoRealizadaDTO("PARÂMETROS DE SISTEMA", new List<int> { parametro.Id }) };
                view.showWaitCursor();
                var logs = RestClient.Post<TransacoesRealizadasDTO>("AdministracaoAPI/TransacoesRealizadas/ListaPorOrigens", filtroDeOrigens);
                view.showDefaultCursor();
                view.ConsultaLog(logs, "Histórico de alterações da data de fechamento contábil");
            }
            catch (Exception ex) { view.showMessage(ex); }
            finally { view.showDefaultCursor(); }
        }

        private void valida()
        {
            var resultado = new StringBuilder();

            var dataInformada = dataDoFechamento > DateTime.MinValue;
            if (!dataInformada) { resultado.AppendLine("Data não informada!"); }
            if (dataInformada)
            {
                // The lower bound is the smallest value SqlDateTime can hold, and the upper bound
                // is today, so future closing dates are refused.
                if (dataDoFechamento < (DateTime)SqlDateTime.MinValue || dataDoFechamento > DateTime.Today) { resultado.AppendLine("Data inválida!"); }
            }

            if (resultado.Length > 0) { throw new Exception(resultado.ToString()); }
        }
    }
}
