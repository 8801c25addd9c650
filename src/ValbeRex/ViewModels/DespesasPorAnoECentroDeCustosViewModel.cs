/*
 * Builds a report of expenses per agricultural year and cost center as a flat, indented grid of
 * rows, and manages the filter that selects which years and cost centers the report covers. The
 * filter is loaded lazily from a saved user preference, edited through the view's selection
 * dialogs, and only saved and sent to the REST endpoint when AplicaFiltro runs. A snapshot taken
 * on load and on each apply lets CancelaFiltro undo unsaved edits. carregaDespesas turns the
 * returned tree into row view models whose totals are computed on read from their child rows,
 * ending with a TOTAL row over all cost centers.
 */
using DataTransfer.DTO;
using Domain.entity;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients;
using WebserviceClients.Rest;
using Services = WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
    /// <summary>
    /// View model behind the expenses-by-year-and-cost-center screen; the view handles cursors,
    /// messages, selection dialogs and opening the ledger.
    /// </summary>
    public class DespesasPorAnoECentroDeCustosViewModel : VmBase
        {
        private readonly IDespesasPorAnoECentroDeCustosView view;
        /// <summary>
        /// Last result from the endpoint; stays null until recuperaDespesas succeeds, so Anos and
        /// carregaDespesas need a fetch first.
        /// </summary>
        private DespesasPorAnoECentroDeCustosDTO despesas;
        /// <summary>
        /// Backing field for Filtro; null until Filtro is first read.
        /// </summary>
        private FiltroDeDespesasPorAnoECentroDeCustosDTO filtro;
        /// <summary>
        /// Snapshot of the filter as last loaded or applied, used by CancelaFiltro to discard edits
        /// made since then.
        /// </summary>
        private FiltroDeDespesasPorAnoECentroDeCustosDTO cloneDoFiltro;
        /// <summary>
        /// Cached year list; stays null after a failed fetch, so the next read of AnosAgricolas
        /// tries again.
        /// </summary>
        private List<AnoAgricolaDTO> anosAgricolas;

        /// <summary>
        /// Maps a caption to the summary text of each active filter, for display; with neither
        /// filter switched on the dictionary is empty.
        /// </summary>
        public Dictionary<string, string> DescricoesDosFiltros
            {
            get
                {
                var descricoes = new Dictionary<string, string>();
                if (Filtro.IsFiltrarAnosAgricolas) { descricoes.Add("Anos agrícolas:", NomesDosAnosAgricolas); }
                if (Filtro.IsFiltrarCentrosDeCustos) { descricoes.Add("Centros de custos:", NomesDosCentrosDeCustos); }
                return descricoes;
                }
            }

        /// <summary>
        /// Years returned with the last result; ConsultaRazao takes grid column 2 as the first of
        /// these.
        /// </summary>
        public List<DespesasPorAnoECentroDeCustosDTO.AnoAgricolaDTO> Anos => despesas.Anos;
        /// <summary>
        /// Lazily created filter: read from the saved JSON preference if one exists, otherwise
        /// empty, and in both cases the id lists are made non-null so callers can use Contains and
        /// Any without checks.
        /// </summary>
        private FiltroDeDespesasPorAnoECentroDeCustosDTO Filtro
            {
            get
                {
                if (filtro != null) { return filtro; }
                var json = Login.GetPreferencia("FiltroDeDespesasPorAnoECentroDeCustos", null);
                if (json != null)
                    {
                    filtro = JsonConvert.DeserializeObject<FiltroDeDespesasPorAnoECentroDeCustosDTO>(json);
                    filtro.IdsAnosAgricolas = filtro.IdsAnosAgricolas ?? new List<int>();
                    filtro.IdsCentrosDeCustos = filtro.IdsCentrosDeCustos ?? new List<int>();
                    }
                else
                    {
                    filtro = new FiltroDeDespesasPorAnoECentroDeCustosDTO
                        {
                        IdsAnosAgricolas = new List<int>(),
                        IdsCentrosDeCustos = new List<int>()
                        };
                    }
                // The first load also takes the snapshot, so a cancel before any apply goes back
                // to the saved preference.
                cloneDoFiltro = filtro.Clona();
                return filtro;
                }
            }

        /// <summary>
        /// Toggling the flag only edits the unsaved filter and shows the apply and cancel buttons;
        /// the report is unchanged until AplicaFiltro.
        /// </summary>
        public bool IsFiltrarAnosAgricolas
            {
            get => Filtro.IsFiltrarAnosAgricolas;
            set
                {
                // Equal values return early, so no change notification and no button display for a
                // no-op set.
                if (IsFiltrarAnosAgricolas == value) { return; }
                Filtro.IsFiltrarAnosAgricolas = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsFiltrarAnosAgricolas));
                }
            }

        public bool IsFiltrarCentrosDeCustos
            {
            get => Filtro.IsFiltrarCentrosDeCustos;
            set
                {
                if (IsFiltrarCentrosDeCustos == value) { return; }
                Filtro.IsFiltrarCentrosDeCustos = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsFiltrarCentrosDeCustos));
                }
            }

        /// <summary>
        /// Short label for the chosen years: empty when the filter is off, a placeholder when
        /// nothing is chosen or no chosen id matches a known year, the one name for a single match,
        /// and otherwise the first name plus the count of the others, so three matches give the
        /// first name followed by " + 2".
        /// </summary>
        public string NomesDosAnosAgricolas
            {
            get
                {
                if (!Filtro.IsFiltrarAnosAgricolas) { return string.Empty; }
                if (Filtro.IdsAnosAgricolas == null || !Filtro.IdsAnosAgricolas.Any()) { return "Anos Agrícolas"; }
                // A failed or empty year fetch also falls back to the placeholder rather than an
                // empty label.
                if (AnosAgricolas == null || !AnosAgricolas.Any()) { return "Anos Agrícolas"; }
                // Names follow the descending order of AnosAgricolas, not the order of the
                // selected ids, so the first one shown is the last year by AnoFormatado.
                var nomesDosAnosAgricolas = AnosAgricolas.Where(a => Filtro.IdsAnosAgricolas.Contains(a.Id)).Select(a => a.AnoFormatado).ToList();
                if (!nomesDosAnosAgricolas.Any()) { return "Anos Agrícolas"; }
                return nomesDosAnosAgricolas.Count == 1 ? nomesDosAnosAgricolas.First() : $"{nomesDosAnosAgricolas.First()} + {nomesDosAnosAgricolas.Count - 1}";
                }
            }

        /// <summary>
        /// Same labelling rules as NomesDosAnosAgricolas, but names are looked up in the locally
        /// cached cost centers; ids missing from that cache are silently left out of the count.
        /// </summary>
        public string NomesDosCentrosDeCustos
            {
            get
                {
                if (!Filtro.IsFiltrarCentrosDeCustos) { return string.Empty; }
                if (Filtro.IdsCentrosDeCustos == null || !Filtro.IdsCentrosDeCustos.Any()) { return "Centros de Custos"; }
                var nomesDosCentrosDeCustos = CacheLocal.CentrosDeCustos.Where(f => Filtro.IdsCentrosDeCustos.Contains(f.Id)).Select(f => f.Nome).ToList();
                if (!nomesDosCentrosDeCustos.Any()) { return "Centros de Custos"; }
                return nomesDosCentrosDeCustos.Count == 1 ? nomesDosCentrosDeCustos.First() : $"{nomesDosCentrosDeCustos.First()} + {nomesDosCentrosDeCustos.Count - 1}";
                }
            }

        /// <summary>
        /// Fetches the year list from the service once and caches it; on an error the message is
        /// shown and null is returned.
        /// </summary>
        private List<AnoAgricolaDTO> AnosAgricolas
            {
            get
                {
                if (anosAgricolas != null) { return anosAgricolas; }
                try
                    {
                    view.showWaitCursor();
                    // Sorting is on the formatted year text, so the order is by string comparison.
                    anosAgricolas = Services.ContabilidadeGerencial.ListaAnosAgricolas(Login.SessionId).OrderByDescending(a => a.AnoFormatado).ToList();
                    }
                catch (Exception ex) { view.showMessage(ex); }
                finally { view.showDefaultCursor(); }
                return anosAgricolas;
                }
            }

        /// <summary>
        /// Backing field for IsBotoesDoFiltroVisiveis.
        /// </summary>
        private bool mk;

        /// <summary>
        /// True while the filter holds edits that are neither applied nor cancelled; only this
        /// class can set it.
        /// </summary>
        public bool IsBotoesDoFiltroVisiveis
            {
            get => mk;

            private set
                {
                if (mk==value) { return; }
                mk=value;
                notify(nameof(IsBotoesDoFiltroVisiveis));
                }
            }

        /// <summary>
        /// Every report row in display order: each cost center, then each of its groups followed by
        /// that group's accounts, and a final TOTAL row.
        /// </summary>
        public ExtendedBindingList<CentroDeCustosVM> Itens { get; } = new ExtendedBindingList<CentroDeCustosVM>();

        public DespesasPorAnoECentroDeCustosViewModel(IDespesasPorAnoECentroDeCustosView view) { this.view = view; }

        /// <summary>
        /// Opens the multi-select dialog with the current year ids preselected; a null result means
        /// the user cancelled and the filter stays as it was.
        /// </summary>
        public void SelecionaAnosAgricolas()
            {
            try
                {
                view.showWaitCursor();
                var factory = new ExtendedSelectableListFactory();
                // Reading AnosAgricolas here may trigger the service call, which is why the wait
                // cursor is shown first.
                var list = factory.Create(AnosAgricolas, Filtro.IdsAnosAgricolas);
                var idsSelecionados = view.SelecionaMultiplosItens("Selecione os anos agrícolas", list, Filtro.IdsAnosAgricolas, true);
                if (idsSelecionados == null) { return; }
                Filtro.IdsAnosAgricolas = idsSelecionados;
                notify(nameof(NomesDosAnosAgricolas));
                IsBotoesDoFiltroVisiveis = true;
                }
            catch (Exception ex) { view.showMessage(ex); }
            finally { view.showDefaultCursor(); }
            }

        /// <summary>
        /// Same flow as SelecionaAnosAgricolas, with the view supplying its own cost-center picker.
        /// </summary>
        public void SelecionaCentrosDeCustos()
            {
            try
                {
                view.showWaitCursor();
                var selecionados = view.SelecionaCentrosDeCustos(Filtro.IdsCentrosDeCustos);
                if (selecionados == null) { return; }
                Filtro.IdsCentrosDeCustos = selecionados;
                notify(nameof(NomesDosCentrosDeCustos));
                IsBotoesDoFiltroVisiveis = true;
                }
            catch (Exception ex) { view.showMessage(ex); }
            finally { view.showDefaultCursor(); }
            }

        /// <summary>
        /// Reloads the company and year caches before fetching again, so names and years shown
        /// match the server.
        /// </summary>
        public void Atualiza()
            {
            Cache.Atualiza(new List<CacheBase> { Cache.EmpresaCache, Cache.AnoAgricolaCache });
            recuperaDespesas();
            carregaDespesas();
            }

        /// <summary>
        /// Opens the ledger for the account and year under a clicked cell. Columns 0 and 1 carry no
        /// year, so column 3 maps to Anos[1]; only account rows (Grau 2) qualify, and group,
        /// cost-center and TOTAL rows produce a message instead.
        /// </summary>
        public void ConsultaRazao(int indiceLinha, int indiceColuna)
            {
            try
                {
                if (indiceColuna <= 1) { return; }
                var centroDeCustosVM = Itens[indiceLinha];
                if (centroDeCustosVM.Grau < 2) { throw new Exception("Para esta operação clique no valor relacionado a uma conta contábil!"); }
                var anoAgricola = Anos[indiceColuna - 2];
                // The cast holds because ContaContabilVM is the only row type with Grau 2.
                var contaContabilVM = (ContaContabilVM)centroDeCustosVM;
                // The ledger filter narrows to that one account, the cost center it was loaded
                // under and that single year, with apportionments left out.
                var filtro = new FiltroDoRazaoContabilDTO
                    {
                    IdContaContabil = contaContabilVM.ContaContabil.Id,
                    IdsCentrosDeCustos = new List<int> { contaContabilVM.IdCentroDeCustos },
                    IdsAnosAgricolas = new List<int> { anoAgricola.IdAnoAgricola },
                    NomeDaContaContabil = contaContabilVM.ContaContabil.Nome,
                    IncluirRateios = false,
                    };
                view.ApresentaRazao(filtro);
                }
            catch (ArgumentOutOfRangeException) { return; }
            catch (Exception ex) { view.showMessage(ex); }
            finally { view.showDefaultCursor(); }
            }

        /// <summary>
        /// Commits the edited filter: hides the buttons, takes a new snapshot, saves it as the
        /// preference and reloads the report with it.
        /// </summary>
        public void AplicaFiltro()
            {
            try
                {
                IsBotoesDoFiltroVisiveis = false;
                // The snapshot is taken before the save and the fetch, so a later cancel returns
                // to this filter even if loading fails.
                cloneDoFiltro = Filtro.Clona();
                Login.SetPreferencia("FiltroDeDespesasPorAnoECentroDeCustos", JsonConvert.SerializeObject(Filtro));
                recuperaDespesas();
                carregaDespesas();
                }
            catch (Exception ex) { view.showMessage(ex); }
            }

        /// <summary>
        /// Restores the edited filter from the snapshot and raises change notifications for all
        /// four bound properties, since any of them may have been changed by the edit.
        /// </summary>
        public void CancelaFiltro()
            {
            IsBotoesDoFiltroVisiveis = false;
            FiltroDeDespesasPorAnoECentroDeCustosDTO.Copia(cloneDoFiltro, Filtro);
            notify(nameof(NomesDosAnosAgricolas));
            notify(nameof(NomesDosCentrosDeCustos));
            notify(nameof(IsFiltrarAnosAgricolas));
            notify(nameof(IsFiltrarCentrosDeCustos));
            }

        /// <summary>
        /// Posts the current filter to the report endpoint; on an error the message is shown and
        /// despesas keeps its previous value.
        /// </summary>
        private void recuperaDespesas()
            {
            try
                {
                view.showWaitCursor();
                despesas = RestClient.Post<DespesasPorAnoECentroDeCustosDTO>("ContabilidadeGerencialAPI/DespesasPorAnoECentroDeCustos/ListaDespesas", Filtro);
                }
            catch (Exception ex) { view.showMessage(ex); }
            finally { view.showDefaultCursor(); }
            }

        /// <summary>
        /// Rebuilds Itens from despesas, adding rows in display order and also linking each row to
        /// its parent's child list, which is what the parent's totals are summed from.
        /// </summary>
        private void carregaDespesas()
            {
            try
                {
                Itens.ClearAll();
                foreach (var centroDeCustosDTO in despesas.CentrosDeCustos)
                    {
                    var centroDeCustosVM = new CentroDeCustosVM(centroDeCustosDTO);
                    Itens.AddItem(centroDeCustosVM);
                    foreach (var grupoContabilDTO in centroDeCustosDTO.GruposContabeis)
                        {
                        var grupoContabilVM = new GrupoContabilVM(grupoContabilDTO);
                        Itens.AddItem(grupoContabilVM);
                        centroDeCustosVM.GruposVM.Add(grupoContabilVM);
                        foreach (var contaContabilDTO in grupoContabilDTO.Contas)
                            {
                            // The cost-center id is passed down because the account DTO is reused
                            // under several cost centers and ConsultaRazao needs to know which one
                            // the row belongs to.
                            var contaContabilVM = new ContaContabilVM(contaContabilDTO, centroDeCustosDTO.Id);
                            Itens.AddItem(contaContabilVM);
                            grupoContabilVM.ContasVM.Add(contaContabilVM);
                            }
                        }
                    }
                // All rows derive from CentroDeCustosVM, so the cast succeeds; Grau 0 at this
                // point picks only the cost-center rows, since the TOTAL row is added after.
                var centrosVM = Itens.Cast<CentroDeCustosVM>().Where(c => c.Grau == 0).ToList();
                Itens.AddItem(new SumarioVM(centrosVM));
                }
            catch (Exception ex) { view.showMessage(ex); }
            }

        /// <summary>
        /// Base row type and the cost-center row (Grau 0); every value column is the sum of the
        /// same column over its groups, computed on each read.
        /// </summary>
        public class CentroDeCustosVM : VmBase
            {
            public List<GrupoContabilVM> GruposVM { get; } = new List<GrupoContabilVM>();
            public DespesasPorAnoECentroDeCustosDTO.CentroDeCustosDTO CentroDeCustos { get; }
            /// <summary>
            /// Indentation level used by the grid and by ConsultaRazao: 0 cost center or TOTAL, 1
            /// group, 2 account.
            /// </summary>
            public virtual int Grau => 0;
            public virtual int IdConta => CentroDeCustos.Id;
            public virtual int? CodigoReduzido => null;
            public virtual string NomeConta => CentroDeCustos.Nome.ToUpper();
            /// <summary>
            /// Twenty fixed value columns; a row with no children sums to zero.
            /// </summary>
            public virtual decimal Valor00 => GruposVM.Sum(c => c.Valor00);
            public virtual decimal Valor01 => GruposVM.Sum(c => c.Valor01);
            public virtual decimal Valor02 => GruposVM.Sum(c => c.Valor02);
            public virtual decimal Valor03 => GruposVM.Sum(c => c.Valor03);
            public virtual decimal Valor04 => GruposVM.Sum(c => c.Valor04);
            public virtual decimal Valor05 => GruposVM.Sum(c => c.Valor05);
            public virtual decimal Valor06 => GruposVM.Sum(c => c.Valor06);
            public virtual decimal Valor07 => GruposVM.Sum(c => c.Valor07);
            public virtual decimal Valor08 => GruposVM.Sum(c => c.Valor08);
            public virtual decimal Valor09 => GruposVM.Sum(c => c.Valor09);
            public virtual decimal Valor10 => GruposVM.Sum(c => c.Valor10);
            public virtual decimal Valor11 => GruposVM.Sum(c => c.Valor11);
            public virtual decimal Valor12 => GruposVM.Sum(c => c.Valor12);
            public virtual decimal Valor13 => GruposVM.Sum(c => c.Valor13);
            public virtual decimal Valor14 => GruposVM.Sum(c => c.Valor14);
            public virtual decimal Valor15 => GruposVM.Sum(c => c.Valor15);
            public virtual decimal Valor16 => GruposVM.Sum(c => c.Valor16);
            public virtual decimal Valor17 => GruposVM.Sum(c => c.Valor17);
            public virtual decimal Valor18 => GruposVM.Sum(c => c.Valor18);
            public virtual decimal Valor19 => GruposVM.Sum(c => c.Valor19);
            /// <summary>
            /// Used implicitly by GrupoContabilVM and by SumarioVM, which leave CentroDeCustos null
            /// and override every member that reads it.
            /// </summary>
            public CentroDeCustosVM() { }
            public CentroDeCustosVM(DespesasPorAnoECentroDeCustosDTO.CentroDeCustosDTO centroDeCustos) { CentroDeCustos = centroDeCustos; }
            }

        /// <summary>
        /// Group row (Grau 1), shown upper case and indented by six spaces; its values sum the
        /// accounts in ContasVM.
        /// </summary>
        public class GrupoContabilVM : CentroDeCustosVM
            {
            public List<ContaContabilVM> ContasVM { get; } = new List<ContaContabilVM>();
            public DespesasPorAnoECentroDeCustosDTO.GrupoContabilDTO GrupoContabil { get; }
            public override int Grau => 1;
            public override int IdConta => GrupoContabil.Id;
            public override int? CodigoReduzido => null;
            public override string NomeConta => new string(' ', 6) + GrupoContabil.Nome.ToUpper();
            public override decimal Valor00 => ContasVM.Sum(c => c.Valor00);
            public override decimal Valor01 => ContasVM.Sum(c => c.Valor01);
            public override decimal Valor02 => ContasVM.Sum(c => c.Valor02);
            public override decimal Valor03 => ContasVM.Sum(c => c.Valor03);
            public override decimal Valor04 => ContasVM.Sum(c => c.Valor04);
            public override decimal Valor05 => ContasVM.Sum(c => c.Valor05);
            public override decimal Valor06 => ContasVM.Sum(c => c.Valor06);
            public override decimal Valor07 => ContasVM.Sum(c => c.Valor07);
            public override decimal Valor08 => ContasVM.Sum(c => c.Valor08);
            public override decimal Valor09 => ContasVM.Sum(c => c.Valor09);
            public override decimal Valor10 => ContasVM.Sum(c => c.Valor10);
            public override decimal Valor11 => ContasVM.Sum(c => c.Valor11);
            public override decimal Valor12 => ContasVM.Sum(c => c.Valor12);
            public override decimal Valor13 => ContasVM.Sum(c => c.Valor13);
            public override decimal Valor14 => ContasVM.Sum(c => c.Valor14);
            public override decimal Valor15 => ContasVM.Sum(c => c.Valor15);
            public override decimal Valor16 => ContasVM.Sum(c => c.Valor16);
            public override decimal Valor17 => ContasVM.Sum(c => c.Valor17);
            public override decimal Valor18 => ContasVM.Sum(c => c.Valor18);
            public override decimal Valor19 => ContasVM.Sum(c => c.Valor19);

            public GrupoContabilVM(DespesasPorAnoECentroDeCustosDTO.GrupoContabilDTO grupoContabil)
                {
                GrupoContabil = grupoContabil;
                }
            }

        /// <summary>
        /// Account row (Grau 2), indented by twelve spaces; its values are read directly from the
        /// DTO.
        /// </summary>
        public class ContaContabilVM : CentroDeCustosVM
            {
            public DespesasPorAnoECentroDeCustosDTO.ContaContabilDTO ContaContabil { get; }
            public int IdCentroDeCustos { get; }
            public override int Grau => 2;
            public override int IdConta => ContaContabil.Id;
            public override int? CodigoReduzido => ContaContabil.CodigoReduzido;
            public override string NomeConta => new string(' ', 12) + ContaContabil.Nome;
            /// <summary>
            /// Columns map index for index onto Valores, so every account needs at least twenty
            /// entries or reading a column throws.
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

            public ContaContabilVM(DespesasPorAnoECentroDeCustosDTO.ContaContabilDTO contaContabil, int idCentroDeCustos)
                {
                ContaContabil = contaContabil;
                IdCentroDeCustos = idCentroDeCustos;
                }
            }

        /// <summary>
        /// Closing TOTAL row; it keeps the list of cost-center rows and sums each column over them
        /// on read, so it shows no id or reduced code and ConsultaRazao rejects it as a Grau 0 row.
        /// </summary>
        public class SumarioVM : CentroDeCustosVM
            {
            private readonly List<CentroDeCustosVM> centrosVM;
            public override int Grau => 0;
            public override int IdConta => 0;
            public override int? CodigoReduzido => null;
            public override string NomeConta => "TOTAL";
            public override decimal Valor00 => centrosVM.Sum(c => c.Valor00);
            public override decimal Valor01 => centrosVM.Sum(c => c.Valor01);
            public override decimal Valor02 => centrosVM.Sum(c => c.Valor02);
            public override decimal Valor03 => centrosVM.Sum(c => c.Valor03);
            public override decimal Valor04 => centrosVM.Sum(c => c.Valor04);
            public override decimal Valor05 => centrosVM.Sum(c => c.Valor05);
            public override decimal Valor06 => centrosVM.Sum(c => c.Valor06);
            public override decimal Valor07 => centrosVM.Sum(c => c.Valor07);
            public override decimal Valor08 => centrosVM.Sum(c => c.Valor08);
            public override decimal Valor09 => centrosVM.Sum(c => c.Valor09);
            public override decimal Valor10 => centrosVM.Sum(c => c.Valor10);
            public override decimal Valor11 => centrosVM.Sum(c => c.Valor11);
            public override decimal Valor12 => centrosVM.Sum(c => c.Valor12);
            public override decimal Valor13 => centrosVM.Sum(c => c.Valor13);
            public override decimal Valor14 => centrosVM.Sum(c => c.Valor14);
            public override decimal Valor15 => centrosVM.Sum(c => c.Valor15);
            public override decimal Valor16 => centrosVM.Sum(c => c.Valor16);
            public override decimal Valor17 => centrosVM.Sum(c => c.Valor17);
            public override decimal Valor18 => centrosVM.Sum(c => c.Valor18);
            public override decimal Valor19 => centrosVM.Sum(c => c.Valor19);

            public SumarioVM(List<CentroDeCustosVM> centrosVM) { this.centrosVM = centrosVM; }
            }
        }
    }
