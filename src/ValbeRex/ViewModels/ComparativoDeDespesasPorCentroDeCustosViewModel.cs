/*
 * Drives a screen that compares expenses per cost centre for one agricultural year. A filter holds
 * a year and an optional list of cost centres. It is loaded lazily from a stored user preference
 * and edited through view dialogs. On apply it is saved back, posted to a REST endpoint, and the
 * response is flattened into Itens. Itens is a flat grid list in which each group row is followed
 * by its account rows, with one TOTAL row last, and group and total rows sum the rows beneath
 * them. Edits change only the live filter and reveal the apply/cancel buttons until AplicaFiltro
 * or CancelaFiltro runs.
 */
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using GRBase.generico;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Rest;

namespace ValbeRex.ViewModels
{
    public class ComparativoDeDespesasPorCentroDeCustosViewModel : VmBase
    {
        /// <summary>
        /// Set once by the constructor and used for cursors, error messages, selection dialogs and
        /// opening the ledger.
        /// </summary>
        private readonly IComparativoDeDespesasPorCentroDeCustosView view;

        /// <summary>
        /// Last response from the consultation endpoint; recuperaDespesas replaces it, and
        /// CentrosDeCustos and carregaDespesas read it.
        /// </summary>
        private ComparativoDeDespesasPorCentroDeCustosDTO despesas;

        /// <summary>
        /// Live filter, built on first access of Filtro and then edited in place by the selection
        /// methods and IsFiltrarCentrosDeCustos.
        /// </summary>
        private FiltroDoComparativoDeDespesasPorCentroDeCustosDTO filtro;
        /// <summary>
        /// Copy of the filter as it was when loaded or last applied; CancelaFiltro copies it back
        /// to discard pending edits.
        /// </summary>
        private FiltroDoComparativoDeDespesasPorCentroDeCustosDTO cloneDoFiltro;
        /// <summary>
        /// Backing field for AnosAgricolas; it stays null until a load succeeds.
        /// </summary>
        private List<AnoAgricolaDTO> anosAgricolas;
        private bool isBotoesDoFiltroVisiveis = false;

        /// <summary>
        /// Label/value pairs describing the active filter; the year entry is always present, and
        /// the cost-centre entry appears only when that filter is switched on.
        /// </summary>
        public Dictionary<string, string> DescricoesDosFiltros
        {
            get
            {
                var descricoes = new Dictionary<string, string>();

                descricoes.Add("Ano:", NomeDoAnoAgricola);

                if (Filtro.IsFiltrarCentrosDeCustos)
                {
                    descricoes.Add("Centros de custos:", NomesDosCentrosDeCustos);
                }

                return descricoes;
            }
        }

        public List<ComparativoDeDespesasPorCentroDeCustosDTO.CentroDeCustoDTO> CentrosDeCustos
        {
            get
            {
                // Column headers of the current result; ConsultaRazao maps grid column n to entry
                // n - 2 of this list.
                return despesas.CentrosDeCustos;
            }
        }

        /// <summary>
        /// Builds the filter once and caches it in the field. Later reads return the same object,
        /// so edits made through it persist until applied or cancelled.
        /// </summary>
        private FiltroDoComparativoDeDespesasPorCentroDeCustosDTO Filtro
        {
            get
            {
                if (filtro != null)
                {
                    return filtro;
                }

                // This is the same preference key AplicaFiltro writes, so the last applied filter
                // is restored when the screen is reopened.
                var filtroJSON = Facilities.classes.Login.GetPreferencia("FiltroDoComparativoDeDespesasPorCentroDeCustos");
                if (filtroJSON != null)
                {
                    filtro = Newtonsoft.Json.JsonConvert.DeserializeObject<FiltroDoComparativoDeDespesasPorCentroDeCustosDTO>(filtroJSON);
                    // The stored JSON may yield a null id list; replacing it with an empty list
                    // lets NomesDosCentrosDeCustos and the selection dialog use it without null
                    // checks.
                    filtro.IdsCentrosDeCustos = filtro.IdsCentrosDeCustos ?? new List<int>();
                }
                else
                {
                    // With no stored preference, the filter starts on the cache's current
                    // agricultural year, or id 0 when the cache has none, with no cost centres
                    // selected.
                    var anoAgricolaAtual = Cache.AnoAgricolaCache.AnoAgricolaAtual;
                    filtro = new FiltroDoComparativoDeDespesasPorCentroDeCustosDTO
                    {
                        IdAnoAgricola = anoAgricolaAtual?.Id ?? 0,
                        IdsCentrosDeCustos = new List<int>()
                    };
                }

                // The snapshot is taken here only on first build and afterwards only by
                // AplicaFiltro, so cancelling returns to the loaded or last applied state.
                cloneDoFiltro = filtro.Clona();

                return filtro;
            }
        }

