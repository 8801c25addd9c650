/*
 * Shows the chart of accounts held in ContaContabilCache as a flat list of ContaVM rows, filtered
 * by an active/inactive toggle and by search text. Include and alter go through the view's edit
 * dialog, with alter first fetching the account over the REST client. Delete posts over the REST
 * client after guard checks. Each operation then updates the cache, rebuilds the list and restores
 * the selection through IndiceCorrente. New child accounts inherit attributes from their mother
 * and get a classification code built from the grade definitions in
 * CacheLocal.GrausDoPlanoDeContas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Facilities.Caches;
using static Facilities.Caches.Cache;
using Facilities.classes;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using WebserviceClients.Rest;

namespace ValbeRex.ViewModels
{
    public class PlanoDeContasViewModel : VmBase
    {
        private readonly IPlanoDeContasView view;
        private string textoBusca;
        private bool isMostrarContasInativas;
        /// <summary>
        /// Row position pushed to the view through property change after operations that move or
        /// remove rows.
        /// </summary>
        private int indiceCorrente;

        /// <summary>
        /// One list instance for the view model's lifetime, cleared and refilled in place so the
        /// view's binding stays attached.
        /// </summary>
        public ExtendedBindingList<ContaVM> Contas { get; } = new ExtendedBindingList<ContaVM>();

        public bool IsMostrarContasInativas
        {
            get => isMostrarContasInativas;
            set
            {
                if (isMostrarContasInativas == value)
                    return;

                isMostrarContasInativas = value;
                RaisePropertyChanged(nameof(IsMostrarContasInativas));

                // Toggling switches between the full and the active-only cache list and rebuilds.
                carregaContas();
            }
        }

        /// <summary>
        /// Both visibility flags read system parameters on each access; the IRPF column appears
        /// only when VERTICAL equals "Agrícola".
        /// </summary>
        public bool IsMapeamentoEntreContasVisivel => ParametroDeSistemaCache.ValorDeParametroAsBool("MAPEAR_CONTAS_CONTABEIS_PARA_EXPORTACAO");

        public bool IsContaIRPFVisivel => ParametroDeSistemaCache.ValorDeParametro("VERTICAL") == "Agrícola";

        public bool IsContasDoBudgetVisiveis => Login.PodeAcessar(786);

        public string TextoBusca
        {
            get => textoBusca;
            set
            {
                if (string.Equals(textoBusca, value, StringComparison.Ordinal))
                    return;
            
                textoBusca = value;
                RaisePropertyChanged(nameof(TextoBusca));
                Contas.Search(textoBusca);
            }
        }

        public int IndiceCorrente
        {
            get => indiceCorrente;
            set
            {
                if (indiceCorrente == value)
                    return;
                
                indiceCorrente = value;
                RaisePropertyChanged(nameof(IndiceCorrente));
            }
        }

        public PlanoDeContasViewModel(IPlanoDeContasView view)
        {
            this.view = view;
            
            carregaContas();
        }

        /// <summary>
        /// Clears the grade definitions and restarts the account cache so the rebuild uses fresh
        /// data. criaConta(contaMae) depends on GrausDoPlanoDeContas being available again
        /// afterwards.
        /// </summary>
        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();

                Cache.Atualiza(new List<CacheBase> { ParametroDeSistemaCache });
                
                CacheLocal.GrausDoPlanoDeContas = null;
                ContaContabilCache.Reinicia();

                Cache.Atualiza(new List<CacheBase> { ParametroDeSistemaCache });

                carregaContas();
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void IncluiConta(int indice)
        {
            try
            {
                var contaSelecionada = indice < 0 ? null : this.Contas[indice].Conta;

                // Same mother rule as the budget screen, with the cache's MaiorGrau as the leaf
                // grade. A synthetic selection becomes the mother, and a deepest-grade selection
                // passes its mother from ContasSinteticas.
                var contaMae = contaSelecionada == null ? null :
                               contaSelecionada.Grau < ContaContabilCache.MaiorGrau ? contaSelecionada :
                               contaSelecionada.IdContaMae != null ? ContaContabilCache.ContasSinteticas.FirstOrDefault(c => c.Id == contaSelecionada.IdContaMae.Value) :
                                                                     null;

                // Without a mother, the new account is top-level with fixed defaults and no grade
                // or classification filled in.
                var conta = contaMae == null ? this.criaConta() : this.criaConta(contaMae);

                if (!view.EditaConta(conta))
                    return;

                // Reached only when the dialog confirms. The Id that the edit left on the DTO is
                // then used to reselect the new row after the rebuild.
                ContaContabilCache.AdicionaConta(conta);
                
                this.carregaContas();
                this.selecionaConta(conta.Id);
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void AlteraConta(int indice)
        {
            try
            {
                var itemVM = Contas[indice];
                var conta = RestClient.Get<ContaContabilDTO>("ContabilidadeGerencialAPI/ContasContabeis", itemVM.IdConta);

                if (conta == null)
                    throw new Exception("Conta não encontrada!");

                if (!view.EditaConta(conta))
                    return;

                // Copies into the DTO the cache already holds, so the cache sees the edit without
                // a lookup.
                ContaContabilDTO.Copia(conta, itemVM.Conta);

                // A change to a synthetic account triggers a full cache reload; a deepest-grade
                // account only recalculates the cache version.
                if (conta.Grau < ContaContabilCache.MaiorGrau)
                    ContaContabilCache.Carrega();
                else
                    ContaContabilCache.CalculaVersao();

                carregaContas();
                // Rows are recreated by the rebuild, so the edited row is found again by Id.
                itemVM = Contas.FirstOrDefault(c => c.IdConta == itemVM.IdConta);
                IndiceCorrente = Contas.IndexOf(itemVM);
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ExcluiConta(int indice)
        {
            try
            {
                var itemVM = Contas[indice];
                var conta = itemVM.Conta;

                // Guards run before confirmation. Grade 1 accounts are never deleted, and neither
                // is any account whose subordinates have a sequence above zero.
                if (conta.Grau == 1)
                {
                    view.showInfo("Não é possível excluir contas de grau 1!");
                    return;
                }

                if (ContaContabilCache.MaiorSequenciaClassificacao(conta) > 0)
                {
                    view.showInfo("Não é possível excluir contas que possuem contas subordinadas!");
                    return;
                }

                if (!view.Confirma("Confirma exclusão?"))
                    return;

                view.showWaitCursor();
                RestClient.Post("ContabilidadeGerencialAPI/ContasContabeis/Exclui", conta.Id);
                ContaContabilCache.ExcluiConta(conta);
                Contas.RemoveItem(itemVM);
                // Keeps the same position, which now holds the row that followed the deleted one.
                IndiceCorrente = indice;
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ConsultaLog(IEnumerable<int> indices)
        {
            try
            {
                // Only the first selected row is used; an empty selection makes First throw, and
                // the exception is shown as a message.
                var id = Contas[indices.First()].Conta.Id;
                var descricao = $"Conta a pagar {id}";

                view.ApresentaHistoricoDeTransacoes("PLANO DE CONTAS", id, descricao);
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
        }

        #region AUXILIARES

        private void carregaContas()
        {
            try
            {
                view.showWaitCursor();

                // The source list is chosen on each rebuild, so the toggle and AtualizaView both
                // go through here.
                var contas = IsMostrarContasInativas ? ContaContabilCache.Contas : ContaContabilCache.ContasAtivas;

                Contas.RaiseListChangedEvents = false;
                Contas.ClearAll();

                foreach (var conta in contas)
                {
                    Contas.AddItem(new ContaVM(conta));
                }
            
                if (!string.IsNullOrEmpty(TextoBusca))
                    Contas.Search(TextoBusca);
            
                Contas.RaiseListChangedEvents = true;
                Contas.ResetBindings();
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private ContaContabilDTO criaConta()
        {
            return new ContaContabilDTO
            {
                Ativa = true,
                GrupoDoDRE = "NÃO SE APLICA",
                GrupoDeOrcamentoAgricola = "NENHUM",
                Natureza = "CREDORA",
                NivelDeAcesso = "Público",
                TipoDeCustoVariavel = "NENHUM"
            };
        }

        private ContaContabilDTO criaConta(ContaContabilDTO contaMae)
        {
            // Single throws unless exactly one grade definition exists for the mother's grade plus
            // one.
            var grauEmQuestao = CacheLocal.GrausDoPlanoDeContas.Single(g => g.Grau == contaMae.Grau + 1);
            // The new sequence is one past the mother's highest child sequence, so a mother with
            // no children yields 1.
            var novaSequencia = ContaContabilCache.MaiorSequenciaClassificacao(contaMae) + 1;
            var novaConta = new ContaContabilDTO
            {
                Ativa = true,
                GrupoDoDRE = contaMae.GrupoDoDRE,
                DigitosDoGrau = grauEmQuestao.Digitos,
                Grau = grauEmQuestao.Grau,
                GrupoDeOrcamentoAgricola = contaMae.GrupoDeOrcamentoAgricola,
                IdContaMae = contaMae.Id,
                IsEbitda = contaMae.IsEbitda,
                Natureza = contaMae.Natureza,
                NivelDeAcesso = contaMae.NivelDeAcesso,
                SequenciaClassificacao = novaSequencia,
                ClassificacaoDaContaMae = contaMae.Classificacao,
                NomeDaContaMae = contaMae.Nome,
                TipoDeCustoVariavel = contaMae.TipoDeCustoVariavel
            }; 
            
            novaConta.Classificacao = montaClassificacao(novaConta, contaMae);

            return novaConta;

            // Zero-pads the sequence to the grade's digit count and appends it to the mother's
            // code with a dot. Mother "1.02", 3 digits and sequence 7 give "1.02.007". A mother
            // without a code gives "007", and zero digits give an empty string.
            string montaClassificacao(ContaContabilDTO c, ContaContabilDTO pai)
            {
                if (c.DigitosDoGrau == 0)
                    return string.Empty;

                var mascara = new string('0', c.DigitosDoGrau);
                var classificacao = c.SequenciaClassificacao.ToString(mascara);
            
                return string.IsNullOrEmpty(pai.Classificacao) ? classificacao : $"{pai.Classificacao}.{classificacao}";
            }
        }
        
        private void selecionaConta(int idContaSelecionada)
        {
            // Matches by account Id, because row positions change on every rebuild.
            var contaSelecionada = Contas.FirstOrDefault(c => c.Conta.Id == idContaSelecionada);

            IndiceCorrente = Contas.IndexOf(contaSelecionada);
        }

        #endregion

        /// <summary>
        /// Read-only row wrapper exposing the DTO's fields for display.
        /// </summary>
        public class ContaVM
        {
            public ContaContabilDTO Conta { get; }

            public int IdConta => Conta.Id;

            public int CodigoReduzido => Conta.CodigoReduzido; 
            
            public string Classificacao => Conta.Classificacao;

            public string Nome
            {
                get
                {
                    // Strips any existing leading spaces, then adds 4 per grade above 1, since the
                    // first loop pass adds nothing. A grade 3 account gets 8 spaces.
                    var n = Conta.Nome.TrimStart();

                    for (var i = 0; i < Conta.Grau; i++)
                    {
                        n = i > 0 ? $"    {n}" : n;
                    }

                    return n;
                }
            }

            public string Natureza => Conta.Natureza;

            public string NivelDeAcesso => Conta.NivelDeAcesso;

            public string GrupoDeOrcamentoAgricola => Conta.GrupoDeOrcamentoAgricola;

            public string GrupoDoDRE => Conta.GrupoDoDRE;

            public string Situacao => Conta.Ativa ? "Ativa" : "Inativa";
            
            public string ClassificacaoDestino => Conta.ClassificacaoDestino;
            
            public string NomeDaContaIRPF => Conta.NomeDaContaIRPF;
            
            public string NomeDaContaDaDfc => Conta.NomeDaContaDaDfc;

            public ContaVM(ContaContabilDTO conta) => Conta = conta;
        }
    }
}
