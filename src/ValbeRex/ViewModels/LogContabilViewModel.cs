/*
 * Shows the accounting change log for a date period as a bindable list of rows that ends with a
 * totals footer. The constructor reads the saved period and loads the data. Changing the period
 * saves it and reloads. A FilterManager keeps the unfiltered rows and gives the filtered subset,
 * and a text search narrows the list further. The Rodape footer must stay the last element,
 * because its totals sum every row before it, so each reload or filter step adds it back after the
 * data rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.normalizer;
using Domain.selectable;
using Domain.service;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Enumerations;
using Infra.Type;
using WebserviceClients;
using static Facilities.classes.Login;
using static WebserviceClients.Services.ContabilidadeGerencial;

namespace ValbeRex.ViewModels
{
    public class LogContabilViewModel : VmBase
    {
        private readonly ILogContabilView view;
        private readonly PeriodoDTO periodo = new PeriodoDTO();
        private readonly ExtendedBindingList<Detalhe> detalhes = new ExtendedBindingList<Detalhe>();
        private FilterManager<Detalhe> filterManager;
        private string textoBusca;

        public string TextoBusca
        {
            get => textoBusca;
            set
            {
                // The ordinal comparison skips the notification and the new search when the text
                // has not changed.
                if (string.Equals(textoBusca, value, StringComparison.Ordinal)) return;
                textoBusca = value;
                notify(nameof(TextoBusca));
                Detalhes.Search(textoBusca, 1);
            }
        }

        public string DescricaoDoPeriodo => periodo.Descricao;

        /// <summary>
        /// A new dictionary is built on each read, so it always shows the current period
        /// description.
        /// </summary>
        public Dictionary<string, string> DescricoesDosFiltros => new Dictionary<string, string>
        {
            {"Período:", DescricaoDoPeriodo}
        };

        public ExtendedBindingList<Detalhe> Detalhes => detalhes;

        public LogContabilViewModel(ILogContabilView view)
        {
            this.view = view;
            // With no saved preference, the period runs from one month before today up to today.
            periodo.DataInicial = GetPreferenciaAsDateTime("LogContabilDataInicial", DateTime.Today.AddMonths(-1));
            periodo.DataFinal = GetPreferenciaAsDateTime("LogContabilDataFinal", DateTime.Today);
            AtualizaView();
        }

        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();
                // Both caches are refreshed before the report loads.
                Cache.Atualiza(new List<CacheBase> {Cache.UnidadeDeMedidaCache, Cache.ItemDeEstoqueCache});
                carregaRelatorio();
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

        public void AlteraPeriodo()
        {
            try
            {
                // The dialog edits a clone, so cancelling leaves the current period as it was.
                var novoPeriodo = periodo.Clone();
                if (!view.EditaPeriodo(novoPeriodo)) return;
                // The values are copied into the existing periodo instance, which
                // DescricaoDoPeriodo reads. They are then saved as preferences so the next
                // constructor starts from this period.
                PeriodoDTO.Copy(novoPeriodo, periodo);
                notify("DescricaoDoPeriodo");
                SetPreferencia("LogContabilDataInicial", periodo.DataInicial);
                SetPreferencia("LogContabilDataFinal", periodo.DataFinal);
                carregaRelatorio();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
                Detalhes.Sort(nomeDaPropriedade, 1);
                view.showDefaultCursor();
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

        public void Filtra(string nomeDaPropriedade)
        {
            try
            {
                // If the report never loaded, filterManager is still null. The resulting exception
                // is caught and shown through view.showMessage.
                var filtro = filterManager.GetOptions(nomeDaPropriedade);
                // The user edits a copy of the options, and only a confirmed dialog writes them
                // back through filtro.
                var filtroDoUsuario = CloneObject<SelectableList>.Clone(filtro);
                if (!view.SelecionaOpcoesDeAutoFiltro(filtroDoUsuario)) return;
                CloneObject<SelectableList>.Clone(filtroDoUsuario, ref filtro);
                // FilteredData comes from the original rows, which have no footer. The current
                // footer is set aside and added back at the end, so its totals cover only the
                // filtered rows.
                var rodape = Detalhes.Last();
                filterManager.ApplyFilters();
                Detalhes.Replace(filterManager.FilteredData.ToList());
                Detalhes.AddItem(rodape);
                // Only the field is assigned, so no change notification fires and no new search
                // runs on the list that was just replaced.
                textoBusca = string.Empty;
                Detalhes.ResetBindings();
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
        /// Returns false until the first report load has created the manager.
        /// </summary>
        public bool FiltroAtivado(string nomeDaPropriedade) => filterManager != null && filterManager.IsFiltered(nomeDaPropriedade);

        private void carregaRelatorio()
        {
            try
            {
                view.showWaitCursor();
                Detalhes.ClearAll();
                // Change events are turned off while rows are added one by one, and a single
                // ResetBindings at the end refreshes the bound views.
                Detalhes.RaiseListChangedEvents = false;
                var result = ConsultaLogContabil(SessionId, periodo.DataInicial, periodo.DataFinal);
                LogContabilNormalizer.Denormalize(result);
                foreach (var item in result.Itens)
                {
                    var detalhe = new Detalhe(item);
                    Detalhes.AddItem(detalhe);
                }

                // The manager's original data holds only real rows, since the footer is added
                // afterwards. On later loads the new rows replace that data, and the current
                // filters are applied again.
                if (filterManager == null) filterManager = new FilterManager<Detalhe>(Detalhes.ToList());
                else
                {
                    filterManager.ReplaceOriginalData(Detalhes.ToList());
                    Detalhes.Replace(filterManager.FilteredData.ToList());
                }

                if (!string.IsNullOrEmpty(textoBusca)) Detalhes.Search(textoBusca);
                // The footer is added last, because its totals skip exactly one element, the final
                // one.
                Detalhes.AddItem(new Rodape(Detalhes));
                Detalhes.RaiseListChangedEvents = true;
                Detalhes.ResetBindings();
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
        /// Wraps one log item and exposes it as display columns. Debit and credit are taken from
        /// the operation and its natureza.
        /// </summary>
        public class Detalhe : VmBase
        {
            public readonly LogContabilDTO.Item item;

            public virtual DateTime? DataCriacao => item.DataCriacao;
            /// <summary>
            /// Returns the same timestamp as DataCriacao.
            /// </summary>
            public virtual DateTime? HoraCriacao => item.DataCriacao;
            public virtual DateTime? DataReferencia => item.DataReferencia;
            public virtual int? IdLancamento => item.IdLancamento;
            public virtual string NomeDaEmpresa => item.NomeDaEmpresa;
            public virtual int? CodigoReduzido => item.CodigoReduzido;
            public virtual string Classificacao => item.Classificacao;
            public virtual string NomeDaConta => item.NomeDaConta;
            public virtual string NomeDaUnidadeDeNegocio => item.NomeDaUnidadeDeNegocio;
            public virtual string NomeDoCentroDeCusto => item.NomeDoCentroDeCusto;
            public virtual string Origem => item.Origem;
            public virtual int? IdOrigem => item.IdOrigem;
            public virtual string Historico => item.Historico;
            /// <summary>
            /// Any code other than "I" is shown as "Estorno".
            /// </summary>
            public virtual string Operacao => item.Operacao == "I" ? "Inclusão" : "Estorno";

            public virtual decimal? ValorDebito
            {
                get
                {
                    // An inclusion of natureza D is a debit, and a reversal of anything but D
                    // lands in the debit column. For example, operation "E" with natureza "C" and
                    // value 30 gives ValorDebito 30 and ValorCredito null. Codes other than "I"
                    // and "E" give null in both columns.
                    switch (item.Operacao)
                    {
                        case "I" when item.Natureza == "D":
                        case "E" when item.Natureza != "D":
                            return item.Valor;
                        default:
                            return null;
                    }
                }
            }

            public virtual decimal? ValorCredito
            {
                get
                {
                    switch (item.Operacao)
                    {
                        case "I" when item.Natureza == "C":
                        case "E" when item.Natureza != "C":
                            return item.Valor;
                        default:
                            return null;
                    }
                }
            }

            /// <summary>
            /// Used by Rodape, which leaves item null. It overrides every property so the null item
            /// is never read through them.
            /// </summary>
            public Detalhe()
            {
            }

            public Detalhe(LogContabilDTO.Item item)
            {
                this.item = item;
            }
        }

        /// <summary>
        /// Totals row. Every descriptive column returns null, and the two money columns sum the
        /// rows before it in the shared list.
        /// </summary>
        public class Rodape : Detalhe
        {
            /// <summary>
            /// All elements but the last. This assumes the footer itself is the last element.
            /// </summary>
            private List<Detalhe> baseDeCalculo => detalhes.Take(detalhes.Count - 1).ToList();
            public readonly ExtendedBindingList<Detalhe> detalhes;
            public override DateTime? DataCriacao => null;
            public override DateTime? HoraCriacao => null;
            public override DateTime? DataReferencia => null;
            public override int? IdLancamento => null;
            public override string NomeDaEmpresa => null;
            public override int? CodigoReduzido => null;
            public override string Classificacao => null;
            public override string NomeDaConta => null;
            public override string NomeDaUnidadeDeNegocio => null;
            public override string NomeDoCentroDeCusto => null;
            public override string Origem => null;
            public override int? IdOrigem => null;
            public override string Historico => null;
            public override string Operacao => null;
            /// <summary>
            /// Sum ignores null values and gives 0 for no rows. For rows with debits 100 and null
            /// and a credit of 50, the footer shows debit 100 and credit 50.
            /// </summary>
            public override decimal? ValorDebito => baseDeCalculo.Sum(b => b.ValorDebito);
            public override decimal? ValorCredito => baseDeCalculo.Sum(b => b.ValorCredito);

            public Rodape(ExtendedBindingList<Detalhe> detalhes)
            {
                this.detalhes = detalhes;
            }
        }
    }
}