        public bool IsFiltrarCentrosDeCustos
        {
            get
            {
                return Filtro.IsFiltrarCentrosDeCustos;
            }
            set
            {
                // An unchanged value returns early, so no notification fires and the apply/cancel
                // buttons are not shown for a no-op change.
                if (IsFiltrarCentrosDeCustos == value)
                {
                    return;
                }

                Filtro.IsFiltrarCentrosDeCustos = value;
                IsBotoesDoFiltroVisiveis = true;
                notify();
            }
        }

        /// <summary>
        /// Returns the placeholder "Ano" when the year list is empty or could not be loaded. If the
        /// filter's id is not in the list, FirstOrDefault yields null, and so does the property.
        /// </summary>
        public string NomeDoAnoAgricola => AnosAgricolas != null && AnosAgricolas.Any() ? AnosAgricolas.FirstOrDefault(a => a.Id == Filtro.IdAnoAgricola)?.AnoFormatado : "Ano";

        /// <summary>
        /// Short label for the cost-centre selection: empty when that filter is off, the
        /// placeholder when nothing matches, one name alone, or the first name plus a count of the
        /// others.
        /// </summary>
        public string NomesDosCentrosDeCustos
        {
            get
            {
                if (!Filtro.IsFiltrarCentrosDeCustos)
                {
                    return string.Empty;
                }

                if (Filtro.IdsCentrosDeCustos == null || !Filtro.IdsCentrosDeCustos.Any())
                {
                    return "Centros de Custos";
                }

                // Names follow the cache's order, not the order of the ids, and ids missing from
                // the cache are dropped. For example, ids {3, 7, 9} all found as A, B and C
                // produce "A + 2".
                var nomesDosCentrosDeCustos = Facilities.Caches.CacheLocal.CentrosDeCustos.Where(f => Filtro.IdsCentrosDeCustos.Contains(f.Id)).Select(f => f.Nome).ToList();
                if (!nomesDosCentrosDeCustos.Any())
                {
                    return "Centros de Custos";
                }
                else if (nomesDosCentrosDeCustos.Count == 1)
                {
                    return nomesDosCentrosDeCustos.First();
                }
                else
                {
                    return $"{nomesDosCentrosDeCustos.First()} + {nomesDosCentrosDeCustos.Count - 1}";
                }
            }
        }

        /// <summary>
        /// Fetches the year list from the service on first use and keeps it for the life of this
        /// view model.
        /// </summary>
        private List<AnoAgricolaDTO> AnosAgricolas
        {
            get
            {
                if (anosAgricolas != null)
                {
                    return anosAgricolas;
                }

                try
                {
                    view.showWaitCursor();

                    // The sort compares AnoFormatado as text, in descending order.
                    anosAgricolas = WebserviceClients.Services.ContabilidadeGerencial.ListaAnosAgricolas(Facilities.classes.Login.SessionId).OrderByDescending(a => a.AnoFormatado).ToList();
                }
                catch (Exception exception)
                {
                    // On failure the error is shown and the field stays null, so null is returned
                    // and the next access calls the service again.
                    view.showMessage(exception);
                }
                finally
                {
                    view.showDefaultCursor();
                }

                return anosAgricolas;
            }
        }

        /// <summary>
        /// True while the filter has unapplied edits; the setter is private and notifies only on an
        /// actual change.
        /// </summary>
        public bool IsBotoesDoFiltroVisiveis
        {
            get
            {
                return isBotoesDoFiltroVisiveis;
            }
            private set
            {
                if (isBotoesDoFiltroVisiveis == value)
                {
                    return;
                }

                isBotoesDoFiltroVisiveis = value;
                notify();
            }
        }

        /// <summary>
        /// Rows bound to the grid, rebuilt by carregaDespesas on every load.
        /// </summary>
        public ExtendedBindingList<GrupoContabilVM> Itens { get; } = new ExtendedBindingList<GrupoContabilVM>();

