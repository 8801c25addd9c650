/*
 * Backs a budget editing screen around one OrcamentoDTO handed in by the caller, exposing its
 * title, period, scope and selected companies, business units and cost centers for binding and
 * writing every change straight back into that same DTO. The IOrcamentoView does all dialogs,
 * cursors, messages and exports, so each public action runs inside try/catch/finally that reports
 * the exception through the view and restores the default cursor. Changing the scope clears the
 * other selection list and, when the kept list is empty, fills it and reloads accounts from the
 * DRE account cache. Editing a month of a row that has an account recalculates the whole budget
 * and rebinds the grid. The Verbas list is rebuilt from Orcamento.Verbas whenever rows may have
 * changed, filtered by the user preference for zero-valued rows.
 */
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using GRBase.viewModel;
using System;
using Domain.selectable;
using ValbeRex.Interfaces;
using GRBase.cadastro.ViewModels;
using Constants.Constants;
using Facilities;
using Facilities.Caches;
using Facilities.classes;
using Infra.Type;
using Infra.TypeExtension;
using PdfUtility;
using Presentation.Infra.Context;
using WebserviceClients.Rest;
using WebserviceClients.Services;
using Date = Infra.TypeExtension.MyDate;
using String = System.String;

namespace ValbeRex.ViewModels
{
    public class OrcamentoViewModel : VmBase
    {
        /// <summary>
        /// The only channel to the UI; SelecionaPeriodo declares a local with the same name, so it
        /// uses this.view to reach this field.
        /// </summary>
        private readonly IOrcamentoView view;

        public List<string> Abrangencias => AbrangenciasDeOrcamentos.Abrangencias;

        /// <summary>
        /// Fixed at construction; in this class it only switches off the DRE import flag.
        /// </summary>
        public bool IsModoConsulta { get; }

        /// <summary>
        /// Numero and Versao must both be positive; Salva copies them from the server result, so a
        /// budget not yet saved, at 0/0, keeps them hidden.
        /// </summary>
        public bool IsNumeroEVersaoVisiveis => Orcamento.Numero > 0 && Orcamento.Versao > 0;

        /// <summary>
        /// Needs both editing mode and Login.PodeAcessar granting permission code 513.
        /// </summary>
        public bool IsImportacaoDeValoresDoDREHabilitada => !IsModoConsulta && Login.PodeAcessar(513);

        /// <summary>
        /// Exact ordinal match on the same literal that avaliaAbrangencia tests; any other scope
        /// text shows the cost center panel only if it equals the literal below.
        /// </summary>
        public bool IsUnidadesDeNegocioVisiveis => Orcamento.Abrangencia == "Por unidade de negócio";

        public bool IsCentrosDeCustosVisiveis => Orcamento.Abrangencia == "Por centro de custo";

        public bool IsVerbasZeradasVisiveis
        {
            // No backing field: every read goes to the stored user preference, which defaults to
            // true when unset.
            get => Login.GetPreferenciaAsBool("OrcamentoIsVerbasZeradasVisiveis", true);
            set
            {
                // Compares with the stored preference, saves the new value and rebuilds Verbas
                // before notifying, so the grid already holds the filtered rows when bindings
                // refresh.
                if (IsVerbasZeradasVisiveis == value)
                    return;
                Login.SetPreferencia("OrcamentoIsVerbasZeradasVisiveis", value);
                carregaVerbas();
                notify();
            }
        }

        /// <summary>
        /// The caller's DTO, changed in place; after Salva it also carries the server's Id,
        /// TimeStamp, Numero and Versao, so the caller sees the saved state.
        /// </summary>
        public OrcamentoDTO Orcamento { get; }

        private string textoBusca;

        public string TextoBusca
        {
            get => textoBusca;
            set
            {
                if (String.Equals(textoBusca, value, StringComparison.Ordinal))
                    return;
                textoBusca = value;
                notify();

                // Runs after notify, passing the new text and the argument 1 to the list's Search;
                // an unchanged value returns early and does not search again.
                Verbas.Search(textoBusca, 1);
            }
        }

        /// <summary>
        /// Numero 15 and Versao 2 give "15/2"; the exports read Orcamento.NumeroEVersao from the
        /// DTO instead of this property.
        /// </summary>
        public string NumeroEVersao => $"{Orcamento.Numero}/{Orcamento.Versao}";

