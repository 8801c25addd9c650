/*
 * Builds a budget-versus-actual comparison for one or more budgets that share a period, and feeds
 * it to an IOrcadoRealizadoView. SelecionaOrcamento picks the budgets, checks that their periods
 * match, sets the date range and calls Atualiza. Atualiza loads the consolidated
 * OrcadoRealizadoDTO for the current Regime. Changing Regime reloads the data from the server.
 * Changing the period in SelecionaPeriodo only hides or shows month columns and recalculates
 * locally. ConsultaRazao opens a ledger for one analytic account, using the current Regime and
 * dates, with a filter that matches the Regime. Most actions catch exceptions, show them through
 * the view and restore the cursor in finally.
 */
using Domain.selectable;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Facilities.Caches;
using Facilities.classes;
using GRBase.cadastro.ViewModels;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using ExcelUtility;
using PdfUtility;
using Infra.TypeExtension;
using Presentation.Infra.Context;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Rest;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    public class OrcadoRealizadoViewModel : VmBase
    {
        private readonly IOrcadoRealizadoView view;
        private OrcadoRealizadoDTO orcadoRealizado;
        private DateTime dataInicial;
        private DateTime dataFinal;
        /// <summary>
        /// Set only by SelecionaOrcamento to the selected budgets' shared period, these bound the
        /// range that SelecionaPeriodo offers.
        /// </summary>
        private DateTime dataInicialMinima;
        private DateTime dataFinalMaxima;
        private List<int> idsOrcamentos;
        private string numerosDosOrcamentos;
        private string descricaoDoPeriodo;
        private bool unidadesDeNegocioVisiveis;
        private bool centrosDeCustosVisiveis;
        private ExtendedBindingList<OrcadoRealizadoDTO.Verba> verbas;

        public List<int> IdsOrcamentos
        {
            get => idsOrcamentos;
            set
            {
                // List equality is by reference, so assigning a new list with the same ids still
                // raises the change.
                if (Equals(idsOrcamentos, value))
                    return;

                idsOrcamentos = value;
                OnPropertyChanged(nameof(IdsOrcamentos));
            }
        }

        public string NumerosDosOrcamentos
        {
            get => numerosDosOrcamentos;
            set
            {
                if (Equals(numerosDosOrcamentos, value))
                    return;

                numerosDosOrcamentos = value;
                OnPropertyChanged(nameof(NumerosDosOrcamentos));
            }
        }

        public DateTime DataInicial
        {
            get => dataInicial;
            set
            {
                // DateTime.Equals compares ticks and ignores Kind, so a value that differs only in
                // Kind counts as unchanged and is not stored.
                if (Equals(dataInicial, value))
                    return;

                // SpecifyKind only relabels the value as UTC and does not shift the clock time.
                dataInicial = DateTime.SpecifyKind(value, DateTimeKind.Utc);

                OnPropertyChanged(nameof(DataInicial));
                // The description is rebuilt from both date fields, so setting either date
                // refreshes it.
                montaDescricaoDoPeriodo();
            }
        }

        public DateTime DataFinal
        {
            get => dataFinal;
            set
            {
                if (Equals(dataFinal, value))
                    return;

                dataFinal = DateTime.SpecifyKind(value, DateTimeKind.Utc);

                OnPropertyChanged(nameof(DataFinal));
                montaDescricaoDoPeriodo();
            }
        }

        public string DescricaoDoPeriodo
        {
            get => descricaoDoPeriodo;
            private set
            {
                if (Equals(descricaoDoPeriodo, value))
                    return;

                descricaoDoPeriodo = value;
                OnPropertyChanged(nameof(DescricaoDoPeriodo));
            }
        }

        public OrcadoRealizadoDTO OrcadoRealizado
        {
            get => orcadoRealizado;
            set
            {
                if (Equals(orcadoRealizado, value))
                    return;

                orcadoRealizado = value;
                OnPropertyChanged(nameof(OrcadoRealizado));

                // A null result leaves both visibility flags as they were.
                if (orcadoRealizado is null)
                    return;

                // The flags come from an exact text match on Abrangencia, so any other value hides
                // both the business-unit and cost-centre details.
                UnidadesDeNegocioVisiveis = OrcadoRealizado.Abrangencia == "Por unidade de negócio";
                CentrosDeCustosVisiveis = OrcadoRealizado.Abrangencia == "Por centro de custo";
            }
        }

        public bool UnidadesDeNegocioVisiveis
        {
            get => unidadesDeNegocioVisiveis;
            private set
            {
                if (unidadesDeNegocioVisiveis == value)
                    return;

                unidadesDeNegocioVisiveis = value;
                OnPropertyChanged(nameof(UnidadesDeNegocioVisiveis));
            }
        }

        public bool CentrosDeCustosVisiveis
        {
            get => centrosDeCustosVisiveis;
            private set
            {
                if (centrosDeCustosVisiveis == value)
                    return;

                centrosDeCustosVisiveis = value;
                OnPropertyChanged(nameof(CentrosDeCustosVisiveis));
            }
        }

        public string Regime
        {
            // Stored as a user preference that defaults to "Competência", so the chosen regime
            // persists across sessions.
            get => Login.GetPreferencia("OrcadoRealizadoRegimeContabil", "Competência");

            set
            {
                // An ordinal comparison avoids writing the preference and raising the change when
                // the value is the same.
                if (string.Equals(Regime, value, StringComparison.Ordinal))
                    return;

                Login.SetPreferencia("OrcadoRealizadoRegimeContabil", value);
                OnPropertyChanged(nameof(Regime));
            }
        }

        /// <summary>
        /// Read from the account cache on every access; ConsultaRazao treats accounts at this level
        /// as analytic.
        /// </summary>
        public int GrauMaximo => Facilities.Caches.Cache.ContaContabilCache.MaiorGrau;

        public ExtendedBindingList<OrcadoRealizadoDTO.Verba> Verbas
        {
            get => verbas;

            private set
            {
                if (Equals(verbas, value))
                    return;

                verbas = value;
                OnPropertyChanged(nameof(Verbas));
            }
        }

        public OrcadoRealizadoViewModel(IOrcadoRealizadoView view) => this.view = view;

        public void SelecionaOrcamento()
        {
            try
            {
                view.showWaitCursor();

                var orcamentosMonitor =
                    RestClient.Get<List<OrcamentoProxy>>("ContabilidadeGerencialAPI/Orcamentos/Lista");

                var selecionaveis =
                    new ExtendedSelectableListFactory()
                        .Create(orcamentosMonitor, selecionados: null);

                var itensSelecionados =
                    view.SelecionaMultiplosItens(
                        "Selecione o orçamento", selecionaveis, null, true);

                // A null result means the dialog was cancelled, and nothing changes.
                if (itensSelecionados is null)
                    return;

                orcamentosMonitor =
                    orcamentosMonitor
                        .Where(o => itensSelecionados.Contains(o.Id))
                        .ToList();

                // All selected budgets must share one start date and one end date; otherwise the
                // exception is shown as a message and nothing is loaded.
                if (orcamentosMonitor.Select(o => o.DataInicial).Distinct().Count() > 1
                    || orcamentosMonitor.Select(o => o.DataFinal).Distinct().Count() > 1)
                {
                    throw new Exception(message: "Não é possível consolidar orçamentos de períodos diferentes!");
                }

                // An empty but non-null selection makes First throw, and the catch shows that as a
                // message.
                IdsOrcamentos = orcamentosMonitor.Select(o => o.Id).ToList();
                // The numbers text is built from the budget ids.
                NumerosDosOrcamentos = IdsOrcamentos.Select(i => i.ToString()).ToSeparatedString();
                DataInicial = orcamentosMonitor.First().DataInicial;
                DataFinal = orcamentosMonitor.First().DataFinal;

                dataInicialMinima = orcamentosMonitor.First().DataInicial;
                dataFinalMaxima = orcamentosMonitor.First().DataFinal;

                Atualiza();
            }
            catch (Exception excecao)
            {
                view.showMessage(excecao);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void Atualiza()
        {
            try
            {
                view.showWaitCursor();

                OrcadoRealizado =
                    ContabilidadeGerencial2.ConsultaOrcadoRealizadoConsolidado(
                        Login.SessionId,
                        IdsOrcamentos.ToArray(),
                        Regime);

                // Visibility is set before Calcula, the same order SelecionaPeriodo uses.
                determinaVisibilidadeDasColunas();

                OrcadoRealizado.Calcula();

                // A new binding list is built from the recalculated result before the view
                // re-creates columns, data sources and bindings, in that order.
                Verbas = new ExtendedBindingList<OrcadoRealizadoDTO.Verba>(OrcadoRealizado.Verbas);

                view.ExibeColunas();
                view.AtribuiDataSources();
                view.AtribuiDataBindings();
            }
            catch (Exception excecao)
            {
                view.showMessage(excecao);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ExportaParaExcel()
        {
            try
            {
                view.showWaitCursor();

                // Uses the name of the company with the lowest Id; if the cache has no companies,
                // the name is null.
                var empresa = Cache
                    .EmpresaCache
                    .Empresas
                    .OrderBy(c => c.Id)
                    .FirstOrDefault()
                    ?.Nome;

                var nomeDaPlanilha = OrcadoRealizado.NumeroVersaoETitulo;

                view.GeraXls(empresa, nomeDaPlanilha);
            }
            catch (Exception excecao)
            {
                view.showMessage(excecao);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ExportaParaPdf()
        {
            try
            {
                view.showWaitCursor();

                var descricoesEValores = new Dictionary<string, string>
                {
                    { "Orçamento:", OrcadoRealizado.NumeroVersaoETitulo },
                    { "Período de referência:", DescricaoDoPeriodo },
                    { "Empresa(s):", OrcadoRealizado.NomesDasEmpresas }
                };

                // Business-unit and cost-centre lines are added only when the report's scope shows
                // them, which keeps the PDF header in line with the visible columns.
                if (UnidadesDeNegocioVisiveis)
                    descricoesEValores.Add("Unidade(s) de negócio:", OrcadoRealizado.NomesDasUnidadesDeNegocio);

                if (CentrosDeCustosVisiveis)
                    descricoesEValores.Add("Centro(s) de custos:", OrcadoRealizado.NomesDosCentrosDeCustos);

                // The PDF the view builds is written to a file, and that file is then opened in
                // the viewer.
                var arquivo = FileWriter.Write(view.GeraPdf(descricoesEValores, Context.NomeDoAplicativo));
                PdfViewer.View(arquivo);
            }
            catch (Exception excecao)
            {
                view.showMessage(excecao);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void SelecionaPeriodo()
        {
            try
            {
                // The dialog is bounded by dataInicialMinima and dataFinalMaxima, so the period
                // can only be narrowed within the budgets' shared period.
                var resultado =
                    view.SelecionaPeriodo(DataInicial, DataFinal, dataInicialMinima, dataFinalMaxima);

                if (resultado is null)
                    return;

                DataInicial = resultado.DataInicial;
                DataFinal = resultado.DataFinal;

                // No server call is made here: only column visibility and totals are recomputed,
                // and ResetBindings refreshes the grid over the same list.
                determinaVisibilidadeDasColunas();
                OrcadoRealizado.Calcula();

                Verbas.ResetBindings();
                view.ExibeColunas();
            }
            catch (Exception excecao)
            {
                view.showMessage(excecao);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void AplicaRegimeDeCompetencia()
        {
            const string valor = "Competência";

            if (Regime == valor)
                return;

            // Regime is a parameter of the consolidated query, so changing it needs a full reload
            // through Atualiza.
            Regime = valor;
            Atualiza();
        }

        public void AplicaRegimeDeCaixa()
        {
            const string valor = "Caixa";

            if (Regime == valor)
                return;

            Regime = valor;
            Atualiza();
        }

        public void ConsultaRazao(int indice)
        {
            try
            {
                var verba = Verbas[indice];
                var conta = Cache.ContaContabilCache.ConsultaContaPorId(verba.IdConta);

                // Only accounts found in the cache at GrauMaximo level or deeper are accepted.
                // Higher-level accounts get an info message instead of a ledger.
                if (conta is null || conta.Grau < GrauMaximo)
                {
                    view.showInfo(message: "Para esta operação selecione apenas contas analíticas!");
                    return;
                }

                // Only the exact text "Competência" opens the accrual ledger; any other Regime
                // value opens the cash ledger.
                if (Regime == "Competência")
                    consultaRazaoRegimeDeCompetencia(verba.IdConta);
                else
                    consultaRazaoRegimeDeCaixa(verba.IdConta, verba.DescricaoDaConta);
            }
            catch (ArgumentOutOfRangeException)
            {
                //swallow
            }
            catch (Exception excecao)
            {
                view.showMessage(excecao);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void montaDescricaoDoPeriodo()
        {
            // Month and year are padded to at least two digits, so month 3 becomes "03" and a
            // four-digit year prints in full, giving text like "03/<year> a 08/<year>".
            var mesDaDataInicial = dataInicial.Month.ToString("00");
            var anoDaDataInicial = dataInicial.Year.ToString("00");

            var mesDaDataFinal = dataFinal.Month.ToString("00");
            var anoDaDataFinal = dataFinal.Year.ToString("00");

            DescricaoDoPeriodo = $"{mesDaDataInicial}/{anoDaDataInicial} a {mesDaDataFinal}/{anoDaDataFinal}";
        }

        private void determinaVisibilidadeDasColunas()
        {
            foreach (var coluna in OrcadoRealizado.Colunas)
            {
                // Each column is dated to the first day of its month. A column is visible only
                // when that day lies between DataInicial and DataFinal inclusive.
                var data = new DateTime(coluna.Ano, coluna.Mes, 1);

                coluna.Ano = coluna.Ano;
                coluna.Mes = coluna.Mes;

                coluna.Visivel = data >= DataInicial && data <= DataFinal;
            }
        }

        private void consultaRazaoRegimeDeCompetencia(int idConta)
        {
            var mesDaDataInicial = DataInicial.Month;
            var anoDaDataInicial = DataInicial.Year;

            var mesDaDataFinal = DataFinal.Month;
            var anoDaDataFinal = DataFinal.Year;

            // The ledger range is widened to whole months: it starts on the first day of
            // DataInicial's month and ends on the date MyDate.UltimoDiaDoMes gives for DataFinal's
            // month. Companies and business units come from the loaded result.
            var filtro = new FiltroDoRazaoContabilDTO
            {
                IsCalcularSaldoInicialDoAnoAgricola = false,
                IdsCentrosDeCustos = new List<int>(),
                ConsiderarSaldoInicial = true,
                IdContaContabil = idConta,
                ConsiderarDataInicial = true,
                ConsiderarDataFinal = true,
                DataFinal = MyDate.UltimoDiaDoMes(mesDaDataFinal, anoDaDataFinal),
                DataInicial = new DateTime(anoDaDataInicial, mesDaDataInicial, 1),
                IncluirPrevisoes = false,
                IdsEmpresas = OrcadoRealizado.IdsEmpresas,
                IdsUnidadesDeNegocios = OrcadoRealizado.IdsUnidadesDeNegocio,
                IncluirLancamentosSemUnidadeDefinida = true,
                IdsAnosAgricolas = new List<int>()
            };

            view.ApresentaRazaoRegimeDeCompetencia(filtro);
        }

        private void consultaRazaoRegimeDeCaixa(int idConta, string nomeDaConta)
        {
            var mesDaDataInicial = DataInicial.Month;
            var anoDaDataInicial = DataInicial.Year;

            var mesDaDataFinal = DataFinal.Month;
            var anoDaDataFinal = DataFinal.Year;

            // Uses the same whole-month range and scope as the accrual ledger, and also passes the
            // account's description as ContaDoDRE.
            var filtro = new FiltroDoRazaoRegimeDeCaixaDTO
            {
                IdContaContabil = idConta,
                ContaDoDRE = nomeDaConta,
                IdsEmpresas = OrcadoRealizado.IdsEmpresas,
                ConsiderarDataInicial = true,
                ConsiderarDataFinal = true,
                DataFinal = MyDate.UltimoDiaDoMes(mesDaDataFinal, anoDaDataFinal),
                DataInicial = new DateTime(anoDaDataInicial, mesDaDataInicial, 1),
                IdsUnidadesDeNegocios = OrcadoRealizado.IdsUnidadesDeNegocio,
                IncluirLancamentosSemUnidadeDefinida = true,
                IdsAnosAgricolas = new List<int>()
            };

            view.ApresentaRazaoRegimeDeCaixa(filtro);
        }
    }
}
