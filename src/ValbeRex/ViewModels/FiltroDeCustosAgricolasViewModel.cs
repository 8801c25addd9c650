/*
 * Edits the filter for the agricultural cost report, which lives in a DTO owned by the caller. The
 * filter covers crop year, crop, cost centres and several display options, and it also holds a
 * farm choice that only narrows the cost centres shown. The lists cascade: the crop year drives
 * the crops through a service call, and crop plus year drive the cost centres through a REST call.
 * The cost centres determine which farms are listed, and the chosen farm filters which cost
 * centres are shown. Each loader catches its own errors and reports them through the view, leaving
 * earlier or emptied data in place. Aplica copies the checked cost centres into the filter,
 * requires at least one, and then closes the view.
 */
using DataTransfer.DTO;
using Domain.entity;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using Infra.Type;
using System;
using System.Linq;
using WebserviceClients.Rest;
using WebserviceClients.Services;
using System.Collections.Generic;
using GRBase.generico;

namespace ValbeRex.ViewModels
{
    public class FiltroDeCustosAgricolasViewModel : VmBase
    {
        private readonly IView view;
        private readonly FiltroDeCustosAgricolasDTO filtro;
        /// <summary>
        /// The selected farm is kept here, not in the filter DTO, and it only filters the displayed
        /// cost centres. Zero means all farms.
        /// </summary>
        private int idFazendaSelecionada;
        /// <summary>
        /// This is the latest server list for the current crop and year. Both the farm list and the
        /// cost-centre checklist are derived from it.
        /// </summary>
        private List<CentroDeCustoDTO> centrosDeCustosDTO;

        public int IdAnoAgricola
        {
            get { return filtro.IdAnoAgricola; }
            set
            {
                if (IdAnoAgricola == value) return;

                filtro.IdAnoAgricola = value;

                // The current crop is remembered before the crops are reloaded, so it can be kept
                // if the new year also has it.
                int idCultura = IdCultura;

                carregaCulturas();

                // Reassigning the same crop id hits the IdCultura guard and does nothing, so the
                // cost centres for the new year are reloaded and all selected here. When the old
                // crop is gone, the first crop is chosen, and its setter does the reload. With no
                // crops at all, the crop becomes 0.
                if (Culturas.FirstOrDefault(c => c.Id == idCultura) != null)
                {
                    IdCultura = idCultura;
                    AtualizaCentrosDeCustos();
                    CentrosDeCustos.ApplySelection(true);
                }
                else if (Culturas.Any())
                {
                    IdCultura = Culturas.First().Id;
                }
                else
                {
                    IdCultura = 0;
                }

                // Farms are rebuilt from the cost centres just loaded.
                carregaFazendas();
                notify(nameof(IdAnoAgricola));
            }
        }

        public int IdCultura
        {
            get { return filtro.IdCultura; }
            set
            {
                if (IdCultura == value) return;
                filtro.IdCultura = value;
                // Cost centres must be fetched before carregaFazendas, because the farm list is
                // derived from centrosDeCustosDTO. Every cost centre of the new crop starts out
                // checked.
                AtualizaCentrosDeCustos();
                carregaFazendas();
                CentrosDeCustos.ApplySelection(true);
                notify(nameof(Fazendas));
                notify(nameof(IdCultura));
            }
        }

        public string CriterioDeApuracao
        {
            get { return filtro.CriterioDeApuracao; }
            set
            {
                if (string.Equals(CriterioDeApuracao, value, StringComparison.Ordinal)) return;
                filtro.CriterioDeApuracao = value;
                notify(nameof(CriterioDeApuracao));
            }
        }

        public string Hierarquia
        {
            get { return filtro.Hierarquia; }
            set
            {
                if (string.Equals(Hierarquia, value, StringComparison.Ordinal)) return;
                filtro.Hierarquia = value;
                notify(nameof(Hierarquia));
            }
        }

        public string Ordem
        {
            get { return filtro.Ordem; }
            set
            {
                if (string.Equals(Ordem, value, StringComparison.Ordinal)) return;
                filtro.Ordem = value;
                notify(nameof(Ordem));
            }
        }

        public string CriterioDeCalculoDaProducao
        {
            get { return filtro.CriterioDeCalculoDaProducao; }
            set
            {
                if (string.Equals(CriterioDeCalculoDaProducao, value, StringComparison.Ordinal)) return;
                filtro.CriterioDeCalculoDaProducao = value;
                notify(nameof(CriterioDeCalculoDaProducao));
            }
        }

        public int IdMoeda
        {
            get { return filtro.IdMoeda; }
            set
            {
                if (IdMoeda == value) return;
                filtro.IdMoeda = value;
                notify(nameof(IdMoeda));
            }
        }

        public bool IncluirContasSemMovimentacao
        {
            get { return filtro.IncluirContasSemMovimentacao; }
            set
            {
                if (IncluirContasSemMovimentacao == value) return;
                filtro.IncluirContasSemMovimentacao = value;
                notify(nameof(IncluirContasSemMovimentacao));
            }
        }

        public int IdFazendaSelecionada
        {
            get { return idFazendaSelecionada; }
            set
            {
                if (idFazendaSelecionada == value) return;
                idFazendaSelecionada = value;
                notify(nameof(IdFazendaSelecionada));
                // Changing the farm refetches the cost centres from the server before the
                // checklist is rebuilt with the new farm as a filter, and the rebuild drops
                // existing check marks.
                AtualizaCentrosDeCustos();
            }
        }

