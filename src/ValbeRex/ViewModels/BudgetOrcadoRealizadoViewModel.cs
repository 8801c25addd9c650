/*
 * Presents a budget-versus-actual report for one budget the user picks. The constructor asks the
 * view for a budget, loads its figures from the ContabilidadeGerencial2 service, runs Calcula on
 * them, and flattens the account tree into the Verbas list that the view binds to. Column
 * visibility flags are read from and written to per-user preferences through Login, so they
 * persist between sessions. The export methods pass the loaded DTO's header texts to the view,
 * which builds the Excel or PDF output. Most entry points show a wait cursor and report exceptions
 * through view.showMessage rather than rethrowing them.
 */
using System;
using ValbeRex.Builders;
using Facilities.classes;
using GRBase.viewModel;
using WebserviceClients.Services;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.selectable;
using System.Collections.Generic;
using PdfUtility;
using Presentation.Infra.Context;
using ValbeRex.Interfaces;
using Infra.Type;
using Infra.TypeExtension;

namespace ValbeRex.ViewModels
{
    public class BudgetOrcadoRealizadoViewModel : VmBase
    {
        private readonly IBudgetOrcadoRealizadoView view;
        /// <summary>
        /// Backing field for OrcadoRealizado. It stays null until a budget has been selected and
        /// loaded, so the derived header properties below should only be read after a successful
        /// load.
        /// </summary>
        private BudgetOrcadoRealizadoDTO orcadoRealizado;

        private int idOrcamento;
        public int IdOrcamento
        {
            get { return idOrcamento; }
            set
            {
                if (idOrcamento == value) return;
                idOrcamento = value;
                notify(nameof(IdOrcamento));
            }
        }

        /// <summary>
        /// The setter raises change notifications for every property derived from this DTO. This
        /// lets the header texts, the month count and the to-date column visibility all refresh
        /// together when a new budget is loaded.
        /// </summary>
        public BudgetOrcadoRealizadoDTO OrcadoRealizado
        {
            get { return orcadoRealizado; }
            set
            {
                if (Equals(orcadoRealizado, value)) return;
                orcadoRealizado = value;
                notify(nameof(NumeroVersaoETitulo));
                notify(nameof(NomesDasEmpresas));
                notify(nameof(NomesDasUnidadesDeNegocio));
                notify(nameof(NumeroDeMesesRealizados));
                notify(nameof(IsExibirOrcadoAteAData));
                notify(nameof(OrcadoRealizado));
            }
        }

        public string NumeroVersaoETitulo { get { return OrcadoRealizado.NumeroVersaoETitulo; } }
        public string NomesDasEmpresas { get { return OrcadoRealizado.NomesDasEmpresas; } }
        public string NomesDasUnidadesDeNegocio { get { return OrcadoRealizado.NomesDasUnidadesDeNegocio; } }
        public int NumeroDeMesesRealizados { get { return orcadoRealizado.NumeroDeMesesRealizados; } }

        /// <summary>
        /// The value lives in a user preference, not a field. The getter defaults to true when no
        /// preference is stored, and the setter compares against the stored value so that an
        /// unchanged toggle writes nothing.
        /// </summary>
        public bool IsExibirOrcadoMensal
        {
            get { return Login.GetPreferenciaAsBool("BudgetOrcadoRealizadoExibirOrcadoMensal", true); }
            set
            {
                if (IsExibirOrcadoMensal == value) return;
                Login.SetPreferencia("BudgetOrcadoRealizadoExibirOrcadoMensal", value);
                notify(nameof(IsExibirOrcadoMensal));
            }
        }

        public bool IsExibirRealizadoMensal
        {
            get { return Login.GetPreferenciaAsBool("BudgetOrcadoRealizadoExibirRealizadoMensal", true); }
            set
            {
                if (IsExibirRealizadoMensal == value) return;
                Login.SetPreferencia("BudgetOrcadoRealizadoExibirRealizadoMensal", value);
                notify(nameof(IsExibirRealizadoMensal));
            }
        }

        public bool IsExibirOrcadoTotal
        {
            get { return Login.GetPreferenciaAsBool("BudgetOrcadoRealizadoExibirOrcadoTotal", true); }
            set
            {
                if (IsExibirOrcadoTotal == value) return;
                Login.SetPreferencia("BudgetOrcadoRealizadoExibirOrcadoTotal", value);
                notify(nameof(IsExibirOrcadoTotal));
            }
        }

