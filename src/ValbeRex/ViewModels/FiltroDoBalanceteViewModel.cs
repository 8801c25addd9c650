/*
 * Edits the trial-balance filter held in a DTO owned by the caller. It covers account level,
 * optional dates, two inclusion flags, a result criterion and a company checklist. The dates are
 * nullable, so an empty field means that side of the period has no limit. Company check marks are
 * written back to the filter on each toggle, so AplicaFiltro only validates and closes the view.
 * Validation accepts each date only within fifty years of today, checks their order, and requires
 * at least one company.
 */
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using GRBase.viewModel;
using GRBase.generico;
using Infra.TypeExtension;
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;

namespace ValbeRex.ViewModels
{
    public class FiltroDoBalanceteViewModel : VmBase
    {
        private readonly IView view;
        private readonly FiltroDoBalanceteDTO filtro;
        /// <summary>
        /// The field stays null until Empresas is first read. From then on the same list is kept
        /// for the life of the view model, so later cache changes are not seen.
        /// </summary>
        private ExtendedSelectableList empresas;

        public bool IsCriterioDeApuracaoDoResultadoVisivel
        {
            // The criterion is shown only when the VERTICAL system parameter equals Agrícola
            // exactly. The parameter is reread from the cache on every call.
            get { return Cache.ParametroDeSistemaCache.ValorDeParametro("VERTICAL") == "Agrícola"; }
        }

        public int IdGrau
        {
            get { return filtro.IdGrau; }
            set
            {
                if (IdGrau == value) return;
                filtro.IdGrau = value;
                notify(nameof(IdGrau));
            }
        }

        public string DataInicial
        {
            get
            {

                if (filtro.DataInicial.HasValue) return filtro.DataInicial.Value.ToString("dd/MM/yyyy");
                return string.Empty;
            }
            set
            {
                if (string.Equals(DataInicial, value, StringComparison.Ordinal)) return;
                // The date is stored as nullable, and the getter and valida both rely on HasValue
                // to tell a given date from an empty one.
                filtro.DataInicial = MyDate.ParseNull(value);
                notify(nameof(DataInicial));
            }
        }

        public string DataFinal
        {
            get
            {
                if (filtro.DataFinal.HasValue) return filtro.DataFinal.Value.ToString("dd/MM/yyyy");
                return string.Empty;
            }
            set
            {
                if (string.Equals(DataFinal, value, StringComparison.Ordinal)) return;
                filtro.DataFinal = MyDate.ParseNull(value);
                notify(nameof(DataFinal));
            }
        }

        public bool IncluirContasSemSaldo
        {
            get { return filtro.IncluirContasSemSaldo; }
            set
            {
                if (IncluirContasSemSaldo == value) return;
                filtro.IncluirContasSemSaldo = value;
                notify(nameof(IncluirContasSemSaldo));
            }
        }

        public bool IncluirEncerramentoDeExercicio
        {
            get { return filtro.IncluirEncerramentoDeExercicio; }
            set
            {
                if (IncluirEncerramentoDeExercicio == value) return;
                filtro.IncluirEncerramentoDeExercicio = value;
                notify(nameof(IncluirEncerramentoDeExercicio));
            }
        }

        public string CriterioDeApuracaoDoResultado
        {
            get { return filtro.CriterioDeApuracaoDoResultado; }
            set
            {
                if (string.Equals(CriterioDeApuracaoDoResultado, value, StringComparison.Ordinal)) return;
                filtro.CriterioDeApuracaoDoResultado = value;
                notify(nameof(CriterioDeApuracaoDoResultado));
            }
        }

        public List<GrauDeContaContabilDTO> Graus
        {
            get { return CacheLocal.GrausDeContasContabeisDTO; }
        }

        public ExtendedSelectableList Empresas
        {
            get
            {
                if (empresas != null) return empresas;

                empresas = new ExtendedSelectableList();

                var selectable = new ExtendedSelectableListFactory().Create(Cache.EmpresaCache.Empresas, filtro.IdsEmpresas);

                empresas.Replace(selectable);
                // Ids already in the filter are marked as checked, so the previous selection comes
                // back.
                empresas.ApplySelectedIds(filtro.IdsEmpresas);

                return empresas;
            }
        }

        public string[] CriteriosDeApuracaoDoResultado
        {
            // These are fixed captions for the result criterion, and each read builds a new array.
            get { return new string[] { "Custos de Produção","Custos dos Produtos Vendidos", "Custos de Produção + CPV" }; }
        }

        public FiltroDoBalanceteViewModel(IView view, FiltroDoBalanceteDTO filtro)
        {
            this.view = view;
            this.filtro = filtro;
        }

        public void AplicaFiltro()
        {
            try
            {
                // The filter's company ids are already current because every toggle writes them,
                // so there is nothing to copy here.
                valida();
                view.Fecha(true);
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

        public void ComutaSelecaoDeEmpresa(int indice)
        {
            try
            {
                // A negative or too-large index throws, and the empty catch ignores it. The filter
                // ids are rewritten only after the toggle succeeds.
                Empresas[indice].Selected = !Empresas[indice].Selected;
                filtro.IdsEmpresas = Empresas.SelectedIds();
            }
            catch { }
        }

        public void ComutaSelecaoDeEmpresas()
        {
            // The whole list is toggled in place, so the bindings are reset to redraw it before
            // the ids are copied to the filter.
            Empresas.ComuteSelection();
            Empresas.ResetBindings();
            filtro.IdsEmpresas = Empresas.SelectedIds();
        }

        private void valida()
        {
            StringBuilder erros = new StringBuilder();

            bool inicialFoiInformado = filtro.DataInicial.HasValue;

            if (inicialFoiInformado)
            {
                // The window moves with today's date: a start date 49 years back passes, while one
                // 51 years back or ahead is rejected.
                if (filtro.DataInicial.Value < DateTime.Today.AddYears(-50) || filtro.DataInicial.Value > DateTime.Today.AddYears(50)) erros.AppendLine("Data inicial inválida!");
            }

            bool finalFoiInformado = filtro.DataFinal.HasValue;

            if (finalFoiInformado)
            {
                if (filtro.DataFinal.Value < DateTime.Today.AddYears(-50) || filtro.DataFinal.Value > DateTime.Today.AddYears(50)) erros.AppendLine("Data final inválida!");
            }

            if (inicialFoiInformado && finalFoiInformado)
            {
                // The order is checked only when both dates are given, and equal dates are
                // accepted.
                if (filtro.DataFinal.Value < filtro.DataInicial.Value) erros.AppendLine("Período inválido!");
            }

            // The checklist itself is checked here, not filtro.IdsEmpresas.
            if (!Empresas.SelectedIds().Any()) erros.AppendLine("Selecione pelo menos uma empresa!");

            if (erros.Length > 0) throw new Exception(erros.ToString());
        }
    }
}
