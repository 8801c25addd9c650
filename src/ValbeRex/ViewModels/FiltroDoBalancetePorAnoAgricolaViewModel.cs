/*
 * Backs a filter dialog for the agricultural-year trial balance, editing the
 * FiltroDoBalancetePorAnoAgricolaDTO passed in directly through its setters. Year and grau options
 * come from caches, and company choices live in a lazily built selectable list whose selections
 * are written back into filtro.IdsEmpresas after every toggle. AplicaFiltro validates and closes
 * the view with true only when no error was found; otherwise the collected messages are shown and
 * the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using GRBase.generico;
using GRBase.viewModel;

namespace ValbeRex.ViewModels
{
    public class FiltroDoBalancetePorAnoAgricolaViewModel : VmBase
    {
        private readonly IView view;
        private readonly FiltroDoBalancetePorAnoAgricolaDTO filtro;
        private ExtendedSelectableList empresas;

        /// <summary>
        /// The result criterion is offered only when the VERTICAL system parameter equals
        /// "Agrícola" exactly.
        /// </summary>
        public bool IsCriterioDeApuracaoDoResultadoVisivel => Cache.ParametroDeSistemaCache.ValorDeParametro("VERTICAL") == "Agrícola";
        /// <summary>
        /// Newest first by AnoInicial; a new sorted list is built on every read.
        /// </summary>
        public List<AnoAgricolaDTO> AnosAgricolas => Cache.AnoAgricolaCache.AnosAgricolas.OrderByDescending(a => a.AnoInicial).ToList();
        public List<GrauDeContaContabilDTO> Graus => Facilities.Caches.CacheLocal.GrausDeContasContabeisDTO;
        public ExtendedSelectableList Empresas
        {
            get
            {
                // Built once from the cached companies and marked from the ids already in the
                // filter; later reads return the same list, so selections persist while the dialog
                // is open.
                if (empresas != null)
                    return empresas;

                empresas = new ExtendedSelectableList();
                var converted = new ExtendedSelectableListFactory().Create(Cache.EmpresaCache.Empresas, filtro.IdsEmpresas);
                empresas.Replace(converted);
                empresas.ApplySelectedIds(filtro.IdsEmpresas);

                return empresas;
            }
        }
        public string[] CriteriosDeApuracaoDoResultado => new[]
        {
            "Custos de Produção",
            "Custos dos Produtos Vendidos",
            "Custos de Produção + CPV"
        };

        public int IdGrau
        {
            get => filtro.IdGrau;
            set
            {
                if (IdGrau == value)
                    return;

                filtro.IdGrau = value;
                notify(nameof(IdGrau));
            }
        }
        public int IdAnoAgricola
        {
            get => filtro.IdAnoAgricola;
            set
            {
                if (IdAnoAgricola == value)
                    return;

                filtro.IdAnoAgricola = value;
                notify(nameof(IdAnoAgricola));
            }
        }
        public bool IncluirContasSemSaldo
        {
            get => filtro.IncluirContasSemSaldo;
            set
            {
                if (IncluirContasSemSaldo == value)
                    return;

                filtro.IncluirContasSemSaldo = value;
                notify(nameof(IncluirContasSemSaldo));
            }
        }
        public bool IncluirEncerramentoDeExercicio
        {
            get => filtro.IncluirEncerramentoDeExercicio;
            set
            {
                if (IncluirEncerramentoDeExercicio == value)
                    return;

                filtro.IncluirEncerramentoDeExercicio = value;
                notify(nameof(IncluirEncerramentoDeExercicio));
            }
        }
        public string CriterioDeApuracaoDoResultado
        {
            get => filtro.CriterioDeApuracaoDoResultado;
            set
            {
                if (CriterioDeApuracaoDoResultado.SameValueAs(value))
                    return;

                filtro.CriterioDeApuracaoDoResultado = value;
                notify(nameof(CriterioDeApuracaoDoResultado));
            }
        }

        public FiltroDoBalancetePorAnoAgricolaViewModel(IView view, FiltroDoBalancetePorAnoAgricolaDTO filtro)
        {
            this.view = view;
            this.filtro = filtro;
        }

        public void AplicaFiltro()
        {
            try
            {
                valida();

                view.Fecha(true);
            }
            catch (Exception exc)
            {
                view.showMessage(exc);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        public void ComutaSelecaoDeEmpresa(int indice)
        {
            try
            {
                // Flips one company, then rebuilds IdsEmpresas from every selection; any exception
                // is swallowed without a message.
                Empresas[indice].Selected = !Empresas[indice].Selected;
                filtro.IdsEmpresas = Empresas.SelectedIds();
            }
            catch { }
        }
        public void ComutaSelecaoDeEmpresas()
        {
            // After ComuteSelection changes the selections across the whole list, ResetBindings
            // refreshes the grid and the filter ids are rebuilt from what is now selected.
            Empresas.ComuteSelection();
            Empresas.ResetBindings();
            filtro.IdsEmpresas = Empresas.SelectedIds();
        }

        private void valida()
        {
            // All problems are collected first so every message shows at once: a year id of 0
            // means none was chosen, and an empty company selection is rejected too; one Exception
            // carries the joined lines.
            var mensagens = new StringBuilder();

            if (filtro.IdAnoAgricola == 0)
                mensagens.AppendLine("Ano agrícola não informado!");

            if (!Empresas.SelectedIds().Any())
                mensagens.AppendLine("Selecione pelo menos uma empresa!");

            if (mensagens.Length > 0)
                throw new Exception(mensagens.ToString());
        }
    }
}
