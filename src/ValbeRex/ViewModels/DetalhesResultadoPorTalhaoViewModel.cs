/*
 * Fetches the postings behind one account and cost-center result from a REST endpoint and presents
 * them as bindable rows. It also supports text search, debit and credit totals for a multi-row
 * selection, editing a single posting and a full refresh. The constructor, AlteraLancamento and
 * Atualiza all run recuperaDetalhes and then carregaDetalhes. That order is required because the
 * second step reads the detalhes field the first one fills. Each step catches its own errors and
 * shows them through the view instead of throwing. ItemVM wraps each returned detail row and adds
 * derived values such as a nature and a single amount.
 */
using Infra.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using GRBase.viewModel;
using GRBase.generico;
using DataTransfer.DTO;
using System.Windows;
using Domain.entity;
using Facilities.classes;
using WebserviceClients.Rest;
using WebserviceClients.Services;
using Facilities.Caches;
using DataTransfer.Proxy;

namespace ValbeRex.ViewModels
{
    public class DetalhesResultadoPorTalhaoViewModel : VmBase
    {
        #region Propriedades

        /// <summary>
        /// The integer indices in LinhasSelecionadas and in AlteraLancamento are positions in this
        /// list.
        /// </summary>
        public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

        public bool IsAlteracaoHabilitada => Login.PodeAcessar(252);

        public IEnumerable<int> LinhasSelecionadas
        {
            get
            {
                return linhasSelecionadas;
            }
            set
            {
                if (Object.Equals(linhasSelecionadas, value))
                {
                    return;
                }
                linhasSelecionadas = value;
                // The footer text is computed from the selection, so it is notified together with
                // it.
                notify(nameof(LinhasSelecionadas));
                notify(nameof(InfoRodape));
            }
        }
        private IEnumerable<int> linhasSelecionadas = null;

        public string InfoRodape
        {
            get
            {
                try
                {
                    // A footer appears only when at least two rows are selected; a null or single
                    // selection gives no text.
                    if (linhasSelecionadas == null || linhasSelecionadas.Count() <= 1)
                    {
                        return null;
                    }

                    // Final-balance rows are dropped before summing. If fewer than two rows
                    // remain, no footer is shown. For example, two rows with debits 100 and 50.25
                    // and no credits give "Débitos: 150.25    Créditos: 0.00", with separators set
                    // by the current culture.
                    var itens = linhasSelecionadas.Select(i => Itens[i]).Where(i => !i.IsSaldoFinal && !i.IsSaldoFinal).ToList();
                    if (itens.Count <= 1)
                    {
                        return null;
                    }

                    var debitos = itens.Sum(i => i.ValorDebito.GetValueOrDefault());
                    var creditos = itens.Sum(i => i.ValorCredito.GetValueOrDefault());

                    return $"Débitos: {debitos:#,##0.00}    Créditos: {creditos:#,##0.00}";
                }
                catch
                {
                    // Any failure, such as a stale index after the list was reloaded, hides the
                    // footer instead of raising an error.
                    return null;
                }
            }
        }

        public string TextoBusca
        {
            get
            {
                return textoBusca;
            }
            set
            {
                if (String.Equals(textoBusca, value, StringComparison.Ordinal))
                {
                    return;
                }
                textoBusca = value;
                notify(nameof(TextoBusca));
                // Each change of the search text is passed to the list's Search.
                Itens.Search(textoBusca);
            }
        }
        private string textoBusca;

        public string DescricaoDaConta => detalhes.DescricaoDaContaContabil;

        public string NomeDoCentroDeCustos => detalhes.NomeDoCentroDeCustos;

        /// <summary>
        /// A new dictionary is built from the current detalhes on every read.
        /// </summary>
        public Dictionary<string, string> DescricoesDoFiltro => new Dictionary<string, string>()
        {
            { "Conta:", detalhes.DescricaoDaContaContabil },
            { "Centro de custos:", detalhes.NomeDoCentroDeCustos },
        };
        #endregion

        private readonly IView view;
        private readonly FiltroDetalhesResultadoPorTalhaoDTO filtro;
        private readonly PreferenciasDeResultadoPorTalhaoDTO preferencias;
        private DetalhesResultadoPorTalhaoDTO detalhes;

        #region Construtores

        public DetalhesResultadoPorTalhaoViewModel(IView view, FiltroDetalhesResultadoPorTalhaoDTO filtro, PreferenciasDeResultadoPorTalhaoDTO preferencias)
        {
            this.view = view;
            this.filtro = filtro;
            this.preferencias = preferencias;
            recuperaDetalhes();
            carregaDetalhes();
        }
        #endregion

        #region Métodos públicos web