        /// <summary>
        /// These are fixed captions for the string-valued options, and each read returns a new
        /// array.
        /// </summary>
        public string[] CriteriosDeApuracao
        {
            get { return new string[] { "Custos e despesas", "Apenas custos" }; }
        }

        public string[] OpcoesDeHierarquia
        {
            get { return new string[] { "Com hierarquia", "Sem hierarquia" }; }
        }

        public string[] Ordens
        {
            get { return new string[] { "Alfabética", "Valor total" }; }
        }

        public string[] CriteriosDeCalculoDaProducao
        {
            get { return new string[] { "Produção estimada", "Produção efetiva" }; }
        }

        public MoedaDTO[] Moedas
        {
            get { return Cache.MoedaCache.MoedasAtivas.ToArray(); }
        }

        /// <summary>
        /// These lists are created once and refilled in place with Replace. Bound controls
        /// therefore keep working with the same instances.
        /// </summary>
        public ExtendedBindingList<AnoAgricolaDTO> AnosAgricolas { get; } = new ExtendedBindingList<AnoAgricolaDTO>();

        public ExtendedBindingList<CulturaDTO> Culturas { get; } = new ExtendedBindingList<CulturaDTO>();

        public ExtendedSelectableList CentrosDeCustos { get; } = new ExtendedSelectableList();

        public ExtendedBindingList<Fazenda> Fazendas { get; } = new ExtendedBindingList<Fazenda>();

        /// <summary>
        /// The load order matters. Crops need the year, cost centres need crop and year, and farms
        /// need the cost-centre list. The constructor does not go through the setters, so instead
        /// of selecting everything it restores the ids already saved in the filter.
        /// </summary>
        public FiltroDeCustosAgricolasViewModel(IView view, FiltroDeCustosAgricolasDTO filtro)
        {
            this.view = view;
            this.filtro = filtro;

            carregaAnosAgricolas();
            carregaCulturas();
            AtualizaCentrosDeCustos();
            carregaFazendas();
            CentrosDeCustos.ApplySelectedIds(filtro.IdsCentrosDeCustos);
        }

        public void AtualizaCentrosDeCustos()
        {
            recuperaCentrosDeCustos();
            carregaCentrosDeCustos();
        }

        public void Aplica()
        {
            try
            {
                // The ids are copied before validation, so the filter is updated even when valida
                // throws.
                filtro.IdsCentrosDeCustos = CentrosDeCustos.SelectedIds();
                valida();

                // Of all the filter values, only the crop year is saved as a preference.
                Login.SetPreferencia("ID_ANO_AGRICOLA", IdAnoAgricola);
                view.Fecha(true);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
        }

        public void ComutaSelecaoDeCentrosDeCustos()
        {
            CentrosDeCustos.ComuteSelection();
        }

        private void carregaAnosAgricolas()
        {
            AnosAgricolas.Replace(Cache.AnoAgricolaCache.AnosAgricolas);
        }

        private void carregaCulturas()
        {
            try
            {
                view.showWaitCursor();
                Culturas.Replace(PlanejamentoAgricola.ListaCulturasDoAnoAgricola(Login.SessionId, IdAnoAgricola).ToList());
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

        private void carregaFazendas()
        {
            try
            {
                view.showWaitCursor();

                // Each farm appears once. For example, cost centres on farms 4, 4 and 7 give the
                // ids 4 and 7. Farms missing from the local cache are left out, and the rest are
                // sorted by name.
                var idsFazendas = centrosDeCustosDTO.Select(i => i.IdFazenda).Distinct().ToList();

                var fazendas = CacheLocal.Fazendas.Where(f => idsFazendas.Contains(f.Id)).OrderBy(f => f.Nome);

                Fazendas.Replace(fazendas);
                // Resetting the farm to 0 shows every cost centre again. If a farm had been
                // chosen, this setter call triggers one more server fetch.
                IdFazendaSelecionada = 0;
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

        private void recuperaCentrosDeCustos()
        {
            try
            {
                view.showWaitCursor();
                // The old list is cleared before the call, so if the request throws, an empty list
                // remains.
                if (centrosDeCustosDTO != null) centrosDeCustosDTO.Clear();
                // The crop id and the crop year are passed in that order.
                centrosDeCustosDTO = RestClient.Get<List<CentroDeCustoDTO>>("ContabilidadeGerencialAPI/CentrosDeCustos/CentrosDeCustosPorCulturaEAno", IdCultura, IdAnoAgricola);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            { view.showDefaultCursor(); }
        }

        private void carregaCentrosDeCustos()
        {
            try
            {
                view.showWaitCursor();
                // The checklist is rebuilt from scratch, so earlier check marks are lost and
                // callers that need a selection apply it afterwards.
                CentrosDeCustos.ClearAll();
                var factory = new SelectableItemFactory();
                foreach (var centroDeCusto in centrosDeCustosDTO)
                {
                    // With farm 7 selected, for example, only cost centres whose IdFazenda is 7
                    // are added. A farm id of 0 adds all of them.
                    if (IdFazendaSelecionada != 0)
                    {
                        var idFazendaLocal = centroDeCusto.IdFazenda;
                        if (idFazendaLocal != IdFazendaSelecionada) continue;
                    }
                    var item = factory.Cria(centroDeCusto);
                    CentrosDeCustos.Add(item);
                }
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

        private void valida()
        {
            // Applying the filter requires at least one checked cost centre.
            if (!CentrosDeCustos.SelectedIds().Any()) throw new Exception("Nenhuma lavoura selecionada!");
        }
    }
}
