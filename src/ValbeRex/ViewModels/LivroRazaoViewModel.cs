/*
 * Drives the general-ledger screen. A filter of dates, companies, accounts and an
 * opening/closing-terms flag is posted to the ContabilidadeGerencialAPI/LivroRazao REST endpoint;
 * the returned book is denormalized, rendered to a PDF file and shown by the view. Filter edits
 * change only the working filter and reveal the apply/cancel buttons. AplicaFiltro validates,
 * snapshots the filter into cloneDoFiltro, saves dates and companies as preferences and reloads,
 * while CancelaFiltro copies the snapshot back. Company and account summaries come from the shared
 * EmpresaCache and ContaContabilCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Infra.TypeExtension;
using GRBase.viewModel;
using ValbeRex.Builders;
using Facilities.classes;
using static Facilities.Caches.Cache;
using WebserviceClients.Rest;
using DataTransfer.DTO;
using Domain.selectable;
using PdfUtility;
using WebserviceClients.Services;
using ValbeRex.Writers;
using Infra.Type;
using ValbeRex.Interfaces;

namespace ValbeRex.ViewModels
{
    public class LivroRazaoViewModel : VmBase
    {
        private readonly ILivroRazaoView view;

        private FiltroDoLivroRazaoDTO filtro;
        /// <summary>
        /// Snapshot of the last applied filter. It is taken when the filter is first built and
        /// again on each AplicaFiltro, and CancelaFiltro restores from it.
        /// </summary>
        private FiltroDoLivroRazaoDTO cloneDoFiltro;
        private ExtendedSelectableList empresas;
        private LivroRazaoDTO livroRazao;

        /// <summary>
        /// Built lazily from saved preferences on first access. Defaults are one month ago to
        /// today, all active companies, and terms excluded. Accounts always start empty, which the
        /// class reads as all accounts. The first snapshot is taken here too.
        /// </summary>
        private FiltroDoLivroRazaoDTO Filtro
        {
            get
            {
                if (filtro != null) return filtro;
                filtro = new FiltroDoLivroRazaoDTO();
                filtro.DataInicial = Login.GetPreferenciaAsDateTime("LivroRazaoDataInicial", DateTime.Today.AddMonths(-1));
                filtro.DataFinal = Login.GetPreferenciaAsDateTime("LivroRazaoDataFinal", DateTime.Today);
                filtro.IdsEmpresas = Login.GetPreferenciaAsIntList("LivroRazaoIdsEmpresas", EmpresaCache.EmpresasAtivas.Select(e => e.Id).ToList());
                filtro.IdsContas = new List<int>();
                filtro.IncluirTermosDeAberturaEEncerramento = Login.GetPreferenciaAsBool("LivroRazaoIncluirTermosDeAberturaEEncerramento", false);
                cloneDoFiltro = filtro.Clona();
                return filtro;
            }
        }

        public string NomesDasEmpresas
        {
            get
            {
                var selecionadas = EmpresaCache.ListaEmpresasDistintas(Filtro.IdsEmpresas).ToList();
                // Up to three companies are shown as "CnpjCpf - RazaoSocial" joined by commas.
                // Four or more show only the first, followed by " e outros".
                if (selecionadas.Count <= 3) return (selecionadas.Select(e => e.CnpjCpf + " - " + e.RazaoSocial).ToList()).FromList(", ");
                return selecionadas.Select(e => e.CnpjCpf + " - " + e.RazaoSocial).FirstOrDefault() + " e outros";
            }
        }

        /// <summary>
        /// Cached summary text. SelecionaContas clears it so the next read recomputes it.
        /// </summary>
        private string nomesDasContas;
        public string NomesDasContas
        {
            get
            {
                if (nomesDasContas != null) return nomesDasContas;
                // An empty list and a list as long as all analytic accounts both read "Todas". One
                // to three accounts list their names; more show the first plus " e outras", or
                // "Selecione" if that id is not in the cache.
                if (!Filtro.IdsContas.Any()) nomesDasContas = "Todas";
                else if (Filtro.IdsContas.Count == ContaContabilCache.ContasAnaliticas.Count) nomesDasContas = "Todas";
                else if (Filtro.IdsContas.Count <= 3)
                {
                    var selecionadas = ContaContabilCache.ContasAnaliticas.Where(c => Filtro.IdsContas.Contains(c.Id)).Select(c => c.Nome).ToList();
                    nomesDasContas = selecionadas.FromList(", ");
                }
                else
                {
                    var contaFilhota = ContaContabilCache.ConsultaContaPorId(Filtro.IdsContas.First());
                    nomesDasContas = contaFilhota == null ? "Selecione" : contaFilhota.Nome + " e outras";
                }
                return nomesDasContas;
            }
        }

        public string DataInicial
        {
            get
            {
                // DateTime.MinValue marks an unset date. It is shown as empty text, and valida
                // rejects it.
                if (Filtro.DataInicial != DateTime.MinValue) return Filtro.DataInicial.ToString("dd/MM/yyyy");
                return string.Empty;
            }
            set
            {
                if (string.Equals(DataInicial, value)) return;
                // The value is parsed with FormatAndParse and the filter is marked as edited.
                // Nothing is reloaded until AplicaFiltro.
                Filtro.DataInicial = value.FormatAndParse();
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(DataInicial));
            }
        }

        public string DataFinal
        {
            get
            {
                if (Filtro.DataFinal != DateTime.MinValue) return Filtro.DataFinal.ToString("dd/MM/yyyy");
                return string.Empty;
            }
            set
            {
                if (string.Equals(DataFinal, value)) return;
                Filtro.DataFinal = value.FormatAndParse();
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(DataFinal));
            }
        }

        /// <summary>
        /// Unlike the other filter fields, this applies immediately: it updates the working filter
        /// and the loaded book, saves the preference and regenerates the PDF with no reload or
        /// apply step. It uses the filtro and livroRazao fields directly, which the constructor's
        /// initial load has already set.
        /// </summary>
        public bool IsIncluirTermosDeAberturaEEncerramento
        {
            get { return filtro.IncluirTermosDeAberturaEEncerramento; }
            set
            {
                if (IsIncluirTermosDeAberturaEEncerramento == value) return;
                filtro.IncluirTermosDeAberturaEEncerramento = value;
                livroRazao.IsIncluirTermosDeAberturaEEncerramento = value;
                Login.SetPreferencia("LivroRazaoIncluirTermosDeAberturaEEncerramento", Filtro.IncluirTermosDeAberturaEEncerramento);
                geraPdf();
                notify(nameof(IsIncluirTermosDeAberturaEEncerramento));
            }
        }

        private bool isBotoesDoFiltroVisiveis;
        public bool IsBotoesDoFiltroVisiveis
        {
            get { return isBotoesDoFiltroVisiveis; }
            private set
            {
                if (isBotoesDoFiltroVisiveis == value) return;
                isBotoesDoFiltroVisiveis = value;
                notify(nameof(IsBotoesDoFiltroVisiveis));
            }
        }

        public bool IsAlteracaoDeTermosHabilitada => Login.PodeAcessar(804);

        private ExtendedBindingList<ContaContabilDTO> contas;
        /// <summary>
        /// Created from ContaContabilCache.ContasAnaliticas on first read and reused afterwards.
        /// </summary>
        public ExtendedBindingList<ContaContabilDTO> Contas
        {
            get
            {
                if (contas != null) return contas;
                contas = new ExtendedBindingList<ContaContabilDTO>(ContaContabilCache.ContasAnaliticas);
                return contas;
            }
        }

        /// <summary>
        /// Loads and renders right away with the preference-based filter, so the screen opens with
        /// data before any apply.
        /// </summary>
        public LivroRazaoViewModel(ILivroRazaoView view)
        {
            this.view = view;
            carregaLivroRazao();
            geraPdf();
        }

        public void Atualiza()
        {
            carregaLivroRazao();
            geraPdf();
        }

        /// <summary>
        /// The company list is built once, from active companies sorted by name with the current
        /// ids preselected, and reused on later calls. A null result means cancel and changes
        /// nothing. The book is not reloaded here.
        /// </summary>
        public void SelecionaEmpresas()
        {
            try
            {
                view.showWaitCursor();
                if (empresas == null)
                {
                    var orderedList = EmpresaCache.Empresas.Where(e => e.Ativa).OrderBy(e => e.RazaoSocial).ToList();
                    empresas = new ExtendedSelectableListFactory().Create(orderedList, Filtro.IdsEmpresas);
                }
                var idsEmpresas = view.SelecionaMultiplosItens("Selecione as empresas", empresas, Filtro.IdsEmpresas, true);
                if (idsEmpresas == null) return;
                Filtro.IdsEmpresas = idsEmpresas;
                IsBotoesDoFiltroVisiveis = true;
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

        public void SelecionaContas()
        {
            try
            {
                view.showWaitCursor();
                // Cleared before the dialog, even if the user then cancels, so the summary is
                // recomputed on its next read.
                nomesDasContas = null;
                var idsContas = view.SelecionaContasContabeis(Filtro.IdsContas);
                if (idsContas == null) return;
                // Choosing every analytic account is stored as an empty list, the same "all"
                // meaning as the default. For example, 250 ids returned against 250 cached
                // accounts store an empty list.
                Filtro.IdsContas = (idsContas.Count == ContaContabilCache.ContasAnaliticas.Count) ? new List<int>() : idsContas;
                IsBotoesDoFiltroVisiveis = true;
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
        /// Validation runs first, so invalid dates leave the buttons and snapshot untouched. The
        /// snapshot and preferences are saved before the reload. Accounts and the terms flag are
        /// not saved here.
        /// </summary>
        public void AplicaFiltro()
        {
            try
            {
                valida();
                IsBotoesDoFiltroVisiveis = false;
                cloneDoFiltro = Filtro.Clona();
                Login.SetPreferencia("LivroRazaoDataInicial", Filtro.DataInicial);
                Login.SetPreferencia("LivroRazaoDataFinal", Filtro.DataFinal);
                Login.SetPreferencia("LivroRazaoIdsEmpresas", Filtro.IdsEmpresas);
                carregaLivroRazao();
                notify("NomesDasEmpresas");
                notify("NomesDasContas");
                geraPdf();
            }
            catch (System.Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void CancelaFiltro()
        {
            IsBotoesDoFiltroVisiveis = false;
            // Copies the snapshot back into the existing Filtro object. The book is not reloaded,
            // since it still reflects the applied filter.
            FiltroDoLivroRazaoDTO.Copia(cloneDoFiltro, Filtro);
            notify("DataInicial");
            notify("DataFinal");
        }

        public void ExportaParaExcel()
        {
            try
            {
                // An empty book is refused, and the exception is shown through showMessage.
                if (!livroRazao.Razoes.Any()) throw new Exception("O livro está vazio!");
                var caminho = new LivroRazaoExcelWriter().Write(livroRazao, NomesDasEmpresas, NomesDasContas, Filtro.DataInicial, Filtro.DataFinal);
                view.ApresentaDocumentoExcel(caminho);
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

        public void AlteraModeloDoTermoDeAbertura()
        {
            try
            {
                view.showWaitCursor();
                // Looks up the document template by name and opens it in the view's editor.
                var modelo = Ferramentas.ConsultaModeloDeDocumentoPorNome(Login.SessionId, "TERMO DE ABERTURA RAZÃO", "TERMO DE ABERTURA RAZÃO");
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
                var modelo = Ferramentas.ConsultaModeloDeDocumentoPorNome(Login.SessionId, "TERMO DE ENCERRAMENTO RAZÃO", "TERMO DE ENCERRAMENTO RAZÃO");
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

        /// <summary>
        /// Both messages are collected, so two missing dates are reported in one exception. The
        /// order of the dates is not checked.
        /// </summary>
        private void valida()
        {
            var sb = new StringBuilder();
            if (Filtro.DataInicial == DateTime.MinValue) sb.AppendLine("Data inicial não informada!");
            if (Filtro.DataFinal == DateTime.MinValue) sb.AppendLine("Data final não informada!");
            if (sb.Length > 0) throw new System.Exception(sb.ToString());
        }

        /// <summary>
        /// Denormaliza runs on the result before anything reads it. On failure the error is shown
        /// and livroRazao keeps its previous value, which is null on the first load.
        /// </summary>
        private void carregaLivroRazao()
        {
            try
            {
                view.showWaitCursor();
                livroRazao = RestClient.Post<LivroRazaoDTO>("ContabilidadeGerencialAPI/LivroRazao", Filtro);
                livroRazao.Denormaliza();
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
        /// Renders the current livroRazao, writes it to a file and passes the returned path to the
        /// view. It runs after each load and after the terms toggle.
        /// </summary>
        private void geraPdf()
        {
            try
            {
                view.showWaitCursor();
                var caminhoArquivo1 = FileWriter.Write(LivroRazaoPdfBuilder.GeraPdf(livroRazao));
                view.ExibeRazao(caminhoArquivo1);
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

    }
}
