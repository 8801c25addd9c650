/*
 * Fetches a twelve-month expense report from a web service and flattens it into one bindable list:
 * a row for each accounting group, that group's account rows, and one grand-total row at the end.
 * Every filter change (rateios flag, final month, companies, cost centers) first updates the
 * shared filter object and notifies the bound label. It then calls recuperaRelatorio, which
 * fetches the report into relatorio, and then carregaRelatorio, which rebuilds Itens from it, in
 * that order. The three row classes share ItemVM's column properties, and group and total rows
 * override them with sums.
 */
using DataTransfer.DTO;
using Domain.entity;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    public class DespesasPorCentroDeCustosViewModel: VmBase
    {
        /// <summary>
        /// Flat grid source in the order group, its items, next group, and so on, with the total
        /// row always last. ConsultaRazao relies on that last position to skip the total.
        /// </summary>
        public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();
        private readonly IDespesasPorCentroDeCustosView view;
        /// <summary>
        /// The instance received from the caller, changed in place by every selection method and
        /// sent as-is to the report service and the ledger filter.
        /// </summary>
        private readonly FiltroDeDespesasPorCentroDeCustosDTO filtro;
        /// <summary>
        /// Last report fetched. A failed fetch leaves the previous one in place, and it is null
        /// until the first fetch succeeds.
        /// </summary>
        private DespesasPorCentroDeCustosDTO relatorio;

        public bool IncluirRateios
        {
            get => filtro.IncluirRateios;
            // The flag is written by reference straight into the filter. The delegate then
            // refetches and rebuilds the list, so the grid reflects the new setting.
            set => mySetValue(ref filtro.IncluirRateios, value, delegate
            {
                recuperaRelatorio();
                carregaRelatorio();
            });
        }

        /// <summary>
        /// Month and four-digit year of the filter's end date, for example 03/ followed by the year
        /// for a date in March.
        /// </summary>
        public string DataFinal => filtro.DataFinal.ToString("MM/yyyy");

        public string NomesDasEmpresas
        {
            get
            {
                // Only ids found in the company cache produce a name, so unknown ids are silently
                // dropped from the label.
                var nomes = Cache.EmpresaCache.Empresas.Where(e => filtro.IdsEmpresas.Contains(e.Id))
                                                       .Select(e => e.Nome).ToList();
                var n = nomes.Count;
                if (n == 0) return string.Empty;
                // One match shows the full name. Three matches show the first name in cache order
                // followed by " + 2".
                return n == 1 ? nomes.First() : $"{nomes.First()} + {n - 1}";
            }
        }

        public string NomesDosCentrosDeCustos
        {
            get
            {
                // Same labelling rule as NomesDasEmpresas, applied to the local cost-center cache.
                var nomes = CacheLocal.CentrosDeCustos.Where(c => filtro.IdsCentrosDeCustos.Contains(c.Id))
                                                      .Select(c => c.Nome).ToList();
                var n = nomes.Count;
                if (n == 0) return string.Empty;
                return n == 1 ? nomes.First() : $"{nomes.First()} + {n - 1}";
            }
        }

        public List<string> Meses
        {
            get
            {
                var meses = new List<string>();
                // Headers start eleven months before DataFinal, so the twelfth header is
                // DataFinal's own month. For example, a December end gives 01/yy through 12/yy of
                // the same year, one header for each of the twelve Valor columns.
                var firstDate = filtro.DataFinal.AddMonths(-11);

                for (var i = 0; i < 12; i++)
                    meses.Add(firstDate.AddMonths(i).ToString("MM/yy"));

                return meses;
            }
        }

        public DespesasPorCentroDeCustosViewModel(IDespesasPorCentroDeCustosView view,
                                                  FiltroDeDespesasPorCentroDeCustosDTO filtro)
        {
            this.view = view;
            this.filtro = filtro;
            // The report is fetched and loaded during construction, so the view must already be
            // able to show cursors and messages.
            recuperaRelatorio();
            carregaRelatorio();
        }

        public void Atualiza()
        {
            try
            {
                view.showDefaultCursor();
                // Reloads the company and crop-year caches, then discards the local cost-center
                // data, before refetching the report with the same filter.
                Cache.Atualiza(new List<CacheBase>
                {
                    Cache.EmpresaCache,
                    Cache.AnoAgricolaCache,
                });
                CacheLocal.CentrosDeCustosDTO = null!;
                recuperaRelatorio();
                carregaRelatorio();
            }
            catch (Exception e) {view.showMessage(e);}
            finally {view.showDefaultCursor();}
        }

        public void SelecionaMesFinal()
        {
            try
            {
                var data = view.EditaMes(filtro.DataFinal);
                // A null result means the user cancelled, so the filter and report stay unchanged.
                if (!data.HasValue) return;

                // Any day picked is normalized to the last day of its month, so the report and the
                // ledger range always end at a month end.
                filtro.DataFinal = MyDate.UltimoDiaDoMes(data.Value.Month, data.Value.Year);
                notify("DataFinal");
                recuperaRelatorio();
                carregaRelatorio();
            }
            catch (Exception e) {view.showMessage(e);}
        }

        public void SelecionaEmpresas()
        {
            try
            {
                var comboBoxItens = Cache.EmpresaCache.Empresas.OrderBy(e => e.Nome).ToList();
                var ids = view.SelecionaEmpresas(comboBoxItens, filtro.IdsEmpresas);
                // Null means cancelled. An empty selection is not null and is applied, saved and
                // sent as an empty id list.
                if (ids == null) return;

                filtro.IdsEmpresas = ids.Select(e => e.Id).ToList();
                // The new company selection is also stored as the user's preference under
                // IDS_EMPRESAS.
                Login.SetPreferencia("IDS_EMPRESAS", filtro.IdsEmpresas);
                notify("NomesDasEmpresas");
                recuperaRelatorio();
                carregaRelatorio();
            }
            catch (Exception e) {view.showMessage(e);}
        }

        public void SelecionaCentrosDeCustos()
        {
            try
            {
                var ids = view.SelecionaCentrosDeCustos(filtro.IdsCentrosDeCustos);
                if (ids == null) return;

                filtro.IdsCentrosDeCustos = ids;
                notify("NomesDosCentrosDeCustos");
                recuperaRelatorio();
                carregaRelatorio();
            }
            catch (Exception e) {view.showMessage(e);}
        }

        public void ConsultaRazao(int indice)
        {
            try
            {
                // The last row is always the TotalVM, which has no account to open.
                if (indice == Itens.LastIndex) return;

                var item = Itens[indice];
                // Group header rows are also ignored, so only individual account rows open the
                // ledger.
                if (item is GrupoContabilVM or TotalVM) return;

                var firstDate = filtro.DataFinal.AddMonths(-11);
                // The range start is day 1 of the first month shown in Meses. For example, a
                // DataFinal at the end of December gives January 1 of the same year through
                // December's last day.
                firstDate = new DateTime(firstDate.Year, firstDate.Month, 1);
                var filtroDoRazao = new FiltroDoRazaoContabilDTO
                {
                    IsCalcularSaldoInicialDoAnoAgricola = false,
                    IdsUnidadesDeNegocios = new List<int>(),
                    IdsAnosAgricolas = new List<int>(),
                    ConsiderarSaldoInicial = false,
                    IdContaContabil = item.IdConta,
                    IdsEmpresas = filtro.IdsEmpresas,
                    ConsiderarDataInicial = true,
                    ConsiderarDataFinal = true,
                    DataFinal = filtro.DataFinal,
                    DataInicial = firstDate,
                    IncluirPrevisoes = false,
                    IncluirRateios = filtro.IncluirRateios,
                    IdsCentrosDeCustos = filtro.IdsCentrosDeCustos
                };
                view.ApresentaRazao(filtroDoRazao);
            }
            catch (ArgumentOutOfRangeException) {}
            catch (Exception e) {view.showMessage(e);}
            finally {view.showDefaultCursor();}
        }

        private void recuperaRelatorio()
        {
            try
            {
                // On failure the error is shown and relatorio keeps its earlier value, so the
                // following carregaRelatorio redraws the old report.
                view.showWaitCursor();
                relatorio =
                    ContabilidadeGerencial2.ConsultaRelatorioDeDespesasPorCentroDeCustos(Login.SessionId, filtro);
                view.showDefaultCursor();
            }
            catch (Exception e) {view.showMessage(e);}
            finally {view.showDefaultCursor();}
        }

        private void carregaRelatorio()
        {
            try
            {
                // Change events are suspended while rows are added one by one, and a single
                // ResetBindings at the end makes the grid redraw once.
                Itens.RaiseListChangedEvents = false;
                Itens.ClearAll();

                foreach (var grupo in relatorio.Grupos)
                {
                    Itens.AddItem(new GrupoContabilVM(grupo));

                    foreach (var item in grupo.Itens) Itens.AddItem(new ItemVM(item));
                }

                // The total row is appended even when there are no groups, giving a one-row list
                // with zero totals.
                Itens.AddItem(new TotalVM(relatorio.Grupos));
                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
            }
            catch (Exception e) {view.showMessage(e);}
            finally {view.showDefaultCursor();}
        }

        /// <summary>
        /// Row for one account. Valor01 to Valor12 read Valores by position 0 to 11, so each item
        /// needs at least twelve values, while ValorTotal sums every entry present. The name is
        /// indented eight spaces so accounts appear nested under their group.
        /// </summary>
        public class ItemVM: VmBase
        {
            public DespesasPorCentroDeCustosDTO.Item Item { get; }
            public virtual int IdConta => Item.IdConta;
            public virtual string Classificacao => Item.Classificacao;
            public virtual int? CodigoReduzido => Item.CodigoReduzido;
            public virtual string NomeConta => new string(' ', 8) + Item.Nome;
            public virtual decimal Valor01 => Item.Valores[0];
            public virtual decimal Valor02 => Item.Valores[1];
            public virtual decimal Valor03 => Item.Valores[2];
            public virtual decimal Valor04 => Item.Valores[3];
            public virtual decimal Valor05 => Item.Valores[4];
            public virtual decimal Valor06 => Item.Valores[5];
            public virtual decimal Valor07 => Item.Valores[6];
            public virtual decimal Valor08 => Item.Valores[7];
            public virtual decimal Valor09 => Item.Valores[8];
            public virtual decimal Valor10 => Item.Valores[9];
            public virtual decimal Valor11 => Item.Valores[10];
            public virtual decimal Valor12 => Item.Valores[11];
            public virtual decimal ValorTotal => Item.Valores.Sum();

            /// <summary>
            /// Leaves Item null; the subclasses override every member that would read it.
            /// </summary>
            public ItemVM() {}

            public ItemVM(DespesasPorCentroDeCustosDTO.Item item)
            {
                Item = item;
            }
        }

        /// <summary>
        /// Header row for a group. Each month column is the sum of its items at that position and
        /// is recomputed on every read rather than stored, so an empty group shows zeros.
        /// </summary>
        public class GrupoContabilVM: ItemVM
        {
            public DespesasPorCentroDeCustosDTO.Grupo Grupo { get; }
            public override int IdConta => Grupo.IdConta;
            public override string Classificacao => Grupo.Classificacao;
            public override int? CodigoReduzido => null;
            public override string NomeConta => Grupo.Nome;

            public override decimal Valor01 =>
                Grupo.Itens.Sum(i => i.Valores[0]);

            public override decimal Valor02 =>
                Grupo.Itens.Sum(i => i.Valores[1]);

            public override decimal Valor03 =>
                Grupo.Itens.Sum(i => i.Valores[2]);

            public override decimal Valor04 =>
                Grupo.Itens.Sum(i => i.Valores[3]);

            public override decimal Valor05 =>
                Grupo.Itens.Sum(i => i.Valores[4]);

            public override decimal Valor06 =>
                Grupo.Itens.Sum(i => i.Valores[5]);

            public override decimal Valor07 =>
                Grupo.Itens.Sum(i => i.Valores[6]);

            public override decimal Valor08 =>
                Grupo.Itens.Sum(i => i.Valores[7]);

            public override decimal Valor09 =>
                Grupo.Itens.Sum(i => i.Valores[8]);

            public override decimal Valor10 =>
                Grupo.Itens.Sum(i => i.Valores[9]);

            public override decimal Valor11 =>
                Grupo.Itens.Sum(i => i.Valores[10]);

            public override decimal Valor12 =>
                Grupo.Itens.Sum(i => i.Valores[11]);

            public override decimal ValorTotal =>
                Grupo.Itens.Sum(i => i.Valores.Sum());

            public GrupoContabilVM(DespesasPorCentroDeCustosDTO.Grupo grupo)
            {
                Grupo = grupo;
            }
        }

        /// <summary>
        /// Grand-total row summing each month position across all groups' items. It has account id
        /// 0 and no texts, and it keeps the group sequence from the report and re-sums it on each
        /// read.
        /// </summary>
        public class TotalVM: ItemVM
        {
            private readonly IEnumerable<DespesasPorCentroDeCustosDTO.Grupo> grupos;
            public override int IdConta => 0;
            public override string Classificacao => null!;
            public override int? CodigoReduzido => null;
            public override string NomeConta => null!;

            public override decimal Valor01 =>
                grupos.Select(g => g.Itens.Sum(i => i.Valores[0])).Sum();

            public override decimal Valor02 =>
                grupos.Select(g => g.Itens.Sum(i => i.Valores[1])).Sum();

            public override decimal Valor03 =>
                grupos.Select(g => g.Itens.Sum(i => i.Valores[2])).Sum();

            public override decimal Valor04 =>
                grupos.Select(g => g.Itens.Sum(i => i.Valores[3])).Sum();

            public override decimal Valor05 =>
                grupos.Select(g => g.Itens.Sum(i => i.Valores[4])).Sum();

            public override decimal Valor06 =>
                grupos.Select(g => g.Itens.Sum(i => i.Valores[5])).Sum();

            public override decimal Valor07 =>
                grupos.Select(g => g.Itens.Sum(i => i.Valores[6])).Sum();

            public override decimal Valor08 =>
                grupos.Select(g => g.Itens.Sum(i => i.Valores[7])).Sum();

            public override decimal Valor09 =>
                grupos.Select(g => g.Itens.Sum(i => i.Valores[8])).Sum();

            public override decimal Valor10 =>
                grupos.Select(g => g.Itens.Sum(i => i.Valores[9])).Sum();

            public override decimal Valor11 =>
                grupos.Select(g => g.Itens.Sum(i => i.Valores[10])).Sum();

            public override decimal Valor12 =>
                grupos.Select(g => g.Itens.Sum(i => i.Valores[11])).Sum();

            public override decimal ValorTotal =>
                grupos.Select(g => g.Itens.Sum(i => i.Valores.Sum())).Sum();

            public TotalVM(IEnumerable<DespesasPorCentroDeCustosDTO.Grupo> grupos)
            {
                this.grupos = grupos;
            }
        }
    }
}