        public void AlteraLancamento(IEnumerable<int> indices)
        {
            try
            {
                // If validation throws ArgumentOutOfRangeException, the empty catch below swallows
                // it, so an invalid selection does nothing visible.
                ValidadorDeIndices.Valida(indices, true);
                // Only the first selected row is edited.
                var indice = Itens[indices.First()].IdMovimentacao;
                // Rows without a positive movement id have no posting to open and are ignored.
                if (indice <= 0)
                {
                    return;
                }
                view.showWaitCursor();
                // A null result is turned into an exception so the catch shows it as a message.
                var item = ContabilidadeGerencial.ConsultaLancamentoContabil(Login.SessionId, indice);
                if (item == null)
                {
                    throw new Exception("Lançamento não encontrado!");
                }
                // The cursor is reset before the dialog opens, because the dialog waits for the
                // user.
                view.showDefaultCursor();
                // The details are reloaded only when the dialog reports a change, that is, when it
                // returns true.
                if (!view.ApresentaLancamentoContabil(item))
                {
                    return;
                }
                recuperaDetalhes();
                carregaDetalhes();
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception erro)
            {
                view.showMessage(erro);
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
                // The company and business-unit caches are refreshed and the local cost-center and
                // contract caches are set to null before the details are fetched again.
                Cache.Atualiza(new List<CacheBase>
                {
                        Cache.EmpresaCache,
                        Cache.UnidadeDeNegocioCache,
                });
                CacheLocal.CentrosDeCustos = null;
                CacheLocal.CentrosDeCustosDTO = null;
                CacheLocal.ContratosDeServicosAtivos = null;
                recuperaDetalhes();
                carregaDetalhes();
            }
            catch (Exception erro)
            {
                view.showMessage(erro);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        #endregion

        #region Métodos Auxiliares

        private void recuperaDetalhes()
        {
            try
            {
                view.showWaitCursor();
                var request = new DetalhesResultadoPorTalhaoRequestDTO
                {
                    Filtro = filtro,
                    Preferencias = preferencias,
                };
                // The filter and preferences go together in one request. If the call fails, the
                // message is shown and detalhes keeps its previous value.
                detalhes = RestClient.Post<DetalhesResultadoPorTalhaoDTO>("ContabilidadeGerencialAPI/ResultadoPorTalhao/Detalhes/Consulta", request);
            }
            catch (Exception erro)
            {
                view.showMessage(erro);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void carregaDetalhes()
        {
            try
            {
                view.showWaitCursor();
                // List-change events are switched off during the bulk reload. Bound views then get
                // the single reset at the end instead of one event per added row.
                Itens.RaiseListChangedEvents = false;
                Itens.ClearAll();
                foreach (var detalhe in detalhes.Detalhes)
                {
                    Itens.AddItem(new ItemVM(detalhe));
                }
                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
                // Both header properties read from detalhes, which has just been replaced, so they
                // are notified here.
                notify(nameof(DescricaoDaConta));
                notify(nameof(NomeDoCentroDeCustos));
            }
            catch (Exception erro)
            {
                view.showMessage(erro);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        #endregion
        #region Classes

        /// <summary>
        /// Read-only wrapper around one detail row. Its properties forward to the DTO or derive
        /// values from it.
        /// </summary>
        public class ItemVM : VmBase
        {
            public DetalhesResultadoPorTalhaoDTO.Detalhe Item { get; }

            #region Propriedades

            public int IdMovimentacao => Item.IdMovimentacao;

            public DateTime? Data => Item.Data;

            public string Descricao => Item.Descricao;

            public string Documento => Item.Documento;

            public decimal? ValorDebito => Item.ValorDebito;

            public decimal? ValorCredito => Item.ValorCredito;

            public decimal? ValorSaldo => Item.ValorSaldo;

            public bool IsSaldoFinal => Item.IsSaldoFinal;

            /// <summary>
            /// Always zero.
            /// </summary>
            public int NumeroDaCorrespondencia => 0;

            public string DocumentoSemFormatacao
            {
                get
                {
                    // A null or empty document is returned unchanged.
                    if (String.IsNullOrEmpty(Item.Documento))
                    {
                        return Item.Documento;
                    }
                    // Strips common separators and spaces, for example "12.345/67-8" becomes
                    // "12345678".
                    return Item.Documento.Replace(".", "").Replace(",", "").Replace("-", "").Replace("/", "").Replace("_", "").Replace(" ", "");
                }
            }
            public string Natureza
            {
                get
                {
                    // Any non-null, nonzero credit makes the row a credit. Everything else,
                    // including rows where both values are null or zero, counts as a debit.
                    if (Item.ValorCredito != null && Item.ValorCredito != 0)
                    {
                        return "CREDITO";
                    }
                    return "DEBITO";
                }
            }
            public decimal? Valor
            {
                get
                {
                    // Uses the same rule as Natureza. For example, credit 0 and debit 80 give 80,
                    // and credit 30 gives 30 whatever the debit is.
                    if (Item.ValorCredito != null && Item.ValorCredito != 0)
                    {
                        return Item.ValorCredito;
                    }
                    return Item.ValorDebito;
                }
            }
            #endregion

            #region Construtores

            public ItemVM(DetalhesResultadoPorTalhaoDTO.Detalhe item)
            {
                Item = item;
            }
            #endregion
        }
        #endregion
    }
}
