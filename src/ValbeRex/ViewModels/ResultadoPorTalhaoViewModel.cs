/*
 * The view model fetches a result table from a REST endpoint and shows it as rows of ItemVM in
 * Itens. The filter and the preferences are read lazily from the login's stored preferences as
 * JSON, and both are posted together with each query. Filter edits change only the live Filtro
 * object and show the apply and cancel buttons. AplicaFiltro takes a snapshot, persists the filter
 * and refetches; CancelaFiltro copies that snapshot back. The constructor fetches and loads the
 * rows at once, while Atualiza also asks the view to rebuild its columns. ConsultaRazao maps a
 * grid cell to an account and a plot's cost centre.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using Infra.Type;
using Newtonsoft.Json;
using ValbeRex.Interfaces;
using WebserviceClients.Rest;

namespace ValbeRex.ViewModels
{
    /// <summary>
    /// The result of each field plot of a crop in a crop year, side by side (revenues less costs by account), in the preferences' metric.
    /// The filter (year, crop, farms, plots) waits for AplicaFiltro; a cell opens the journal lines behind it.
    /// </summary>
    public class ResultadoPorTalhaoViewModel : VmBase
    {
        /// <summary>
        /// All dialogs, cursors, messages and column building go through this interface; the view
        /// model touches no control itself.
        /// </summary>
        private readonly IResultadoPorTalhaoView view;
        private ResultadoPorTalhaoDTO resultado;
        /// <summary>
        /// The crop year that was actually queried; ConsultaRazao uses it rather than
        /// Filtro.IdAnoAgricola, which may hold an edit that has not been applied yet.
        /// </summary>
        private int idAnoAgricolaDoResultado;
        private PreferenciasDeResultadoPorTalhaoDTO preferencias;
        private FiltroDeResultadoPorTalhaoDTO filtro;
        /// <summary>
        /// Snapshot of the last loaded or applied filter, taken at the first Filtro read and at
        /// each AplicaFiltro; CancelaFiltro restores from it.
        /// </summary>
        private FiltroDeResultadoPorTalhaoDTO cloneDoFiltro;
        private bool isBotoesDoFiltroVisiveis;
        private string textoParaBusca;

        public PreferenciasDeResultadoPorTalhaoDTO Preferencias
        {
            get
            {
                // Read from the stored preference only once, at the first access; after that the
                // same instance is edited in place.
                if (preferencias != null)
                    return preferencias;
                var valor = Login.GetPreferencia("PreferenciasDeResultadoPorTalhao");
                // With nothing stored, these defaults are used; the selected values are then
                // persisted only by DefinePreferencias.
                preferencias = valor != null ? JsonConvert.DeserializeObject<PreferenciasDeResultadoPorTalhaoDTO>(valor) : new PreferenciasDeResultadoPorTalhaoDTO
                {
                    CriterioDeApuracao = "Custos e despesas",
                    Hierarquia = "Com hierarquia",
                    Ordem = "Valor",
                    CriterioDeCalculoDaProducao = "Produção estimada",
                    Metrica = "Valor por unidade de área",
                    IdMoeda = 1
                };
                return preferencias;
            }
        }

        private FiltroDeResultadoPorTalhaoDTO Filtro
        {
            get
            {
                if (filtro != null)
                    return filtro;
                var valor = Login.GetPreferencia("FiltroDeResultadoPorTalhao");
                // Default filter: the first active crop year and the first crop in the cache;
                // FirstOrDefault gives 0 when either list is empty.
                filtro = valor != null ? JsonConvert.DeserializeObject<FiltroDeResultadoPorTalhaoDTO>(valor) : new FiltroDeResultadoPorTalhaoDTO
                {
                    IdAnoAgricola = Cache.AnoAgricolaCache.AnosAgricolas.Where(a => a.Ativo).Select(a => a.Id).FirstOrDefault(),
                    IdCultura = CacheLocal.Culturas.Select(c => c.Id).FirstOrDefault()
                };
                // Null lists, whether from stored JSON or from the default, become empty, so the
                // Contains calls below never meet null.
                filtro.IdsFazendas = filtro.IdsFazendas ?? new List<int>();
                filtro.IdsTalhoes = filtro.IdsTalhoes ?? new List<int>();
                // The first snapshot, so that cancelling before any apply returns to the stored or
                // default filter.
                cloneDoFiltro = filtro.Clona();
                return filtro;
            }
        }

        /// <summary>
        /// An empty list when no result is loaded, so the bounds check in ConsultaRazao and the
        /// view's columns see zero plots.
        /// </summary>
        public List<ResultadoPorTalhaoDTO.Talhao> Cabecalhos => resultado?.Talhoes ?? new List<ResultadoPorTalhaoDTO.Talhao>();

        public string UnidadeDeArea => resultado?.UnidadeDeArea;

        public string UnidadeDeProducao => resultado?.UnidadeDeProducao;

        /// <summary>
        /// The label text comes back as the name when the id is not in the cache, for example 0
        /// from an empty default.
        /// </summary>
        public string NomeDoAnoAgricola => Cache.AnoAgricolaCache.Consulta(Filtro.IdAnoAgricola)?.AnoFormatado ?? "Ano agrícola";

        public string NomeDaCultura => CacheLocal.Culturas.FirstOrDefault(c => c.Id == Filtro.IdCultura)?.Nome ?? "Cultura";

        /// <summary>
        /// Formatted by nomes: three farms selected give "first + 2", none gives "Fazendas".
        /// </summary>
        public string NomesDasFazendas => nomes(CacheLocal.Fazendas.Where(f => Filtro.IdsFazendas.Contains(f.Id)).Select(f => f.Nome), "Fazendas");

        public string CodigosDosTalhoes => nomes(CacheLocal.Talhoes.Where(t => Filtro.IdsTalhoes.Contains(t.Id)).Select(t => t.Codigo), "Talhões");

        public bool IsFiltrarFazendas
        {
            get => Filtro.IsFiltrarFazendas;
            set
            {
                // Same value: no change is marked, so the buttons do not appear.
                if (IsFiltrarFazendas == value)
                    return;
                Filtro.IsFiltrarFazendas = value;
                // Only marks the filter as pending; nothing is refetched until AplicaFiltro.
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsFiltrarFazendas));
            }
        }

        public bool IsFiltrarTalhoes
        {
            get => Filtro.IsFiltrarTalhoes;
            set
            {
                if (IsFiltrarTalhoes == value)
                    return;
                Filtro.IsFiltrarTalhoes = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsFiltrarTalhoes));
            }
        }

        public bool IsBotoesDoFiltroVisiveis
        {
            get => isBotoesDoFiltroVisiveis;
            // Private: it goes true on any filter edit and false in AplicaFiltro or CancelaFiltro.
            private set
            {
                if (isBotoesDoFiltroVisiveis == value)
                    return;
                isBotoesDoFiltroVisiveis = value;
                notify(nameof(IsBotoesDoFiltroVisiveis));
            }
        }

        /// <summary>Shows the rows that hold the text; the result row stays.</summary>
        public string TextoParaBusca
        {
            get => textoParaBusca;
            set
            {
                // Ordinal comparison; null and "" count as different, so going from one to the
                // other still runs a search, which treats blank text as no filter.
                if (string.Equals(textoParaBusca, value, StringComparison.Ordinal))
                    return;
                textoParaBusca = value;
                // One fixed row: the last item of the result stays visible and at the end whatever
                // the text.
                Itens.Search(textoParaBusca, 1);
                notify(nameof(TextoParaBusca));
            }
        }

        /// <summary>
        /// One instance for the object's lifetime, so the grid binds once and carregaResultado
        /// refills it in place.
        /// </summary>
        public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

        public ResultadoPorTalhaoViewModel(IResultadoPorTalhaoView view)
        {
            this.view = view;
            // Fetch before load: carregaResultado reads the resultado that recuperaResultado
            // leaves, which is null on failure. Unlike Atualiza, this does not call
            // view.CriaColunas.
            recuperaResultado();
            carregaResultado();
        }

        public void SelecionaAnoAgricola()
        {
            // The current year is preselected; a null item means the dialog was dismissed, and
            // then the filter is left as it was.
            var item = view.SelecionaItem("Selecione o ano agrícola", new ExtendedSelectableListFactory().Create(Cache.AnoAgricolaCache.AnosAgricolas.OrderByDescending(a => a.AnoFormatado), new List<int> { Filtro.IdAnoAgricola }));
            if (item == null)
                return;
            Filtro.IdAnoAgricola = item.Id;
            alteraFiltro(nameof(NomeDoAnoAgricola));
        }

        public void SelecionaCultura()
        {
            var item = view.SelecionaItem("Selecione a cultura", new ExtendedSelectableListFactory().Create(CacheLocal.Culturas.OrderBy(c => c.Nome), new List<int> { Filtro.IdCultura }));
            if (item == null)
                return;
            Filtro.IdCultura = item.Id;
            alteraFiltro(nameof(NomeDaCultura));
        }

        public void SelecionaFazendas()
        {
            // The current ids are passed both to build the list and as the selection; a null
            // return means cancel.
            var ids = view.SelecionaMultiplosItens("Selecione as fazendas", new ExtendedSelectableListFactory().Create(CacheLocal.Fazendas.OrderBy(f => f.Nome), Filtro.IdsFazendas), Filtro.IdsFazendas, true);
            if (ids == null)
                return;
            Filtro.IdsFazendas = ids;
            alteraFiltro(nameof(NomesDasFazendas));
        }

        public void SelecionaTalhoes()
        {
            // With IsFiltrarFazendas on, only plots of the selected farms are offered, each shown
            // as "code - farm name".
            var talhoes = CacheLocal.Talhoes.Where(t => !Filtro.IsFiltrarFazendas || Filtro.IdsFazendas.Contains(t.IdFazenda)).OrderBy(t => t.Codigo).Select(t => new { t.Id, Nome = $"{t.Codigo} - {t.NomeDaFazenda}" });
            var ids = view.SelecionaMultiplosItens("Selecione os talhões", new ExtendedSelectableListFactory().Create(talhoes, Filtro.IdsTalhoes), Filtro.IdsTalhoes, true);
            if (ids == null)
                return;
            Filtro.IdsTalhoes = ids;
            alteraFiltro(nameof(CodigosDosTalhoes));
        }

        public void AplicaFiltro()
        {
            // Order: hide the buttons, snapshot, persist the filter as JSON, then refetch with it.
            IsBotoesDoFiltroVisiveis = false;
            cloneDoFiltro = Filtro.Clona();
            Login.SetPreferencia("FiltroDeResultadoPorTalhao", JsonConvert.SerializeObject(Filtro));
            Atualiza();
        }

        public void CancelaFiltro()
        {
            IsBotoesDoFiltroVisiveis = false;
            FiltroDeResultadoPorTalhaoDTO.Copia(cloneDoFiltro, Filtro);
            // Every bound property is raised, since the restore may have changed the year, crop,
            // farm, plot names and the two flags at once.
            NotifyAll();
        }

        public void DefinePreferencias()
        {
            // The dialog edits a clone, so cancelling leaves Preferencias untouched; on OK the
            // values are copied into the same instance the getter caches.
            var copia = Preferencias.Clona();
            if (!view.EditaOpcoes(copia))
                return;
            Copias.CopiaPropriedades(copia, Preferencias);
            Login.SetPreferencia("PreferenciasDeResultadoPorTalhao", JsonConvert.SerializeObject(Preferencias));
            Atualiza();
        }

        public void Atualiza()
        {
            recuperaResultado();
            carregaResultado();
            // Columns are rebuilt after the rows because the number of plots can change with the
            // filter or the preferences.
            view.CriaColunas();
        }

        /// <summary>The journal lines behind a cell: the row's account on the column's field plot.</summary>
        public void ConsultaRazao(int linha, int coluna)
        {
            try
            {
                // The first two grid columns are not plots; column c shows plot c − 2, for example
                // column 5 → Cabecalhos[3].
                var indiceDoTalhao = coluna - 2;
                if (linha < 0 || indiceDoTalhao < 0 || indiceDoTalhao >= Cabecalhos.Count)
                    return;
                // The index is into the rows as displayed, after any search.
                var item = Itens[linha];
                // Only rows of Grau 2 open journal lines; other rows get the info message.
                if (item.Grau != 2)
                {
                    view.showInfo("Operação disponível apenas para contas analíticas!");
                    return;
                }
                var filtroDosDetalhes = new FiltroDetalhesResultadoPorTalhaoDTO
                {
                    IdAnoAgricola = idAnoAgricolaDoResultado,
                    IdContaContabil = item.IdConta,
                    IdCentroDeCustos = Cabecalhos[indiceDoTalhao].IdCentroDeCustos
                };
                view.ApresentaDetalhes(filtroDosDetalhes, Preferencias);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        private void alteraFiltro(string propriedade)
        {
            IsBotoesDoFiltroVisiveis = true;
            notify(propriedade);
        }

        private static string nomes(IEnumerable<string> nomes, string padrao)
        {
            var lista = nomes.ToList();
            if (!lista.Any())
                return padrao;
            // ["A", "B", "C"] gives "A + 2"; a single name is shown as is, and an empty list gives
            // the default label.
            return lista.Count == 1 ? lista.First() : $"{lista.First()} + {lista.Count - 1}";
        }

        private void recuperaResultado()
        {
            try
            {
                // The cursor is restored in finally, whether the post succeeds or fails.
                view.showWaitCursor();
                // Saved before the post, so it holds the year of the most recent query.
                idAnoAgricolaDoResultado = Filtro.IdAnoAgricola;
                resultado = RestClient.Post<ResultadoPorTalhaoDTO>("ContabilidadeGerencialAPI/ResultadoPorTalhao/Consulta", new ResultadoPorTalhaoRequestDTO { Filtro = Filtro, Preferencias = Preferencias });
            }
            catch (Exception ex)
            {
                // On failure the result is cleared, so the grid empties instead of showing old
                // data under a new filter.
                resultado = null;
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void carregaResultado()
        {
            // With events off, clearing and adding each row do not notify the grid. Search
            // re-applies the current text, also without a reset, and one ResetBindings redraws
            // everything at the end.
            Itens.RaiseListChangedEvents = false;
            Itens.ClearAll();
            foreach (var item in resultado?.Itens ?? new List<ResultadoPorTalhaoDTO.Item>())
                Itens.AddItem(new ItemVM(item));
            Itens.Search(TextoParaBusca, 1);
            Itens.RaiseListChangedEvents = true;
            Itens.ResetBindings();
        }

        /// <summary>
        /// One grid row. Valor00 to Valor149 are fixed properties so that the grid can bind plot i
        /// to the column named by its index; a plot past index 149 has no property to bind to.
        /// </summary>
        public class ItemVM : VmBase
        {
            private readonly ResultadoPorTalhaoDTO.Item item;

            public int IdConta => item.IdConta;
            public int Grau => item.Grau;
            public int? CodigoReduzido => item.CodigoReduzido;
            /// <summary>
            /// Indents 8 spaces per level: Grau 2 gets 16 spaces before the account name.
            /// </summary>
            public string NomeConta => new string(' ', item.Grau * 8) + item.NomeConta;
            public decimal Sumario => item.Sumario;
            public decimal Valor00 => valor(0);
            public decimal Valor01 => valor(1);
            public decimal Valor02 => valor(2);
            public decimal Valor03 => valor(3);
            public decimal Valor04 => valor(4);
            public decimal Valor05 => valor(5);
            public decimal Valor06 => valor(6);
            public decimal Valor07 => valor(7);
            public decimal Valor08 => valor(8);
            public decimal Valor09 => valor(9);
            public decimal Valor10 => valor(10);
            public decimal Valor11 => valor(11);
            public decimal Valor12 => valor(12);
            public decimal Valor13 => valor(13);
            public decimal Valor14 => valor(14);
            public decimal Valor15 => valor(15);
            public decimal Valor16 => valor(16);
            public decimal Valor17 => valor(17);
            public decimal Valor18 => valor(18);
            public decimal Valor19 => valor(19);
            public decimal Valor20 => valor(20);
            public decimal Valor21 => valor(21);
            public decimal Valor22 => valor(22);
            public decimal Valor23 => valor(23);
            public decimal Valor24 => valor(24);
            public decimal Valor25 => valor(25);
            public decimal Valor26 => valor(26);
            public decimal Valor27 => valor(27);
            public decimal Valor28 => valor(28);
            public decimal Valor29 => valor(29);
            public decimal Valor30 => valor(30);
            public decimal Valor31 => valor(31);
            public decimal Valor32 => valor(32);
            public decimal Valor33 => valor(33);
            public decimal Valor34 => valor(34);
            public decimal Valor35 => valor(35);
            public decimal Valor36 => valor(36);
            public decimal Valor37 => valor(37);
            public decimal Valor38 => valor(38);
            public decimal Valor39 => valor(39);
            public decimal Valor40 => valor(40);
            public decimal Valor41 => valor(41);
            public decimal Valor42 => valor(42);
            public decimal Valor43 => valor(43);
            public decimal Valor44 => valor(44);
            public decimal Valor45 => valor(45);
            public decimal Valor46 => valor(46);
            public decimal Valor47 => valor(47);
            public decimal Valor48 => valor(48);
            public decimal Valor49 => valor(49);
            public decimal Valor50 => valor(50);
            public decimal Valor51 => valor(51);
            public decimal Valor52 => valor(52);
            public decimal Valor53 => valor(53);
            public decimal Valor54 => valor(54);
            public decimal Valor55 => valor(55);
            public decimal Valor56 => valor(56);
            public decimal Valor57 => valor(57);
            public decimal Valor58 => valor(58);
            public decimal Valor59 => valor(59);
            public decimal Valor60 => valor(60);
            public decimal Valor61 => valor(61);
            public decimal Valor62 => valor(62);
            public decimal Valor63 => valor(63);
            public decimal Valor64 => valor(64);
            public decimal Valor65 => valor(65);
            public decimal Valor66 => valor(66);
            public decimal Valor67 => valor(67);
            public decimal Valor68 => valor(68);
            public decimal Valor69 => valor(69);
            public decimal Valor70 => valor(70);
            public decimal Valor71 => valor(71);
            public decimal Valor72 => valor(72);
            public decimal Valor73 => valor(73);
            public decimal Valor74 => valor(74);
            public decimal Valor75 => valor(75);
            public decimal Valor76 => valor(76);
            public decimal Valor77 => valor(77);
            public decimal Valor78 => valor(78);
            public decimal Valor79 => valor(79);
            public decimal Valor80 => valor(80);
            public decimal Valor81 => valor(81);
            public decimal Valor82 => valor(82);
            public decimal Valor83 => valor(83);
            public decimal Valor84 => valor(84);
            public decimal Valor85 => valor(85);
            public decimal Valor86 => valor(86);
            public decimal Valor87 => valor(87);
            public decimal Valor88 => valor(88);
            public decimal Valor89 => valor(89);
            public decimal Valor90 => valor(90);
            public decimal Valor91 => valor(91);
            public decimal Valor92 => valor(92);
            public decimal Valor93 => valor(93);
            public decimal Valor94 => valor(94);
            public decimal Valor95 => valor(95);
            public decimal Valor96 => valor(96);
            public decimal Valor97 => valor(97);
            public decimal Valor98 => valor(98);
            public decimal Valor99 => valor(99);
            public decimal Valor100 => valor(100);
            public decimal Valor101 => valor(101);
            public decimal Valor102 => valor(102);
            public decimal Valor103 => valor(103);
            public decimal Valor104 => valor(104);
            public decimal Valor105 => valor(105);
            public decimal Valor106 => valor(106);
            public decimal Valor107 => valor(107);
            public decimal Valor108 => valor(108);
            public decimal Valor109 => valor(109);
            public decimal Valor110 => valor(110);
            public decimal Valor111 => valor(111);
            public decimal Valor112 => valor(112);
            public decimal Valor113 => valor(113);
            public decimal Valor114 => valor(114);
            public decimal Valor115 => valor(115);
            public decimal Valor116 => valor(116);
            public decimal Valor117 => valor(117);
            public decimal Valor118 => valor(118);
            public decimal Valor119 => valor(119);
            public decimal Valor120 => valor(120);
            public decimal Valor121 => valor(121);
            public decimal Valor122 => valor(122);
            public decimal Valor123 => valor(123);
            public decimal Valor124 => valor(124);
            public decimal Valor125 => valor(125);
            public decimal Valor126 => valor(126);
            public decimal Valor127 => valor(127);
            public decimal Valor128 => valor(128);
            public decimal Valor129 => valor(129);
            public decimal Valor130 => valor(130);
            public decimal Valor131 => valor(131);
            public decimal Valor132 => valor(132);
            public decimal Valor133 => valor(133);
            public decimal Valor134 => valor(134);
            public decimal Valor135 => valor(135);
            public decimal Valor136 => valor(136);
            public decimal Valor137 => valor(137);
            public decimal Valor138 => valor(138);
            public decimal Valor139 => valor(139);
            public decimal Valor140 => valor(140);
            public decimal Valor141 => valor(141);
            public decimal Valor142 => valor(142);
            public decimal Valor143 => valor(143);
            public decimal Valor144 => valor(144);
            public decimal Valor145 => valor(145);
            public decimal Valor146 => valor(146);
            public decimal Valor147 => valor(147);
            public decimal Valor148 => valor(148);
            public decimal Valor149 => valor(149);

            public ItemVM(ResultadoPorTalhaoDTO.Item item)
            {
                this.item = item;
            }

            /// <summary>
            /// An index past the row's values reads 0, so properties beyond the plot count show
            /// zero.
            /// </summary>
            private decimal valor(int indice) => indice < item.Valores.Count ? item.Valores[indice] : 0;
        }
    }
}
