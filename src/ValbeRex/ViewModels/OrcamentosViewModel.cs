/*
 * Drives the budget list screen by loading OrcamentoProxy summaries from the REST list endpoint
 * into Orcamentos. For include, alter, view and both copy actions it builds or fetches a full
 * OrcamentoDTO and hands it to view.EditaOrcamento. The list is changed only after the editor
 * returns true, and then adapta copies the DTO's identifying fields onto a new row (include and
 * copies) or onto the existing row (alter). Every action except ConsultaOrcamento and Ordena first
 * checks a permission. Errors are reported through the view, and an out-of-range row index is
 * reported as "Seleção incorreta!".
 */
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Rest;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    public class OrcamentosViewModel : VmBase
    {
        #region Properties

        private readonly IOrcamentosView view;

        /// <summary>
        /// Bound list of summary rows. Its contents are replaced only by carregaOrcamentos and
        /// otherwise change only through the add and remove calls in the actions.
        /// </summary>
        public ExtendedBindingList<OrcamentoProxy> Orcamentos { get; }

        #region Permissões

        /// <summary>
        /// Retorna um valor indicando se o usuário tem permissão para incluir um orçamento
        /// </summary>
        public bool IsInclusaoPermitida => Login.PodeAcessar(510);

        /// <summary>
        /// Retorna um valor indicando se o usuário tem permissão para alterar um orçamento
        /// </summary>
        public bool IsAlteracaoPermitida => Login.PodeAcessar(511);

        /// <summary>
        /// Retorna um valor indicando se o usuário tem permissão para excluir um orçamento
        /// </summary>
        public bool IsExclusaoPermitida => Login.PodeAcessar(512);

        /// <summary>
        /// Retorna um valor indicando se o usuário tem permissão para salvar como nova versão um orçamento
        /// </summary>
        public bool IsSalvarComoNovaVersaoPermitido => Login.PodeAcessar(514);

        /// <summary>
        /// Retorna um valor indicando se o usuário tem permissão para salvar como novo orçamento um orçamento
        /// </summary>
        public bool IsSalvarComoNovoOrcamentoPermitido => Login.PodeAcessar(515);
        #endregion
        #endregion

        #region Methods

        /// <summary>
        /// The list is loaded during construction, so the view receives data immediately.
        /// </summary>
        public OrcamentosViewModel(IOrcamentosView view)
        {
            this.view = view;
            Orcamentos = new ExtendedBindingList<OrcamentoProxy>();

            carregaOrcamentos();
        }

        /// <summary>
        /// Abre a tela de edição para inclusão de orçamento
        /// </summary>
        public void IncluiOrcamento()
        {
            try
            {
                // A denied permission returns silently, before any cursor change or dialog.
                if (!IsInclusaoPermitida)
                    return;

                view.showWaitCursor();

                var empresas = Cache.EmpresaCache.Empresas;
                var unidadesDeNegocio = Cache.UnidadeDeNegocioCache.UnidadesFilhasAtivas;
                var centrosDeCustos = CacheLocal.CentrosDeCustosAtivos;
                var contas = Cache.ContaContabilCache.ContasDoDRE;
                // A new budget spans the next calendar year: if today falls in year Y, the range
                // is 1 January to 31 December of Y + 1.
                var dataInicial = new DateTime(DateTime.Today.Year + 1, 1, 1);
                var dataFinal = new DateTime(DateTime.Today.Year + 1, 12, 31);
                var orcamento = criaOrcamento(dataInicial, dataFinal, empresas, unidadesDeNegocio, centrosDeCustos, contas);
                // Inactive accounts are removed after the tree is built and before the editor sees
                // it.
                orcamento.RemoveContasInativas();

                // The second argument false opens the editor in editable mode. Cancelling leaves
                // the list unchanged.
                var isEditaOrcamentoConfirmado = view.EditaOrcamento(orcamento, false);
                if (!isEditaOrcamentoConfirmado)
                    return;

                var orcamentoProxy = new OrcamentoProxy();
                Orcamentos.Add(orcamentoProxy);

                // adapta reads the same DTO instance that was handed to the editor, so whatever it
                // holds after the edit reaches the new row.
                adapta(orcamento, orcamentoProxy);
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
        /// Abre a tela de edição para alterar o orçamento selecionado
        /// </summary>
        public void AlteraOrcamento(int indice)
        {
            try
            {
                if (!IsAlteracaoPermitida)
                    return;

                // The index is read before the cursor changes; an out-of-range indice is handled
                // by the ArgumentOutOfRangeException catch below.
                var orcamentoProxy = Orcamentos[indice];
                view.showWaitCursor();

                // The list holds only summaries, so the full budget is fetched by Id before
                // editing.
                var orcamento = RestClient.Get<OrcamentoDTO>("ContabilidadeGerencialAPI/Orcamentos/Consulta", orcamentoProxy.Id);
                orcamento.RemoveContasInativas();

                // The cursor is restored before the modal editor opens; finally resets it again on
                // every path.
                view.showDefaultCursor();

                var isEditaOrcamentoConfirmado = view.EditaOrcamento(orcamento, false);
                if (!isEditaOrcamentoConfirmado)
                    return;

                adapta(orcamento, orcamentoProxy);
            }
            catch (ArgumentOutOfRangeException)
            {
                // This specific catch must come before the general one, or C# rejects it as
                // unreachable.
                view.showMessage("Seleção incorreta!");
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
        /// Exclui o orçamento selecionado do banco de dados
        /// </summary>
        public void ExcluiOrcamento(int indice)
        {
            try
            {
                if (!IsExclusaoPermitida)
                    return;

                // Confirmation is asked before the row is read, so a bad index is only reported
                // after the user confirms.
                var isExclusaoConfirmada = view.Confirma("Confirma a exclusão?");
                if (!isExclusaoConfirmada)
                    return;

                var orcamento = Orcamentos[indice];
                view.showWaitCursor();

                // The server deletion runs first, and the row is removed only if the call returns
                // without throwing.
                ContabilidadeGerencial2.ExcluiOrcamento(Login.SessionId, orcamento.Id);

                view.showDefaultCursor();

                Orcamentos.RemoveAt(indice);
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showMessage("Seleção incorreta!");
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
        /// Abre a tela de edição para alterar o orçamento selecionado com os botões de ação desabilitados
        /// </summary>
        public void ConsultaOrcamento(int indice)
        {
            try
            {
                // No permission check here. The budget opens read-only (true), the editor's result
                // is ignored, and inactive accounts are not removed, so the budget shows as
                // fetched.
                var orcamentoProxy = Orcamentos[indice];
                view.showWaitCursor();

                var orcamento = RestClient.Get<OrcamentoDTO>("ContabilidadeGerencialAPI/Orcamentos/Consulta", orcamentoProxy.Id);

                view.showDefaultCursor();

                view.EditaOrcamento(orcamento, true);
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showMessage("Seleção incorreta!");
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
        /// Cria uma nova versão para o orçamento selecionado
        /// </summary>
        public void CopiaParaNovaVersao(int indice)
        {
            try
            {
                if (!IsSalvarComoNovaVersaoPermitido)
                    return;

                var orcamentoProxy = Orcamentos[indice];
                var orcamento = RestClient.Get<OrcamentoDTO>("ContabilidadeGerencialAPI/Orcamentos/Consulta", orcamentoProxy.Id);
                orcamento.RemoveContasInativas();

                // Clearing Id and TimeStamp and zeroing Versao makes the editor treat this as a
                // new record while Numero is kept, unlike CopiaParaNovoOrcamento, which also
                // zeroes Numero.
                orcamento.Id = 0;
                orcamento.TimeStamp = null;
                orcamento.Versao = 0;

                var isClonagemConfirmada = view.EditaOrcamento(orcamento, false);
                if (!isClonagemConfirmada)
                    return;

                // The original row stays in the list; the copy gets a fresh row, reusing the local
                // variable.
                orcamentoProxy = new OrcamentoProxy();
                Orcamentos.Add(orcamentoProxy);

                adapta(orcamento, orcamentoProxy);
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showMessage("Seleção incorreta!");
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
        /// Cria um novo orçamento por cópia do orçamento selecionado
        /// </summary>
        public void CopiaParaNovoOrcamento(int indice)
        {
            try
            {
                if (!IsSalvarComoNovoOrcamentoPermitido)
                    return;

                var orcamentoProxy = Orcamentos[indice];
                var orcamento = RestClient.Get<OrcamentoDTO>("ContabilidadeGerencialAPI/Orcamentos/Consulta", orcamentoProxy.Id);
                orcamento.RemoveContasInativas();

                orcamento.Id = 0;
                orcamento.TimeStamp = null;
                // Zeroing Numero as well detaches the copy from the source budget's number.
                orcamento.Numero = 0;
                orcamento.Versao = 0;

                var isClonagemConfirmada = view.EditaOrcamento(orcamento, false);
                if (!isClonagemConfirmada)
                    return;

                orcamentoProxy = new OrcamentoProxy();
                Orcamentos.Add(orcamentoProxy);

                adapta(orcamento, orcamentoProxy);
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showMessage("Seleção incorreta!");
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
        /// Ordena os orçamentos pela propriedade informada
        /// </summary>
        public void Ordena(string nomeDaPropriedade)
        {
            // Sorting by the named property is left to ExtendedBindingList.Sort.
            Orcamentos.Sort(nomeDaPropriedade);
        }

        /// <summary>
        /// Atualiza os caches e recarrega os dados na view
        /// </summary>
        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();
                // Only the company and business-unit caches are refreshed. The local cost-center
                // list is cleared by assigning null, and the account cache is left as it is.
                Cache.Atualiza(new List<CacheBase> { Cache.EmpresaCache, Cache.UnidadeDeNegocioCache });
                CacheLocal.CentrosDeCustosAtivos = null;
                carregaOrcamentos();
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

        private OrcamentoDTO criaOrcamento(DateTime dataInicial, DateTime dataFinal, IEnumerable<EmpresaDTO> empresas, IEnumerable<UnidadeDeNegocioDTO> unidadesDeNegocio, IEnumerable<CentroDeCustoDTO> centrosDeCustos, IEnumerable<ContaContabilDTO> contas)
        {
            var orcamento = new OrcamentoDTO
            {
                Abrangencia = "Por unidade de negócio",
                DataInicial = dataInicial,
                DataFinal = dataFinal,
                IdsEmpresas = empresas.Select(e => e.Id).ToList(),
                NomesDasEmpresas = "Todas",
                IdsUnidadesDeNegocio = unidadesDeNegocio.Select(u => u.Id).ToList(),
                NomesDasUnidadesDeNegocio = "Todas",
                IdsCentrosDeCustos = centrosDeCustos.Select(c => c.Id).ToList(),
                NomesDosCentrosDeCustos = "Todos",
                Verbas = new List<OrcamentoDTO.Verba>()
            };

            orcamento.CarregaContas(contas);
            orcamento.CriaColunas(orcamento.NumeroDeMeses);

            return orcamento;
        }

        /// <summary>
        /// Carrega os orçamentos
        /// </summary>
        private void carregaOrcamentos()
        {
            try
            {
                view.showWaitCursor();

                // The request runs before ClearAll, so a failing call leaves the current rows in
                // place.
                var orcamentos = RestClient.Get<List<OrcamentoProxy>>("ContabilidadeGerencialAPI/Orcamentos/Lista");

                // This method has its own try/finally, so REST errors are shown here and never
                // reach the caller's catch in AtualizaView or the constructor.
                Orcamentos.ClearAll();
                Orcamentos.Add(orcamentos);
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
        /// Copia os dados de entrada da dto para o proxy
        /// </summary>
        /// <param name="orcamento">A dto</param>
        /// <param name="proxy">O proxy. Os campos de número, data final e data inicial serão sobrescritos com base no que estiver na dto</param>
        private void adapta(OrcamentoDTO orcamento, OrcamentoProxy proxy)
        {
            // Only these six fields are copied; any other proxy field keeps its previous or
            // default value.
            proxy.Id = orcamento.Id;
            proxy.Numero = orcamento.Numero;
            proxy.Versao = orcamento.Versao;
            proxy.DataFinal = orcamento.DataFinal;
            proxy.DataInicial = orcamento.DataInicial;
            proxy.Titulo = orcamento.Titulo;
        }
        #endregion
    }
}