        public string Titulo
        {
            get => Orcamento.Titulo;
            set
            {
                if (String.Equals(Titulo, value, StringComparison.Ordinal))
                    return;
                Orcamento.Titulo = value;
                notify();
            }
        }

        public string DescricaoDoPeriodo
        {
            get
            {

                // Month 3 prints as "03"; the "00" format only pads to at least two digits, so a
                // four-digit year prints in full, giving text like "03/yyyy a 02/yyyy".
                string mesI = Orcamento.DataInicial.Month.ToString("00");
                string anoI = Orcamento.DataInicial.Year.ToString("00");
                string mesF = Orcamento.DataFinal.Month.ToString("00");
                string anoF = Orcamento.DataFinal.Year.ToString("00");

                return mesI + "/" + anoI + " a " + mesF + "/" + anoF;
            }
        }

        public string NomesDasEmpresas => Orcamento.NomesDasEmpresas;

        public string NomesDasUnidadesDeNegocio => Orcamento.NomesDasUnidadesDeNegocio;

        public string NomesDosCentrosDeCustos => Orcamento.NomesDosCentrosDeCustos;

        public string Abrangencia
        {
            get => Orcamento.Abrangencia;
            set
            {
                // Ordinal comparison, so a value differing only in case still counts as a change
                // and triggers the reset below.
                if (String.Equals(Abrangencia, value, StringComparison.Ordinal))
                    return;
                Orcamento.Abrangencia = value;
                // Both visibility flags are raised before avaliaAbrangencia, which clears the list
                // of the scope not chosen and may reload the accounts of the budget.
                notify(nameof(IsUnidadesDeNegocioVisiveis));
                notify(nameof(IsCentrosDeCustosVisiveis));
                avaliaAbrangencia();
                notify();
            }
        }

        /// <summary>
        /// Grid rows; each VerbaVM wraps a Verba object from Orcamento.Verbas, so grid edits land
        /// in the DTO without copying.
        /// </summary>
        public ExtendedBindingList<VerbaVM> Verbas { get; } = new ExtendedBindingList<VerbaVM>();

        public OrcamentoViewModel(IOrcamentoView view, OrcamentoDTO orcamento, bool isModoConsulta)
        {
            this.view = view;
            Orcamento = orcamento;
            IsModoConsulta = isModoConsulta;

            // avaliaAbrangencia runs first because it may replace Orcamento.Verbas; carregaVerbas
            // then builds the grid from the result. When a selection already exists for the
            // current scope, avaliaAbrangencia returns early and the loaded rows stay as they are.
            avaliaAbrangencia();
            carregaVerbas();
        }

