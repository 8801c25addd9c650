/*
 * Drives the journal-book screen: it keeps a date-range and company filter, loads the journal from
 * the service and renders it as a PDF that the view displays. The filter is built lazily from user
 * preferences. Editing dates or companies only marks the filter as pending by showing its buttons.
 * `AplicaFiltro` validates, snapshots the filter, saves it and reloads, while `CancelaFiltro`
 * restores the last snapshot. Toggling opening and closing terms regenerates the PDF from the
 * already loaded journal without querying the service again.
 */
using DataTransfer.DTO;
using Domain.selectable;
using Facilities;
using Facilities.Caches;
using Infra.TypeExtension;
using System;
using System.IO;
using System.Linq;
using System.Text;
using WebserviceClients.Services;
using GRBase.viewModel;
using Facilities.classes;
using ValbeRex.Builders;
using iTextSharp.text.pdf;
using ValbeRex.Interfaces;

namespace ValbeRex.ViewModels
{
    public class LivroDiarioViewModel : VmBase
    {
        private readonly ILivroDiarioView view;
        private FiltroDoLivroDiarioDTO filtro;
        /// <summary>
        /// Snapshot of the last applied filter, used by `CancelaFiltro` to undo pending edits.
        /// </summary>
        private FiltroDoLivroDiarioDTO cloneDoFiltro;
        /// <summary>
        /// Company selection list, built once on the first `SelecionaEmpresas` call and reused
        /// afterwards.
        /// </summary>
        private ExtendedSelectableList empresas;
        private LivroDiarioDTO livroDiario;

        private FiltroDoLivroDiarioDTO Filtro
        {
            get
            {
                // On first access, each filter value is read from its own preference with a
                // default: the last month up to today, all active companies, and no terms.
                if (filtro != null)
                    return filtro;

                filtro = new FiltroDoLivroDiarioDTO();
                filtro.DataInicial = Login.GetPreferenciaAsDateTime("LivroDiarioDataInicial", DateTime.Today.AddMonths(-1));
                filtro.DataFinal = Login.GetPreferenciaAsDateTime("LivroDiarioDataFinal", DateTime.Today);
                filtro.IdsEmpresas = Login.GetPreferenciaAsIntList("LivroDiarioIdsEmpresas", Cache.EmpresaCache.EmpresasAtivas.Select(e => e.Id).ToList());
                filtro.IncluirTermosDeAberturaEEncerramento = Login.GetPreferenciaAsBool("LivroDiarioIncluirTermosDeAberturaEEncerramento", false);
                // The initial snapshot lets a cancel before any apply return to the loaded
                // preferences.
                this.cloneDoFiltro = filtro.Clona();
                return filtro;
            }
        }

        public string NomesDasEmpresas
        {
            get
            {
                var empresas = Cache.EmpresaCache.ListaEmpresasDistintas(this.Filtro.IdsEmpresas).ToList();
                // Up to three companies are listed in full as "CnpjCpf - RazaoSocial". With more,
                // only the first is shown, followed by " e outras"; five companies give the first
                // label plus " e outras".
                if (empresas.Count <= 3)
                    return empresas.Select(e => $"{e.CnpjCpf} - {e.RazaoSocial}").ToList().FromList(", ");

                var primeira = empresas.Select(e => $"{e.CnpjCpf} - {e.RazaoSocial}").FirstOrDefault();
                return $"{primeira} e outras";
            }
        }

        public string DataInicial
        {
            // `MinValue` means no date and is shown as empty text; otherwise the format is
            // "dd/MM/yyyy".
            get { return Filtro.DataInicial == DateTime.MinValue ? string.Empty : Filtro.DataInicial.ToString("dd/MM/yyyy"); }
            set
            {
                // Compared as formatted text, so re-entering the same date does nothing. A change
                // is not applied until `AplicaFiltro`.
                if (string.Equals(this.DataInicial, value))
                    return;

                this.Filtro.DataInicial = value.FormatAndParse();                    
                this.IsBotoesDoFiltroVisiveis = true;
                this.notify(LivroDiarioEventArgs.DataInicial);
            }
        }

        public string DataFinal
        {
            get { return Filtro.DataFinal == DateTime.MinValue ? string.Empty : Filtro.DataFinal.ToString("dd/MM/yyyy"); }
            set
            {
                if (string.Equals(this.DataFinal, value))
                    return;

                this.Filtro.DataFinal = value.FormatAndParse();
                this.IsBotoesDoFiltroVisiveis = true;
                this.notify(LivroDiarioEventArgs.DataFinal);
            }
        }

        public bool IncluirTermosDeAberturaEEncerramento
        {
            // Reads the field directly; the constructor's `carregaLivroDiario` has already gone
            // through `Filtro`, so the field is set by then.
            get { return this.filtro.IncluirTermosDeAberturaEEncerramento; }
            set
            {
                if (this.IncluirTermosDeAberturaEEncerramento == value)
                    return;

                this.filtro.IncluirTermosDeAberturaEEncerramento = value;
                // Also set on the loaded journal, so `geraPdf` reflects the choice without a new
                // service query.
                this.livroDiario.IncluirTermosDeAberturaEEncerramento = value;
                Login.SetPreferencia("LivroDiarioIncluirTermosDeAberturaEEncerramento", this.Filtro.IncluirTermosDeAberturaEEncerramento);
                this.geraPdf();
                this.notify(LivroDiarioEventArgs.IncluirTermosDeAberturaEEncerramento);
            }
        }

