/*
 * Backs a budget editing screen by wrapping a single BudgetDTO, exposing its header fields for
 * binding and flattening its four-level account tree into VerbasVM for the grid. Setters and the
 * selection dialogs write straight into the shared Budget object, so Salva sends whatever the
 * screen has accumulated. The public actions show the wait cursor through the IBudgetView, report
 * any exception with view.showMessage and restore the default cursor in finally. ImportaDoExcel
 * overwrites account values from the first worksheet of a spreadsheet, recalculates the budget and
 * rebuilds VerbasVM so the grid shows the new figures.
 */
using DataTransfer.DTO;
using Domain.selectable;
using ExcelDataReader;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using PdfUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    public class BudgetViewModel : VmBase
    {
        #region Properties
        private readonly IBudgetView view;

        #region Caches
        public List<AnoAgricolaDTO> AnosAgricolas => Cache.AnoAgricolaCache.AnosAgricolas;
        #endregion

        #region Flags
        public bool IsModoConsulta { get; }

        /// <summary>
        /// Both parts must be positive; for example Numero 7 with Versao 0 hides the label.
        /// </summary>
        public bool IsNumeroEVersaoVisiveis => Budget.Numero > 0 && Budget.Versao > 0;

        /// <summary>
        /// Import is offered only when the logged-in user passes Login.PodeAcessar for code 840.
        /// </summary>
        public bool IsImportacaoDoExcelHabilitada => Login.PodeAcessar(840);
        #endregion

        #region View
        public BudgetDTO Budget { get; }

        /// <summary>
        /// Reads Numero and Versao directly, so Numero 7 and Versao 2 give "Orçamento 7/2".
        /// </summary>
        public string NumeroEVersao => $"Orçamento {Budget.Numero}/{Budget.Versao}";

        public string Titulo
        {
            get => Budget.Titulo;
            set
            {
                // Ordinal comparison means a change of case alone still counts as a change, while
                // identical text returns early and raises no notification.
                if (string.Equals(Titulo, value, StringComparison.Ordinal))
                    return;
                Budget.Titulo = value;
                notify(nameof(Titulo));
            }
        }

        public int IdAnoAgricola
        {
            get => Budget.IdAnoAgricola;
            set
            {
                if (IdAnoAgricola == value)
                    return;
                Budget.IdAnoAgricola = value;
                // The year change also refreshes AnoFormatado from the cache, which ExportaParaPdf
                // later prints under "Ano:". An id the cache does not know clears the label to an
                // empty string instead of leaving the previous year's text.
                var ano = Cache.AnoAgricolaCache.Consulta(Budget.IdAnoAgricola);
                Budget.AnoFormatado = ano?.AnoFormatado ?? string.Empty;
                notify(nameof(IdAnoAgricola));
            }
        }

        public string NomesDasEmpresas => Budget.NomesDasEmpresas;

        public string NomesDasUnidadesDeNegocio => Budget.NomesDasUnidadesDeNegocio;

        /// <summary>
        /// Flat list of grid rows, filled only by carregaVerbas.
        /// </summary>
        public ExtendedBindingList<VerbaVM> VerbasVM { get; } = new ExtendedBindingList<VerbaVM>();
        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// isModoConsulta is only stored for the view to read; no method in this class checks it.
        /// </summary>
        public BudgetViewModel(IBudgetView view, BudgetDTO orcamento, bool isModoConsulta)
        {
            this.view = view;
            Budget = orcamento;
            IsModoConsulta = isModoConsulta;

            // Rows are built before the view binds, so the grid has data on first display.
            carregaVerbas();
        }

        /// <summary>
        /// Seleciona as empresas que farão parte do orçamento
        /// </summary>
        public void SelecionaEmpresas()
        {
            try
            {
                view.showWaitCursor();

                // OrderBy is deferred, so the Count() and Where calls below enumerate the cache
                // again rather than reusing a snapshot.
                var empresas = Cache.EmpresaCache.Empresas.OrderBy(e => e.RazaoSocial);
                var selecionaveis = new ExtendedSelectableListFactory().Create(empresas, Budget.IdsEmpresas);
                // A null result means the dialog was cancelled, and the budget is left untouched.
                var idsEmpresas = view.SelecionaMultiplosItens("Selecione a(s) empresa(s)", selecionaveis, Budget.IdsEmpresas, true);
                if (idsEmpresas == null)
                    return;

                Budget.IdsEmpresas = idsEmpresas;

                // A full selection collapses the label to "Todas". With 3 of 3 companies chosen
                // the label is "Todas", and with 2 of 3 it is their two Nome values joined by ",
                // ".
                if (idsEmpresas.Count == empresas.Count())
                {
                    Budget.NomesDasEmpresas = "Todas";
                }
                else
                {
                    // Names follow the RazaoSocial order of empresas, not the order of the
                    // returned ids.
                    var nomes = empresas.Where(empresa => idsEmpresas.Contains(empresa.Id)).Select(empresa => empresa.Nome).ToList();
                    Budget.NomesDasEmpresas = nomes.FromList(", ");
                }
                notify(nameof(NomesDasEmpresas));
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Seleciona as unidades de negócio que farão parte do orçamento
        /// </summary>
        public void SelecionaUnidadesDeNegocio()
        {
            try
            {
                view.showWaitCursor();

                var unidades = Cache.UnidadeDeNegocioCache.UnidadesFilhasAtivas;
                var selecionaveis = new ExtendedSelectableListFactory().Create(unidades, Budget.IdsUnidadesDeNegocio);
                var idsUnidades = view.SelecionaMultiplosItens("Selecione a(s) unidades(s) de negócio", selecionaveis, Budget.IdsUnidadesDeNegocio, true);
                if (idsUnidades == null)
                    return;

                Budget.IdsUnidadesDeNegocio = idsUnidades;

                // Same rule as for companies. Choosing every active child unit gives "Todas", and
                // otherwise the names are listed in cache order.
                if (idsUnidades.Count == unidades.Count)
                {
                    Budget.NomesDasUnidadesDeNegocio = "Todas";
                }
                else
                {
                    var nomes = unidades.Where(unidade => idsUnidades.Contains(unidade.Id)).Select(unidade => unidade.Nome).ToList();
                    Budget.NomesDasUnidadesDeNegocio = nomes.FromList(", ");
                }
                notify(nameof(NomesDasUnidadesDeNegocio));
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Salva o orçamento
        /// </summary>
        public void Salva()
        {
            try
            {
                view.showWaitCursor();

                // Validation runs first, so an exception from Valida reaches showMessage and
                // nothing is sent to the service.
                Budget.Valida();

                // Only Id, TimeStamp, Numero and Versao are taken from the saved result; every
                // other field keeps its local value.
                var orcamento = ContabilidadeGerencial2.SalvaBudget(Login.SessionId, Budget);

                Budget.Id = orcamento.Id;
                Budget.TimeStamp = orcamento.TimeStamp;
                Budget.Numero = orcamento.Numero;
                Budget.Versao = orcamento.Versao;

                // The view is closed with true only on success. Any exception leaves it open with
                // the message shown.
                view.Fecha(true);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Exporta o orçamento atual para Excel
        /// </summary>
        public void ExportaParaExcel()
        {
            try
            {
                view.showWaitCursor();

                var nomeAplicativo = Presentation.Infra.Context.Context.NomeDoAplicativo;
                // The file name uses Budget.NumeroEVersao from the DTO, not this class's
                // NumeroEVersao property.
                var nomeDoArquivo = $"Orçamento {Budget.NumeroEVersao}";
                view.GeraXls(nomeAplicativo, nomeDoArquivo);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Exporta o orçamento atual para PDF
        /// </summary>
        public void ExportaParaPdf()
        {
            try
            {
                view.showWaitCursor();

                // Label/value pairs for the PDF header. Dictionary keys must be unique, so each
                // label appears once.
                var parametros = new Dictionary<string, string>
                {
                    { "Número:", Budget.NumeroEVersao },
                    { "Título:", Budget.Titulo },
                    { "Ano:", Budget.AnoFormatado },
                    { "Empresa(s):", Budget.NomesDasEmpresas },
                    { "Unidade(s) de negócio:", Budget.NomesDasUnidadesDeNegocio }
                };

                // The view's PDF output is passed through FileWriter.Write, and PdfViewer.View
                // opens the result.
                PdfViewer.View(FileWriter.Write(view.GeraPdf(parametros, Presentation.Infra.Context.Context.NomeDoAplicativo)));
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Importa o Excel informado para a tabela do orçamento
        /// </summary>
        public void ImportaDoExcel(string nomeDoArquivo)
        {
            try
            {
                var fileStream = File.Open(nomeDoArquivo, FileMode.Open, FileAccess.Read);
                var reader = ExcelDataReader.ExcelReaderFactory.CreateReader(fileStream);
                // AsDataSet with no configuration turns every sheet row into a DataRow, header
                // rows included. Only the first worksheet is used.
                var tabela = reader.AsDataSet().Tables[0];
                // The sheet is fully held in tabela at this point, so the file is no longer
                // needed.
                fileStream.Close();

                var verbas = Budget.VerbasAnaliticas;
                // Data starts at row index 4, which skips the first four sheet rows; a sheet with
                // 10 rows processes indexes 4 to 9.
                for (var numeroDaLinha = 4; numeroDaLinha < tabela.Rows.Count; numeroDaLinha++)
                {
                    var linha = tabela.Rows[numeroDaLinha];
                    var descricaoDaConta = linha.ItemArray[1].ToString().Trim();
                    // Column 1 is compared with the account description after trimming both sides.
                    // The first match wins, and rows with no matching account are skipped without
                    // notice.
                    var verba = verbas.FirstOrDefault(v => v.DescricaoDaConta.Trim() == descricaoDaConta);
                    if (verba != null)
                    {
                        // Columns 2 to 14 map in order to ValorInicial and Valor01 to Valor12. A
                        // table with fewer than 15 columns throws partway through, after earlier
                        // rows have already been written into the budget.
                        verba.ValorInicial = linha.ItemArray[2].ToString().ToDecimal();
                        verba.Valor01 = linha.ItemArray[3].ToString().ToDecimal();
                        verba.Valor02 = linha.ItemArray[4].ToString().ToDecimal();
                        verba.Valor03 = linha.ItemArray[5].ToString().ToDecimal();
                        verba.Valor04 = linha.ItemArray[6].ToString().ToDecimal();
                        verba.Valor05 = linha.ItemArray[7].ToString().ToDecimal();
                        verba.Valor06 = linha.ItemArray[8].ToString().ToDecimal();
                        verba.Valor07 = linha.ItemArray[9].ToString().ToDecimal();
                        verba.Valor08 = linha.ItemArray[10].ToString().ToDecimal();
                        verba.Valor09 = linha.ItemArray[11].ToString().ToDecimal();
                        verba.Valor10 = linha.ItemArray[12].ToString().ToDecimal();
                        verba.Valor11 = linha.ItemArray[13].ToString().ToDecimal();
                        verba.Valor12 = linha.ItemArray[14].ToString().ToDecimal();
                    }
                }

                // Recalculation runs once after every value is written, so the totals reflect the
                // whole import before the rows are rebuilt.
                Budget.CalculaBudget();

                carregaVerbas();
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Carrega as verbas e atualiza a view
        /// </summary>
        private void carregaVerbas()
        {
            // Suspending events avoids one ListChanged per added row; the single ResetBindings at
            // the end refreshes the grid once.
            VerbasVM.RaiseListChangedEvents = false;
            VerbasVM.ClearAll();

            // Exactly four levels are walked depth-first, so each parent row precedes its
            // children. Levels 1 to 3 become VerbaSinteticaVM and level 4 becomes VerbaVM, and
            // deeper nodes are not listed.
            foreach (var verba1 in Budget.Verbas)
            {
                VerbasVM.AddItem(new VerbaSinteticaVM(verba1));
                foreach (var verba2 in verba1.VerbasSubordinadas)
                {
                    VerbasVM.AddItem(new VerbaSinteticaVM(verba2));
                    foreach (var verba3 in verba2.VerbasSubordinadas)
                    {
                        VerbasVM.AddItem(new VerbaSinteticaVM(verba3));
                        foreach (var verba4 in verba3.VerbasSubordinadas)
                        {
                            // Only leaf rows receive a reference to this view model.
                            VerbasVM.AddItem(new VerbaVM(verba4, this));
                        }
                    }
                }
            }

            VerbasVM.RaiseListChangedEvents = true;
            VerbasVM.ResetBindings();
        }
        #endregion

        /// <summary>
        /// Read-only grid row for a leaf account. Every value is read live from the wrapped verba
        /// rather than copied. The parameterless constructor leaves verba null, and
        /// VerbaSinteticaVM relies on it while overriding every member.
        /// </summary>
        public class VerbaVM : VmBase
        {
            #region Properties
            private readonly BudgetDTO.Verba verba;
            private readonly BudgetViewModel viewModel;

            public virtual int IdConta => verba.IdConta;

            /// <summary>
            /// Indents by (Grau - 1) * 6 spaces, so Grau 1 gets none and Grau 3 gets 12.
            /// </summary>
            public virtual string DescricaoDaConta => $"{MyString.Repeat((verba.Grau - 1) * 6, " ")}{verba.DescricaoDaConta}";

            /// <summary>
            /// Leaf rows never report as indicators.
            /// </summary>
            public virtual bool IsIndicador => false;

            public virtual decimal ValorInicial => verba.ValorInicial;

            public virtual decimal Valor01 => verba.Valor01;

            public virtual decimal Valor02 => verba.Valor02;

            public virtual decimal Valor03 => verba.Valor03;

            public virtual decimal Valor04 => verba.Valor04;

            public virtual decimal Valor05 => verba.Valor05;

            public virtual decimal Valor06 => verba.Valor06;

            public virtual decimal Valor07 => verba.Valor07;

            public virtual decimal Valor08 => verba.Valor08;

            public virtual decimal Valor09 => verba.Valor09;

            public virtual decimal Valor10 => verba.Valor10;

            public virtual decimal Valor11 => verba.Valor11;

            public virtual decimal Valor12 => verba.Valor12;

            public virtual decimal ValorTotal => verba.ValorTotal;
            #endregion

            #region Methods
            public VerbaVM() { }

            public VerbaVM(BudgetDTO.Verba verba, BudgetViewModel viewModel)
            {
                this.verba = verba;
                this.viewModel = viewModel;
            }
            #endregion
        }

        /// <summary>
        /// Row for levels 1 to 3. It keeps its own verba field because the base field is private
        /// and stays unset through the parameterless base constructor.
        /// </summary>
        public class VerbaSinteticaVM : VerbaVM
        {
            #region Properties
            private readonly BudgetDTO.Verba verba;

            public override int IdConta => verba.IdConta;

            public override string DescricaoDaConta => $"{MyString.Repeat((verba.Grau - 1) * 6, " ")}{verba.DescricaoDaConta}";

            /// <summary>
            /// Exact, case-sensitive comparison: only Natureza "INDICADOR" marks the row as an
            /// indicator.
            /// </summary>
            public override bool IsIndicador => verba.Natureza == "INDICADOR";

            public override decimal ValorInicial => verba.ValorInicial;

            public override decimal Valor01 => verba.Valor01;

            public override decimal Valor02 => verba.Valor02;

            public override decimal Valor03 => verba.Valor03;

            public override decimal Valor04 => verba.Valor04;

            public override decimal Valor05 => verba.Valor05;

            public override decimal Valor06 => verba.Valor06;

            public override decimal Valor07 => verba.Valor07;

            public override decimal Valor08 => verba.Valor08;

            public override decimal Valor09 => verba.Valor09;

            public override decimal Valor10 => verba.Valor10;

            public override decimal Valor11 => verba.Valor11;

            public override decimal Valor12 => verba.Valor12;

            public override decimal ValorTotal => verba.ValorTotal;
            #endregion

            #region Methods
            public VerbaSinteticaVM(BudgetDTO.Verba verba)
            {
                this.verba = verba;
            }
            #endregion
        }
    }
}