        public void SelecionaPeriodo()
        {
            try
            {
                // Sends the current dates and the number 12 to the dialog; a null result means
                // cancel and leaves the budget untouched.
                var view = this.view.SelecionaPeriodo(Orcamento.DataInicial, Orcamento.DataFinal, 12);

                if (view == null)
                    return;

                Orcamento.DataInicial = view.DataInicial;
                // The end is moved to the last day of the chosen month, while the start is taken
                // exactly as returned.
                Orcamento.DataFinal = Date.UltimoDiaDoMes(view.DataFinal.Month, view.DataFinal.Year);
                // Columns are rebuilt from the new month count before the view is told to show
                // them, so ExibeColunas sees the new layout.
                Orcamento.CriaColunas(Orcamento.NumeroDeMeses);

                notify(nameof(DescricaoDoPeriodo));
                this.view.ExibeColunas();
            }
            catch (Exception e)
            {
                // Inside catch the local from the try block is out of scope, so this view is the
                // field.
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void SelecionaEmpresas()
        {
            try
            {
                view.showWaitCursor();
    
                // A lazy query: it is enumerated again by the factory, by Count() and by the name
                // filter below, each time from the cache.
                var lista = Cache.EmpresaCache.Empresas.OrderBy(e => e.RazaoSocial);
                var factory = new ExtendedSelectableListFactory();
                var todasEmpresas = factory.Create(lista, Orcamento.IdsEmpresas);

                // Returns the chosen ids, or null when the dialog is cancelled, in which case
                // nothing changes.
                var selecionadas = view.SelecionaMultiplosItens("Selecione a(s) empresa(s)", todasEmpresas, Orcamento.IdsEmpresas, isToCheckAll: true);

                if (selecionadas == null)
                    return;

                Orcamento.IdsEmpresas = selecionadas;

                // A full selection is shown as "Todas"; with 2 of 5 companies checked the label
                // becomes their Nome values joined with ", ", in RazaoSocial order.
                if (selecionadas.Count == lista.Count())
                {
                    Orcamento.NomesDasEmpresas = "Todas";
                }
                else
                {
                    var nomesDasEmpresas = lista
                        .Where(empresa => selecionadas.Contains(empresa.Id))
                        .Select(empresa => empresa.Nome)
                        .ToList();

                    Orcamento.NomesDasEmpresas = nomesDasEmpresas.FromList(", ");
                }
                
                notify(nameof(NomesDasEmpresas));
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void SelecionaUnidadesDeNegocio()
        {
            try
            {
                view.showWaitCursor();

                // Fetched from the REST service for the current user on each call, without a
                // cache, so a failure here is reported through the catch below.
                var lista = RestClient.Get<List<UnidadeDeNegocioDTO>>("ContabilidadeGerencialAPI/UnidadesDeNegocio/ListaUnidadesPermitidas", Login.IdUsuario);
                var factory = new ExtendedSelectableListFactory();
                var todasUnidades = factory.Create(lista, Orcamento.IdsUnidadesDeNegocio);

                var selecionadas = view.SelecionaMultiplosItens("Selecione a(s) unidades(s) de negócio", todasUnidades, Orcamento.IdsUnidadesDeNegocio, isToCheckAll: true);

                if (selecionadas == null)
                    return;

                Orcamento.IdsUnidadesDeNegocio = selecionadas;

                // Same rule as for companies: every permitted unit selected gives "Todas",
                // otherwise the chosen names joined with ", ".
                if (selecionadas.Count == lista.Count)
                {
                    Orcamento.NomesDasUnidadesDeNegocio = "Todas";
                }
                else
                {
                    var nomesDasUnidades = lista
                        .Where(unidade => selecionadas.Contains(unidade.Id))
                        .Select(unidade => unidade.Nome)
                        .ToList();

                    Orcamento.NomesDasUnidadesDeNegocio = nomesDasUnidades.FromList(", ");
                }

                notify(nameof(NomesDasUnidadesDeNegocio));
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void SelecionaCentrosDeCustos()
        {
            try
            {
                view.showWaitCursor();
    
                // Materialised once, ordered by unit name and then by center name, so the dialog
                // and the joined label follow that order.
                var lista = CacheLocal.CentrosDeCustosAtivos.OrderBy(c => c.NomeDaUnidade).ThenBy(c => c.Nome).ToList();
                var factory = new ExtendedSelectableListFactory();
                var todosCentros = factory.Create(lista, Orcamento.IdsCentrosDeCustos);

                var selecionados = view.SelecionaMultiplosItens("Selecione o(s) centro(s) de custos", todosCentros, Orcamento.IdsCentrosDeCustos, isToCheckAll: true);

                if (selecionados == null)
                    return;

                Orcamento.IdsCentrosDeCustos = selecionados;

                if (selecionados.Count == lista.Count)
                {
                    Orcamento.NomesDosCentrosDeCustos = "Todos";
                }
                else
                {
                    var nomesDosCentros = lista
                        .Where(centro => selecionados.Contains(centro.Id))
                        .Select(centro => centro.Nome)
                        .ToList();

                    Orcamento.NomesDosCentrosDeCustos = nomesDosCentros.FromList(", ");
                }

                notify(nameof(NomesDosCentrosDeCustos));
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void Salva()
        {
            try
            {
                view.showWaitCursor();

                // Validation runs before any server call; if it throws, the message is shown and
                // the view stays open with the edits intact.
                Orcamento.Valida();

                var dto = ContabilidadeGerencial2.SalvaOrcamento(Login.SessionId, Orcamento);
                // Only these four fields come back from the server; the rest of the DTO keeps the
                // values sent.
                Orcamento.Id = dto.Id;
                Orcamento.TimeStamp = dto.TimeStamp;
                Orcamento.Numero = dto.Numero;
                Orcamento.Versao = dto.Versao;

                // Closing with true happens only after a save succeeds.
                view.Fecha(true);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ImportaValoresDoDRE()
        {
            try
            {
                view.showWaitCursor();

                // All three id lists are sent; for the scope not chosen, avaliaAbrangencia has
                // left that list empty.
                int[] idsEmpresas = Orcamento.IdsEmpresas.ToArray();
                int[] idsUnidades = Orcamento.IdsUnidadesDeNegocio.ToArray();
                int[] idsCentros = Orcamento.IdsCentrosDeCustos.ToArray();

                // The same period one year earlier: a budget running from the start of a year to
                // its end pulls movements from the matching months of the previous year.
                DateTime dataInicio = Orcamento.DataInicial.AddYears(-1);
                DateTime dataFim = Orcamento.DataFinal.AddYears(-1);

                // Fetched before RemoveVerbas, so a failed server call leaves the existing rows
                // untouched.
                var lista = ContabilidadeGerencial2.ListaMovimentoContabilPorContaEMes(Login.SessionId, idsEmpresas, idsUnidades, idsCentros, dataInicio, dataFim);

                // Order matters: rows are cleared, rebuilt from the DRE accounts and movements,
                // inactive accounts are dropped, and only then is the grid reloaded from the
                // result.
                Orcamento.RemoveVerbas();
                Orcamento.CarregaValoresDoDRE(Cache.ContaContabilCache.ContasDoDRE, lista);
                Orcamento.RemoveContasInativas();
                carregaVerbas();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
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

                var aplicacao = Context.NomeDoAplicativo;
                // The file title uses the DTO's own number and version text, not this class's
                // NumeroEVersao.
                var tituloDoArquivo = "Orçamento " + Orcamento.NumeroEVersao;

                view.GeraXls(aplicacao, tituloDoArquivo);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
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

                // Header lines for the report; the unit or center line is added only for the scope
                // in use, so at most one of the two appears.
                var info = new Dictionary<string, string>
                {
                    {"Número:", Orcamento.NumeroEVersao},
                    {"Título:", Orcamento.Titulo},
                    {"Período de referência:", DescricaoDoPeriodo},
                    {"Empresa(s):", Orcamento.NomesDasEmpresas},
                };

                if (IsUnidadesDeNegocioVisiveis)
                    info.Add("Unidade(s) de negócio:", Orcamento.NomesDasUnidadesDeNegocio);

                if (IsCentrosDeCustosVisiveis)
                    info.Add("Centro(s) de custos:", Orcamento.NomesDosCentrosDeCustos);

                var aplicacao = Context.NomeDoAplicativo;

                // The view builds the report from these header lines, the result is written
                // through FileWriter, and the written file is then opened in the PDF viewer.
                var relatorio = view.GeraPdf(info, aplicacao);
                var arquivo = FileWriter.Write(relatorio);

                PdfViewer.View(arquivo);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Keeps only the selection list that matches the scope. If that list is already filled it
        /// returns early, leaving accounts and rows unchanged. Otherwise it selects every active
        /// item, labels it as all, and rebuilds the rows from the DRE accounts before
        /// recalculating.
        /// </summary>
        private void avaliaAbrangencia()
        {
            try
            {
                view.showWaitCursor();

                // Any scope text other than this literal takes the cost center branch.
                if (Orcamento.Abrangencia == "Por unidade de negócio")
                {
                    Orcamento.IdsCentrosDeCustos = new List<int>();
                    Orcamento.NomesDosCentrosDeCustos = String.Empty;

                    // An existing selection is kept as is; the return skips the account reload
                    // below, and finally still restores the cursor.
                    if (Orcamento.IdsUnidadesDeNegocio.Any())
                        return;

                    Orcamento.IdsUnidadesDeNegocio = Cache.UnidadeDeNegocioCache.UnidadesFilhasAtivas.Select(u => u.Id).ToList();
                    Orcamento.NomesDasUnidadesDeNegocio = "Todas";
                }
                else
                {
                    Orcamento.IdsUnidadesDeNegocio = new List<int>();
                    Orcamento.NomesDasUnidadesDeNegocio = String.Empty;

                    if (Orcamento.IdsCentrosDeCustos.Any())
                        return;

                    Orcamento.IdsCentrosDeCustos = CacheLocal.CentrosDeCustosAtivos.Select(c => c.Id).ToList();
                    Orcamento.NomesDosCentrosDeCustos = "Todos";
                }

                // Reached only when a full default selection was just assigned: rows are replaced
                // by the DRE accounts and the totals recomputed.
                Orcamento.RemoveVerbas();
                Orcamento.CarregaContas(Cache.ContaContabilCache.ContasDoDRE);
                Orcamento.CalculaOrcamento();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void carregaVerbas()
        {
            // The grid is fully rebuilt, so VerbaVM objects from earlier calls are dropped and no
            // longer shown.
            Verbas.ClearAll();

            foreach (OrcamentoDTO.Verba verba in Orcamento.Verbas)
            {
                //se as verbas zeradas não estão sendo exibidas, avalia
                if (verba.ValorTotal != 0 || IsVerbasZeradasVisiveis)
                    Verbas.AddItem(new VerbaVM(verba, this));
            }
        }

        /// <summary>
        /// Grid row for one Verba; it keeps the parent view model so that an edit can recalculate
        /// the whole budget and refresh every row.
        /// </summary>
        public class VerbaVM : VmBase
        {
            private readonly OrcamentoDTO.Verba verba;
            private readonly OrcamentoViewModel viewModel;

            public int IdConta => verba.IdConta;

            public string DescricaoDaConta => verba.DescricaoDaConta;

            /// <summary>
            /// Each monthly value reads and writes the wrapped Verba directly; equal values return
            /// before any write or recalculation.
            /// </summary>
            public Decimal Valor01
            {
                get => verba.Valor01;
                set
                {
                    if (Decimal.Equals(Valor01, value))
                        return;

                    //apenas verbas são editáveis
                    verba.Valor01 = value;
                    // Rows with IdConta 0 store the value but trigger no recalculation; for
                    // account rows CalculaOrcamento runs on the whole DTO and ResetBindings
                    // refreshes all grid rows, since other rows may hold derived totals.
                    if (verba.IdConta != 0)
                    {
                        //recalcula o orçamento
                        viewModel.Orcamento.CalculaOrcamento();
                        viewModel.Verbas.ResetBindings();
                    }
                    notify();
                }
            }

            /// <summary>
            /// Same write, recalculate and rebind sequence as Valor01, applied to the second month.
            /// </summary>
            public Decimal Valor02
            {
                get => verba.Valor02;
                set
                {
                    if (Decimal.Equals(Valor02, value))
                        return;

                    //apenas verbas são editáveis
                    verba.Valor02 = value;
                    if (verba.IdConta != 0)
                    {
                        //recalcula o orçamento
                        viewModel.Orcamento.CalculaOrcamento();
                        viewModel.Verbas.ResetBindings();
                    }
                    notify();
                }
            }

            public Decimal Valor03
            {
                get => verba.Valor03;
                set
                {
                    if (Decimal.Equals(Valor03, value))
                        return;

                    //apenas verbas são editáveis
                    verba.Valor03 = value;
                    if (verba.IdConta != 0)
                    {
                        //recalcula o orçamento
                        viewModel.Orcamento.CalculaOrcamento();
                        viewModel.Verbas.ResetBindings();
                    }
                    notify();
                }
            }

            public Decimal Valor04
            {
                get => verba.Valor04;
                set
                {
                    if (Decimal.Equals(Valor04, value))
                        return;

                    //apenas verbas são editáveis
                    verba.Valor04 = value;
                    if (verba.IdConta != 0)
                    {
                        //recalcula o orçamento
                        viewModel.Orcamento.CalculaOrcamento();
                        viewModel.Verbas.ResetBindings();
                    }
                    notify();
                }
            }

            /// <summary>
            /// Same sequence for the fifth month; the value is written before CalculaOrcamento so
            /// the recalculation reads it.
            /// </summary>
            public Decimal Valor05
            {
                get => verba.Valor05;
                set
                {
                    if (Decimal.Equals(Valor05, value))
                        return;

                    //apenas verbas são editáveis
                    verba.Valor05 = value;
                    if (verba.IdConta != 0)
                    {
                        //recalcula o orçamento
                        viewModel.Orcamento.CalculaOrcamento();
                        viewModel.Verbas.ResetBindings();
                    }
                    notify();
                }
            }

            public Decimal Valor06
            {
                get => verba.Valor06;
                set
                {
                    if (Decimal.Equals(Valor06, value))
                        return;

                    //apenas verbas são editáveis
                    verba.Valor06 = value;
                    if (verba.IdConta != 0)
                    {
                        //recalcula o orçamento
                        viewModel.Orcamento.CalculaOrcamento();
                        viewModel.Verbas.ResetBindings();
                    }
                    notify();
                }
            }

            public Decimal Valor07
            {
                get => verba.Valor07;
                set
                {
                    if (Decimal.Equals(Valor07, value))
                        return;

                    //apenas verbas são editáveis
                    verba.Valor07 = value;
                    if (verba.IdConta != 0)
                    {
                        //recalcula o orçamento
                        viewModel.Orcamento.CalculaOrcamento();
                        viewModel.Verbas.ResetBindings();
                    }
                    notify();
                }
            }

            public Decimal Valor08
            {
                get => verba.Valor08;
                set
                {
                    if (Decimal.Equals(Valor08, value))
                        return;

                    //apenas verbas são editáveis
                    verba.Valor08 = value;
                    if (verba.IdConta != 0)
                    {
                        //recalcula o orçamento
                        viewModel.Orcamento.CalculaOrcamento();
                        viewModel.Verbas.ResetBindings();
                    }
                    notify();
                }
            }

            /// <summary>
            /// Same sequence for the ninth month.
            /// </summary>
            public Decimal Valor09
            {
                get => verba.Valor09;
                set
                {
                    if (Decimal.Equals(Valor09, value))
                        return;

                    //apenas verbas são editáveis
                    verba.Valor09 = value;
                    if (verba.IdConta != 0)
                    {
                        //recalcula o orçamento
                        viewModel.Orcamento.CalculaOrcamento();
                        viewModel.Verbas.ResetBindings();
                    }
                    notify();
                }
            }

            public Decimal Valor10
            {
                get => verba.Valor10;
                set
                {
                    if (Decimal.Equals(Valor10, value))
                        return;

                    //apenas verbas são editáveis
                    verba.Valor10 = value;
                    if (verba.IdConta != 0)
                    {
                        //recalcula o orçamento
                        viewModel.Orcamento.CalculaOrcamento();
                        viewModel.Verbas.ResetBindings();
                    }
                    notify();
                }
            }

            public Decimal Valor11
            {
                get => verba.Valor11;
                set
                {
                    if (Decimal.Equals(Valor11, value))
                        return;

                    //apenas verbas são editáveis
                    verba.Valor11 = value;
                    if (verba.IdConta != 0)
                    {
                        //recalcula o orçamento
                        viewModel.Orcamento.CalculaOrcamento();
                        viewModel.Verbas.ResetBindings();
                    }
                    notify();
                }
            }

            /// <summary>
            /// Same sequence for the twelfth month.
            /// </summary>
            public Decimal Valor12
            {
                get => verba.Valor12;
                set
                {
                    if (Decimal.Equals(Valor12, value))
                        return;

                    //apenas verbas são editáveis
                    verba.Valor12 = value;
                    if (verba.IdConta != 0)
                    {
                        //recalcula o orçamento
                        viewModel.Orcamento.CalculaOrcamento();
                        viewModel.Verbas.ResetBindings();
                    }
                    notify();
                }
            }

            /// <summary>
            /// The total is written directly like a month and follows the same recalculation rule;
            /// its zero or non-zero value also decides visibility in carregaVerbas on the next
            /// rebuild.
            /// </summary>
            public Decimal ValorTotal
            {
                get => verba.ValorTotal;
                set
                {
                    if (Decimal.Equals(ValorTotal, value))
                        return;

                    //apenas verbas são editáveis
                    verba.ValorTotal = value;
                    if (verba.IdConta != 0)
                    {
                        //recalcula o orçamento
                        viewModel.Orcamento.CalculaOrcamento();
                        viewModel.Verbas.ResetBindings();
                    }
                    notify();
                }
            }

            /// <summary>
            /// Holds references only; the Verba stays owned by Orcamento.Verbas and the parent by
            /// the view.
            /// </summary>
            public VerbaVM(OrcamentoDTO.Verba verba, OrcamentoViewModel viewModel)
            {
                this.verba = verba;
                this.viewModel = viewModel;
            }
        }
    }
}