        private bool isBotoesDoFiltroVisiveis;
        public bool IsBotoesDoFiltroVisiveis
        {
            get { return this.isBotoesDoFiltroVisiveis; }
            // Only this class toggles it: edits show the buttons, and applying or cancelling hides
            // them.
            private set
            {
                if (this.isBotoesDoFiltroVisiveis == value)
                    return;

                this.isBotoesDoFiltroVisiveis = value;
                this.notify(LivroDiarioEventArgs.IsBotoesDoFiltroVisiveis);
            }
        }

        public bool IsAlteracaoDeTermosHabilitada
        {
            // Exposes the permission check for changing the term templates.
            get { return Login.PodeAcessar(807); }
        }

        public LivroDiarioViewModel(ILivroDiarioView view)
        {
            this.view = view;
            // The journal must be loaded before a PDF can be generated from it.
            this.carregaLivroDiario();
            this.geraPdf();
        }

        public void Atualiza()
        {
            this.carregaLivroDiario();
            this.geraPdf();
        }

        public void SelecionaEmpresas()
        {
            try
            {
                view.showWaitCursor();
                if (this.empresas == null)
                {
                    var empresasDTO = Cache.EmpresaCache.Empresas.Where(e => e.Ativa).OrderBy(e => e.RazaoSocial).ToList();
                    // Only active companies, sorted by corporate name, with the current filter's
                    // ids pre-selected.
                    this.empresas = new ExtendedSelectableListFactory().Create(empresasDTO, this.Filtro.IdsEmpresas);
                }

                var selecionados = this.view.SelecionaMultiplosItens("Selecione as empresas", this.empresas, this.Filtro.IdsEmpresas, true);
                // A null result means the dialog was cancelled, and the filter is left as it was.
                if (selecionados == null)
                    return;

                this.Filtro.IdsEmpresas = selecionados;
                this.IsBotoesDoFiltroVisiveis = true;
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

        public void AplicaFiltro()
        {
            try
            {
                // An invalid filter throws here, so nothing is saved and the buttons stay visible
                // for correction.
                this.valida();
                
                this.IsBotoesDoFiltroVisiveis = false;
                // The snapshot is taken only after validation passes, so a later cancel returns to
                // this applied state.
                this.cloneDoFiltro = this.Filtro.Clona();
                Login.SetPreferencia("LivroDiarioDataInicial", this.Filtro.DataInicial);
                Login.SetPreferencia("LivroDiarioDataFinal", this.Filtro.DataFinal);
                Login.SetPreferencia("LivroDiarioIdsEmpresas", this.Filtro.IdsEmpresas);

                this.carregaLivroDiario();
                this.geraPdf();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void CancelaFiltro()
        {
            this.IsBotoesDoFiltroVisiveis = false;
            FiltroDoLivroDiarioDTO.Copia(this.cloneDoFiltro, this.Filtro);
            // Only the date properties are notified, which makes the bound date fields redisplay
            // the restored values.
            this.notify("DataInicial");
            this.notify("DataFinal");
        }

        public void AlteraModeloDoTermoDeAbertura()
        {
            try
            {
                view.showWaitCursor();
                // Fetches the template by its fixed name and opens it in the editor.
                var modelo = Ferramentas.ConsultaModeloDeDocumentoPorNome(Login.SessionId, "TERMO DE ABERTURA DIÁRIO", "TERMO DE ABERTURA DIÁRIO");
                view.EditaModelo(modelo, false);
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

        public void AlteraModeloDoTermoDeEncerramento()
        {
            try
            {
                view.showWaitCursor();
                var modelo = Ferramentas.ConsultaModeloDeDocumentoPorNome(Login.SessionId, "TERMO DE ENCERRAMENTO DIÁRIO", "TERMO DE ENCERRAMENTO DIÁRIO");
                view.EditaModelo(modelo, false);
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

        private void valida()
        {
            // Collects every problem and throws once, so the user sees all messages together.
            var errors = new StringBuilder();
            if (this.Filtro.DataInicial == DateTime.MinValue)
                errors.AppendLine("Data inicial não informada!");
            if (this.Filtro.DataFinal == DateTime.MinValue)
                errors.AppendLine("Data final não informada!");
            // The year check runs only when both dates are set. For example, December of one year
            // to January of the next is rejected.
            if (this.Filtro.DataInicial > DateTime.MinValue && this.Filtro.DataFinal > DateTime.MinValue)
                if (this.Filtro.DataInicial.Year != this.Filtro.DataFinal.Year)
                    errors.AppendLine("Data inicial e final em anos diferentes!");
            if (errors.Length > 0)
                throw new Exception(errors.ToString());
        }

        private void carregaLivroDiario()
        {
            try
            {
                this.view.showWaitCursor();
                // On failure the error is shown and `livroDiario` keeps its previous value, which
                // `geraPdf` then renders again.
                this.livroDiario = ContabilidadeGerencial2.ConsultaLivroDiario(Login.SessionId, this.Filtro);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        private void geraPdf()
        {
            try
            {
                this.view.showWaitCursor();
                // The builder writes the PDF and returns its path, which is handed to the view for
                // display.
                string caminho = LivroDiarioPdfBuilder.GeraPdf(this.livroDiario).Write();
                this.view.ExibeDiario(caminho);
            }
            catch(Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }
    }
}