        /// <summary>
        /// True only when the realized-total column is on and the realized month count differs from
        /// 12. For example, 7 realized months with the total column visible gives true, while 12
        /// months gives false.
        /// </summary>
        public bool IsExibirOrcadoAteAData => IsExibirRealizadoTotal && orcadoRealizado.NumeroDeMesesRealizados != 12;

        public bool IsExibirRealizadoTotal
        {
            get { return Login.GetPreferenciaAsBool("BudgetOrcadoRealizadoExibirRealizadoTotal", true); }
            set
            {
                if (IsExibirRealizadoTotal == value) return;
                Login.SetPreferencia("BudgetOrcadoRealizadoExibirRealizadoTotal", value);
                // IsExibirOrcadoAteAData depends on this flag, so it is notified as well. Without
                // this, its binding would keep the old visibility.
                notify(nameof(IsExibirOrcadoAteAData));
                notify(nameof(IsExibirRealizadoTotal));
            }
        }

        /// <summary>
        /// Flat list of all grid rows in depth-first order, with each account followed by its
        /// subordinates. It is rebuilt only by carregaVerbas.
        /// </summary>
        public ExtendedBindingList<VerbaVM> Verbas { get; } = new ExtendedBindingList<VerbaVM>();

        /// <summary>
        /// Selection happens during construction. If the user cancels the dialog or the service
        /// call fails, OrcadoRealizado stays null and the constructor throws, so no instance exists
        /// without a loaded budget.
        /// </summary>
        public BudgetOrcadoRealizadoViewModel(IBudgetOrcadoRealizadoView view)
        {
            this.view = view;
            SelecionaBudget();
            if (OrcadoRealizado == null) throw new Exception("Nenhum budget selecionado!");
        }