        public ComparativoDeDespesasPorCentroDeCustosViewModel(IComparativoDeDespesasPorCentroDeCustosView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Opens a picker over the loaded years and stores the chosen id in the live filter. Data
        /// is not fetched again until AplicaFiltro runs.
        /// </summary>
        public void SelecionaAnoAgricola()
        {
            try
            {
                view.showWaitCursor();

                var factory = new ExtendedSelectableListFactory();
                var items = factory.Create(AnosAgricolas);

                var itemSelecionado = view.SelecionaItem("Selecione o ano", items);
                // A null result means the picker was dismissed; the filter is left as is, and the
                // finally block still restores the cursor.
                if (itemSelecionado == null)
                {
                    return;
                }

                Filtro.IdAnoAgricola = itemSelecionado.Id;
                // Only the year label is refreshed here; the grid keeps the data from the last
                // load.
                notify("NomeDoAnoAgricola");

                IsBotoesDoFiltroVisiveis = true;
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

        public void SelecionaCentrosDeCustos()
        {
            try
            {
                view.showWaitCursor();

                // The current ids are passed to the dialog. A null return is treated as cancelled
                // and leaves the filter unchanged.
                var idsCentrosDeCustosSelecionados = view.SelecionaCentrosDeCustos(Filtro.IdsCentrosDeCustos);
                if (idsCentrosDeCustosSelecionados == null)
                {
                    return;
                }

                Filtro.IdsCentrosDeCustos = idsCentrosDeCustosSelecionados;
                notify("NomesDosCentrosDeCustos");

                IsBotoesDoFiltroVisiveis = true;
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

        /// <summary>
        /// Refreshes the company and agricultural-year caches, then reloads the data using the
        /// current live filter without saving it as a preference.
        /// </summary>
        public void Atualiza()
        {
            Cache.Atualiza(new List<CacheBase> { Cache.EmpresaCache, Cache.AnoAgricolaCache });
            recuperaDespesas();
            carregaDespesas();
        }

        /// <summary>
        /// Opens the ledger for the account row and cost-centre column that were clicked,
        /// restricted to the filter's year and excluding apportionments.
        /// </summary>
        public void ConsultaRazao(int indiceLinha, int indiceColuna)
        {
            try
            {
                // Columns 0 and 1 hold no cost-centre value, so clicks on them are ignored.
                if (indiceColuna <= 1)
                {
                    return;
                }

                var itemSelecionado = Itens[indiceLinha];
                // Group rows and the TOTAL row have Grau 0, so only account rows (Grau 1) can open
                // a ledger; any other row shows this message.
                if (itemSelecionado.Grau < 1)
                {
                    throw new Exception("Para esta operação clique no valor relacionado a uma conta contábil!");
                }

                // Value columns start at index 2; for example, column 4 maps to
                // CentrosDeCustos[2].
                var idCentroDeCusto = CentrosDeCustos[indiceColuna - 2].IdCentroDeCusto;
                // The cast holds because, among the row types defined here, only ContaContabilVM
                // reports Grau 1.
                var contaContabil = (ContaContabilVM)itemSelecionado;

                var filtroDoRazaoContabil = new FiltroDoRazaoContabilDTO
                {
                    IdContaContabil = contaContabil.ContaContabil.Id,
                    IdsCentrosDeCustos = new List<int> { idCentroDeCusto },
                    IdsAnosAgricolas = new List<int> { Filtro.IdAnoAgricola },
                    NomeDaContaContabil = contaContabil.ContaContabil.Nome,
                    IncluirRateios = false
                };

                view.ApresentaRazao(filtroDoRazaoContabil);
            }
            catch(ArgumentOutOfRangeException)
            {
                // A row or column index outside Itens or CentrosDeCustos is ignored without
                // showing a message.
                return;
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

        /// <summary>
        /// Commits the pending edits: it hides the buttons, moves the snapshot to the current
        /// filter, persists it, then fetches and reloads the grid.
        /// </summary>
        public void AplicaFiltro()
        {
            try
            {
                IsBotoesDoFiltroVisiveis = false;

                cloneDoFiltro = Filtro.Clona();
                // The serialized filter is stored under the key the Filtro getter reads on its
                // first build.
                Facilities.classes.Login.SetPreferencia("FiltroDoComparativoDeDespesasPorCentroDeCustos", Newtonsoft.Json.JsonConvert.SerializeObject(Filtro));
                recuperaDespesas();
                carregaDespesas();
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
        }

        /// <summary>
        /// Discards pending edits by restoring the snapshot. It then notifies every filter-bound
        /// property so the labels and the checkbox show the restored values.
        /// </summary>
        public void CancelaFiltro()
        {
            IsBotoesDoFiltroVisiveis = false;

            // Copia receives the snapshot and the live filter, so the filter object the other
            // members read stays the same instance.
            FiltroDoComparativoDeDespesasPorCentroDeCustosDTO.Copia(cloneDoFiltro, Filtro);
            notify("NomeDoAnoAgricola");
            notify("NomesDosCentrosDeCustos");
            notify("IsFiltrarCentrosDeCustos");
        }

        /// <summary>
        /// Posts the whole filter to the consultation endpoint. On failure the error is shown and
        /// despesas keeps its previous value.
        /// </summary>
        private void recuperaDespesas()
        {
            try
            {
                view.showWaitCursor();

                despesas = RestClient.Post<ComparativoDeDespesasPorCentroDeCustosDTO>("ContabilidadeGerencialAPI/ComparativoDeDespesasPorCentroDeCustos/Consulta", Filtro);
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

        /// <summary>
        /// Rebuilds Itens from despesas: each group row is followed by its account rows, and a
        /// single TOTAL row goes last.
        /// </summary>
        private void carregaDespesas()
        {
            try
            {
                Itens.ClearAll();

                foreach (var grupoContabil in despesas.GruposContabeis)
                {
                    var grupoContabilVM = new GrupoContabilVM(grupoContabil);
                    Itens.AddItem(grupoContabilVM);

                    foreach (var contaContabil in grupoContabil.Contas)
                    {
                        var contaContabilVM = new ContaContabilVM(contaContabil, grupoContabil.Id);
                        Itens.AddItem(contaContabilVM);
                        // Each account is also registered with its group, so the group's Valor
                        // sums cover exactly its own accounts.
                        grupoContabilVM.ContasVM.Add(contaContabilVM);
                    }
                }

                // The group rows are selected before the TOTAL row is added, so the total sums
                // only group rows; accounts (Grau 1) are excluded so they are not counted twice.
                var gruposVM = Itens.Cast<GrupoContabilVM>().Where(g => g.Grau == 0).ToList();
                Itens.AddItem(new SumarioVM(gruposVM));
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
        }

        /// <summary>
        /// Grid row for an accounting group and the base type for account and total rows. Grau
        /// tells the rows apart, and the twenty Valor columns are virtual so each row type supplies
        /// its own values.
        /// </summary>
        public class GrupoContabilVM : VmBase
        {
            public ComparativoDeDespesasPorCentroDeCustosDTO.GrupoContabilDTO GrupoContabil { get; }
            public List<ContaContabilVM> ContasVM { get; } = new List<ContaContabilVM>();
            public virtual int Grau => 0;
            public virtual int IdConta => GrupoContabil.Id;
            public virtual int? CodigoReduzido => null;
            public virtual string NomeConta => GrupoContabil.Nome.ToUpper();
            /// <summary>
            /// Group values are recomputed on every read from the accounts in ContasVM, so they
            /// always reflect those rows.
            /// </summary>
            public virtual decimal Valor00 => ContasVM.Sum(c => c.Valor00);
            public virtual decimal Valor01 => ContasVM.Sum(c => c.Valor01);
            public virtual decimal Valor02 => ContasVM.Sum(c => c.Valor02);
            public virtual decimal Valor03 => ContasVM.Sum(c => c.Valor03);
            public virtual decimal Valor04 => ContasVM.Sum(c => c.Valor04);
            public virtual decimal Valor05 => ContasVM.Sum(c => c.Valor05);
            public virtual decimal Valor06 => ContasVM.Sum(c => c.Valor06);
            public virtual decimal Valor07 => ContasVM.Sum(c => c.Valor07);
            public virtual decimal Valor08 => ContasVM.Sum(c => c.Valor08);
            public virtual decimal Valor09 => ContasVM.Sum(c => c.Valor09);
            public virtual decimal Valor10 => ContasVM.Sum(c => c.Valor10);
            public virtual decimal Valor11 => ContasVM.Sum(c => c.Valor11);
            public virtual decimal Valor12 => ContasVM.Sum(c => c.Valor12);
            public virtual decimal Valor13 => ContasVM.Sum(c => c.Valor13);
            public virtual decimal Valor14 => ContasVM.Sum(c => c.Valor14);
            public virtual decimal Valor15 => ContasVM.Sum(c => c.Valor15);
            public virtual decimal Valor16 => ContasVM.Sum(c => c.Valor16);
            public virtual decimal Valor17 => ContasVM.Sum(c => c.Valor17);
            public virtual decimal Valor18 => ContasVM.Sum(c => c.Valor18);
            public virtual decimal Valor19 => ContasVM.Sum(c => c.Valor19);

            /// <summary>
            /// Leaves GrupoContabil null; SumarioVM uses this constructor and overrides every
            /// member that would read it.
            /// </summary>
            public GrupoContabilVM()
            {
            }

            public GrupoContabilVM(ComparativoDeDespesasPorCentroDeCustosDTO.GrupoContabilDTO grupoContabil)
            {
                GrupoContabil = grupoContabil;
            }
        }

        /// <summary>
        /// Grid row for one account inside a group. Grau 1 marks it as the only row type that
        /// ConsultaRazao accepts.
        /// </summary>
        public class ContaContabilVM : GrupoContabilVM
        {
            public ComparativoDeDespesasPorCentroDeCustosDTO.ContaContabilDTO ContaContabil { get; }

            public int IdGrupo { get; }

            public override int Grau => 1;
            public override int IdConta => ContaContabil.Id;
            public override int? CodigoReduzido => ContaContabil.CodigoReduzido;
            /// <summary>
            /// Six leading spaces indent account names under their upper-cased group name.
            /// </summary>
            public override string NomeConta => new string(' ', 6) + ContaContabil.Nome;
            /// <summary>
            /// Each column reads a fixed slot of Valores, so Valores needs at least twenty entries
            /// before the later columns are read.
            /// </summary>
            public override decimal Valor00 => ContaContabil.Valores[0];
            public override decimal Valor01 => ContaContabil.Valores[1];
            public override decimal Valor02 => ContaContabil.Valores[2];
            public override decimal Valor03 => ContaContabil.Valores[3];
            public override decimal Valor04 => ContaContabil.Valores[4];
            public override decimal Valor05 => ContaContabil.Valores[5];
            public override decimal Valor06 => ContaContabil.Valores[6];
            public override decimal Valor07 => ContaContabil.Valores[7];
            public override decimal Valor08 => ContaContabil.Valores[8];
            public override decimal Valor09 => ContaContabil.Valores[9];
            public override decimal Valor10 => ContaContabil.Valores[10];
            public override decimal Valor11 => ContaContabil.Valores[11];
            public override decimal Valor12 => ContaContabil.Valores[12];
            public override decimal Valor13 => ContaContabil.Valores[13];
            public override decimal Valor14 => ContaContabil.Valores[14];
            public override decimal Valor15 => ContaContabil.Valores[15];
            public override decimal Valor16 => ContaContabil.Valores[16];
            public override decimal Valor17 => ContaContabil.Valores[17];
            public override decimal Valor18 => ContaContabil.Valores[18];
            public override decimal Valor19 => ContaContabil.Valores[19];

            public ContaContabilVM(ComparativoDeDespesasPorCentroDeCustosDTO.ContaContabilDTO contaContabil, int idGrupo)
            {
                ContaContabil = contaContabil;
                IdGrupo = idGrupo;
            }
        }

        /// <summary>
        /// Final TOTAL row; it holds the group rows given by carregaDespesas.
        /// </summary>
        public class SumarioVM : GrupoContabilVM
        {
            private readonly List<GrupoContabilVM> gruposVM;

            public override int Grau => 0;
            public override int IdConta => 0;
            public override int? CodigoReduzido => null;
            public override string NomeConta => "TOTAL";
            /// <summary>
            /// Each group row sums its accounts, so every total column equals the sum of that
            /// column over all account rows.
            /// </summary>
            public override decimal Valor00 => gruposVM.Sum(c => c.Valor00);
            public override decimal Valor01 => gruposVM.Sum(c => c.Valor01);
            public override decimal Valor02 => gruposVM.Sum(c => c.Valor02);
            public override decimal Valor03 => gruposVM.Sum(c => c.Valor03);
            public override decimal Valor04 => gruposVM.Sum(c => c.Valor04);
            public override decimal Valor05 => gruposVM.Sum(c => c.Valor05);
            public override decimal Valor06 => gruposVM.Sum(c => c.Valor06);
            public override decimal Valor07 => gruposVM.Sum(c => c.Valor07);
            public override decimal Valor08 => gruposVM.Sum(c => c.Valor08);
            public override decimal Valor09 => gruposVM.Sum(c => c.Valor09);
            public override decimal Valor10 => gruposVM.Sum(c => c.Valor10);
            public override decimal Valor11 => gruposVM.Sum(c => c.Valor11);
            public override decimal Valor12 => gruposVM.Sum(c => c.Valor12);
            public override decimal Valor13 => gruposVM.Sum(c => c.Valor13);
            public override decimal Valor14 => gruposVM.Sum(c => c.Valor14);
            public override decimal Valor15 => gruposVM.Sum(c => c.Valor15);
            public override decimal Valor16 => gruposVM.Sum(c => c.Valor16);
            public override decimal Valor17 => gruposVM.Sum(c => c.Valor17);
            public override decimal Valor18 => gruposVM.Sum(c => c.Valor18);
            public override decimal Valor19 => gruposVM.Sum(c => c.Valor19);

            public SumarioVM(List<GrupoContabilVM> gruposVM)
            {
                this.gruposVM = gruposVM;
            }
        }
    }
}