        /// <summary>
        /// When the dialog returns null (cancel), the method exits early and leaves the current
        /// budget and rows untouched. Otherwise it loads the figures, assigns the column headers
        /// and then rebuilds the rows, in that order.
        /// </summary>
        public void SelecionaBudget()
        {
            try
            {
                view.showWaitCursor();
                var orcamentos = ContabilidadeGerencial2.ListaBudgets(Login.SessionId);
                var lista = new ExtendedSelectableListFactory().Create(orcamentos);
                var item = view.SelecionaItem("Selecione o budget", lista);
                if (item == null) return;
                // If the selected object is not a BudgetProxy, the as-cast yields null and the
                // next line throws. The catch block below then shows that error.
                var orcamento = item.Objeto as BudgetProxy;
                IdOrcamento = orcamento.Id;
                recuperaOrcadoRealizado();
                notify("NumeroVersaoETitulo");
                notify("NomesDasEmpresas");
                notify("NomesDasUnidadesDeNegocio");
                view.AtribuiCabecalhosDasColunas();
                carregaVerbas();
            }
            catch (System.Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Reloads the same IdOrcamento and rebuilds the rows, without prompting and without
        /// reassigning column headers.
        /// </summary>
        public void Atualiza()
        {
            recuperaOrcadoRealizado();
            carregaVerbas();
        }

        public void ExportaParaExcel()
        {
            try
            {
                view.showWaitCursor();
                var nomedoaplicativo = Context.NomeDoAplicativo;
                // The report title is also passed to the view as the file name.
                var nomedoarquivo = OrcadoRealizado.NumeroVersaoETitulo;
                view.GeraXls(nomedoaplicativo, nomedoarquivo);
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
                // Label/value pairs handed to the view for the PDF header.
                var parametros = new Dictionary<string, string>
                {
                    {"Budget:", OrcadoRealizado.NumeroVersaoETitulo},
                    {"Ano:", OrcadoRealizado.AnoFormatado},
                    {"Empresa(s):", OrcadoRealizado.NomesDasEmpresas},
                    {"Unidade(s) de negócio:", OrcadoRealizado.NomesDasUnidadesDeNegocio}
                };
                var pdf = view.GeraPdf(parametros, Context.NomeDoAplicativo);
                // The bytes returned by the view go to FileWriter.Write, and its result is opened
                // with PdfViewer.View.
                PdfViewer.View(FileWriter.Write(pdf));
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
        /// Fetches the report for IdOrcamento and runs Calcula before anything reads its values.
        /// Errors are shown, not thrown, so callers continue with whatever OrcadoRealizado then
        /// holds; on the first load that is null, which the constructor checks for.
        /// </summary>
        private void recuperaOrcadoRealizado()
        {
            try
            {
                view.showWaitCursor();
                OrcadoRealizado = ContabilidadeGerencial2.ConsultaBudgetOrcadoRealizado(Login.SessionId, IdOrcamento);
                OrcadoRealizado.Calcula();
            }
            catch (System.Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Adds the roots and three nested levels of VerbasSubordinadas, four levels in all, so
        /// deeper accounts get no row. List-change events are suspended during the fill and a
        /// single ResetBindings is raised at the end, so the grid refreshes once instead of once
        /// per row.
        /// </summary>
        private void carregaVerbas()
        {
            Verbas.RaiseListChangedEvents = false;
            Verbas.ClearAll();
            foreach (var verba1 in orcadoRealizado.Verbas)
            {
                Verbas.AddItem(new VerbaVM(verba1));
                foreach (var verba2 in verba1.VerbasSubordinadas)
                {
                    Verbas.AddItem(new VerbaVM(verba2));
                    foreach (var verba3 in verba2.VerbasSubordinadas)
                    {
                        Verbas.AddItem(new VerbaVM(verba3));
                        foreach (var verba4 in verba3.VerbasSubordinadas)
                        {
                            Verbas.AddItem(new VerbaVM(verba4));
                        }
                    }
                }
            }
            Verbas.RaiseListChangedEvents = true;
            Verbas.ResetBindings();
        }

        /// <summary>
        /// Row wrapper exposing one account as flat grid properties. Months 01 to 12 read indexes 0
        /// to 11 of the DTO arrays, so those arrays need at least 12 entries.
        /// </summary>
        public class VerbaVM : VmBase
        {
            public BudgetOrcadoRealizadoDTO.Verba Verba { get; }

            /// <summary>
            /// True for Grau 1 to 3 and false from Grau 4 up.
            /// </summary>
            public bool IsSintetica => Verba.Grau < 4;
            public bool IsIndicador => Verba.Natureza == "INDICADOR";

            public decimal ValorSaldoInicial => Verba.ValorSaldoInicial;
            public decimal ValorRealizadoInicial => Verba.ValorSaldoInicial;

            public decimal ValorRealizado01 => Verba.ValorRealizado[0];
            public decimal ValorRealizado02 => Verba.ValorRealizado[1];
            public decimal ValorRealizado03 => Verba.ValorRealizado[2];
            public decimal ValorRealizado04 => Verba.ValorRealizado[3];
            public decimal ValorRealizado05 => Verba.ValorRealizado[4];
            public decimal ValorRealizado06 => Verba.ValorRealizado[5];
            public decimal ValorRealizado07 => Verba.ValorRealizado[6];
            public decimal ValorRealizado08 => Verba.ValorRealizado[7];
            public decimal ValorRealizado09 => Verba.ValorRealizado[8];
            public decimal ValorRealizado10 => Verba.ValorRealizado[9];
            public decimal ValorRealizado11 => Verba.ValorRealizado[10];
            public decimal ValorRealizado12 => Verba.ValorRealizado[11];

            public decimal ValorRealizadoTotal => Verba.ValorRealizadoTotal;

            /// <summary>
            /// The indentation prefix comes from MyString.Repeat with (Grau - 1) * 6 and a space.
            /// For example, Grau 1 gets a count of 0 and Grau 3 gets 12.
            /// </summary>
            public string DescricaoDaConta => $"{MyString.Repeat((Verba.Grau - 1) * 6, " ")}{Verba.DescricaoDaConta}";


            public decimal ValorOrcado01 => Verba.ValorOrcado[0];
            public decimal ValorOrcado02 => Verba.ValorOrcado[1];
            public decimal ValorOrcado03 => Verba.ValorOrcado[2];
            public decimal ValorOrcado04 => Verba.ValorOrcado[3];
            public decimal ValorOrcado05 => Verba.ValorOrcado[4];
            public decimal ValorOrcado06 => Verba.ValorOrcado[5];
            public decimal ValorOrcado07 => Verba.ValorOrcado[6];
            public decimal ValorOrcado08 => Verba.ValorOrcado[7];
            public decimal ValorOrcado09 => Verba.ValorOrcado[8];
            public decimal ValorOrcado10 => Verba.ValorOrcado[9];
            public decimal ValorOrcado11 => Verba.ValorOrcado[10];
            public decimal ValorOrcado12 => Verba.ValorOrcado[11];

            public decimal ValorOrcadoAteAData => Verba.ValorOrcadoAteAData;
            public decimal ValorOrcadoTotal => Verba.ValorOrcadoTotal;

            public VerbaVM(BudgetOrcadoRealizadoDTO.Verba verba)
            {
                Verba = verba;
            }
        }
    }
}
