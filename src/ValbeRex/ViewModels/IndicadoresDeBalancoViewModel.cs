/*
 * Holds a date-range and company filter for balance-sheet indicators and the indicator values last
 * loaded from the server. The filter is restored from a JSON user preference at construction, with
 * missing parts filled by defaults, and a snapshot of it is kept. Editing a date or the company
 * selection shows the filter buttons. AplicaFiltro validates, hides the buttons, takes a new
 * snapshot, stores the filter as a preference and reloads the indicators through a REST post.
 * CancelaFiltro returns the filter to the last snapshot and refreshes all bindings.
 */
using DataTransfer.DTO;
using Facilities.classes;
using Facilities.Caches;
using GRBase.Interfaces;
using GRBase.viewModel;
using Infra.TypeExtension;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Rest;

namespace ValbeRex.ViewModels
{
    public class IndicadoresDeBalancoViewModel : VmBase
    {
        private readonly IViewServices view;

        /// <summary>
        /// Holds "Visible" while the filter has unapplied edits and "Collapsed" after applying or
        /// cancelling.
        /// </summary>
        private string visibilidadeBotoesDoFiltro = "Collapsed";

        private FiltroDosIndicadoresDeBalancoDTO filtro;
        /// <summary>
        /// Snapshot of the last applied or initially loaded filter; CancelaFiltro restores from it.
        /// </summary>
        private FiltroDosIndicadoresDeBalancoDTO cloneDoFiltro;

        private IndicadoresDeBalancoDTO indicadores;

        public string VisibilidadeBotoesDoFiltro
        {
            get { return visibilidadeBotoesDoFiltro; }
            set
            {
                if (visibilidadeBotoesDoFiltro == value)
                    return;

                visibilidadeBotoesDoFiltro = value;
                NotifyPropertyChanged(ea.VisibilidadeBotoesDoFiltro);
            }
        }

        /// <summary>
        /// The agricultural-year controls are shown only when the system parameter marks the
        /// agricultural vertical.
        /// </summary>
        public string VisibilidadeDoAnoAgricola { get { return Cache.ParametroDeSistemaCache.IsVerticalAgricola ? "Visible" : "Collapsed"; } }

        public string DataInicial
        {
            // DateTime.MinValue stands for no date and is shown as an empty string.
            get { return filtro.Periodo.DataInicial != DateTime.MinValue ? filtro.Periodo.DataInicial.ToString("dd/MM/yyyy") : string.Empty; }
            set
            {
                if (DataInicial == value)
                    return;

                // Only this field's errors are recomputed here; an "earlier than start" error on
                // DataFinal stays until DataFinal changes or the filter is applied.
                filtro.Periodo.DataInicial = value.FormatAndParse();
                VisibilidadeBotoesDoFiltro = "Visible";

                RemoveErrors("DataInicial");
                validaDataInicial();

                NotifyPropertyChanged(ea.DataInicial);
            }
        }

        public string DataFinal
        {
            get { return filtro.Periodo.DataFinal != DateTime.MinValue ? filtro.Periodo.DataFinal.ToString("dd/MM/yyyy") : string.Empty; }
            set
            {
                if (DataFinal == value)
                    return;

                filtro.Periodo.DataFinal = value.FormatAndParse();
                VisibilidadeBotoesDoFiltro = "Visible";

                RemoveErrors("DataFinal");
                validaDataFinal();

                NotifyPropertyChanged(ea.DataFinal);
            }
        }

        public IEnumerable<int> IdsEmpresasSelecionadas
        {
            get { return filtro.IdsEmpresas; }
            set
            {
                // object.Equals compares the sequences themselves, so a new sequence holding the
                // same ids still counts as a change.
                if (Equals(IdsEmpresasSelecionadas, value))
                    return;

                filtro.IdsEmpresas = value;
                // An empty selection and a selection of every company both mean any company; with
                // three companies, picking all three gives true and picking two gives false.
                filtro.IsIncluirQualquerEmpresa = !filtro.IdsEmpresas.Any() || filtro.IdsEmpresas.Count() == Empresas.Count;
                VisibilidadeBotoesDoFiltro = "Visible";

                NotifyPropertyChanged(ea.IdsEmpresasSelecionadas);
            }
        }

        public string NomesDasEmpresasSelecionadas
        {
            get { return filtro.NomesDasEmpresas; }
            set
            {
                if (NomesDasEmpresasSelecionadas == value)
                    return;

                filtro.NomesDasEmpresas = value;

                NotifyPropertyChanged(ea.NomesDasEmpresasSelecionadas);
            }
        }

        /// <summary>
        /// Indicator values come from the DTO returned by the last carregaIndicadores call.
        /// </summary>
        public decimal Ebitda { get { return indicadores.Ebitda; } }
        public decimal Receitas { get { return indicadores.Receitas; } }
        public decimal PercEbitdaSobreReceitas { get { return indicadores.PercEbitdaSobreReceitas; } }
        public decimal AtivoCirculante { get { return indicadores.AtivoCirculante; } }
        public decimal PassivoTotal { get { return indicadores.PassivoTotal; } }
        public decimal DividaLiquida { get { return indicadores.DividaLiquida; } }
        public decimal AlavancagemOperacional { get { return indicadores.AlavancagemOperacional; } }
        public decimal PassivoCirculante { get { return indicadores.PassivoCirculante; } }
        public decimal Liquidez { get { return indicadores.Liquidez; } }
        public decimal ServicoDaDivida { get { return indicadores.ServicoDaDivida; } }
        public decimal IndiceDeCoberturaDoServicoDaDivida { get { return indicadores.IndiceDeCoberturaDoServicoDaDivida; } }

        /// <summary>
        /// Builds a new list sorted by name on every read.
        /// </summary>
        public List<EmpresaDTO> Empresas { get { return Cache.EmpresaCache.Empresas.OrderBy(e => e.Nome).ToList(); } }

        /// <summary>
        /// Sets neither the view nor the filter; only the other constructor prepares the filter.
        /// </summary>
        public IndicadoresDeBalancoViewModel()
        {
        }

        public IndicadoresDeBalancoViewModel(IViewServices view)
        {
            this.view = view;

            inicializaFiltro();
        }

        /// <summary>
        /// carregaIndicadores catches its own errors, so the default cursor is restored after a
        /// failed load too.
        /// </summary>
        public void Atualiza()
        {
            view.ShowWaitCursor();
            carregaIndicadores();
            view.ShowDefaultCursor();
        }

        public void AplicaFiltro()
        {
            try
            {
                // validaFiltro clears all errors first, so only the current date problems decide
                // whether to go on.
                validaFiltro();
                if (HasErrors)
                    return;

                VisibilidadeBotoesDoFiltro = "Collapsed";

                // The snapshot is taken only after validation passes, so cancelling returns to the
                // last valid applied filter.
                cloneDoFiltro = filtro.Clona();

                // The preference is saved before the load, so it is kept even if the indicator
                // request fails.
                Login.SetPreferencia("FiltroDosIndicadoresDeBalanco", JsonConvert.SerializeObject(filtro));

                Atualiza();
            }
            catch (Exception ex)
            {
                view.ShowError(ex);
            }
        }

        public void CancelaFiltro()
        {
            try
            {
                VisibilidadeBotoesDoFiltro = "Collapsed";

                // The snapshot and the live filter are passed to Copia, and NotifyAll then
                // refreshes every binding, including the two dates.
                FiltroDosIndicadoresDeBalancoDTO.Copia(cloneDoFiltro, filtro);
                NotifyAll();
            }
            catch (Exception ex)
            {
                view.ShowError(ex);
            }
        }

        private void inicializaFiltro()
        {
            // Null is returned when no preference has been stored, and the defaults are used then.
            string filtroSerializado = Login.GetPreferencia("FiltroDosIndicadoresDeBalanco", null);
            if (filtroSerializado == null)
            {
                // Default: any company, and a period running from seven days before today to
                // today.
                filtro = new FiltroDosIndicadoresDeBalancoDTO
                {
                    IdsEmpresas = new List<int>(),
                    IdsFornecedores = new List<int>(),
                    IsIncluirQualquerEmpresa = true,
                    NomesDasEmpresas = "(QUALQUER)",
                    Periodo = new BasicPeriodoDTO(DateTime.Today.AddDays(-7), DateTime.Today)
                };
            }
            else
            {
                // Stored JSON may lack parts, so each null is replaced with the same defaults. The
                // any-company flag is recomputed against the current company list.
                filtro = JsonConvert.DeserializeObject<FiltroDosIndicadoresDeBalancoDTO>(filtroSerializado);
                filtro.IdsEmpresas = filtro.IdsEmpresas ?? new List<int>();
                filtro.IdsFornecedores = filtro.IdsFornecedores ?? new List<int>();
                filtro.IsIncluirQualquerEmpresa = !filtro.IdsEmpresas.Any() || filtro.IdsEmpresas.Count() == Empresas.Count;
                filtro.NomesDasEmpresas = filtro.NomesDasEmpresas ?? "(QUALQUER)";
                filtro.Periodo = filtro.Periodo ?? new BasicPeriodoDTO(DateTime.Today.AddDays(-7), DateTime.Today);
            }

            // The initial snapshot lets a cancel before any apply go back to the loaded state.
            cloneDoFiltro = filtro.Clona();
        }

        private void carregaIndicadores()
        {
            try
            {
                // Posts the whole filter; on failure the error is shown and the previous indicator
                // values stay in place.
                indicadores = RestClient.Post<IndicadoresDeBalancoDTO>("ContabilidadeGerencialAPI/IndicadoresDeBalanco/Consulta", filtro);
                NotifyAll();
            }
            catch (Exception ex)
            {
                view.ShowError(ex);
            }
        }

        private void validaFiltro()
        {
            // Clearing first drops stale messages left from earlier edits before both dates are
            // checked again.
            errors.Clear();

            validaDataInicial();
            validaDataFinal();
        }

        private void validaDataInicial()
        {
            // A date counts as set only when it is above MinValue; dates more than 40 years before
            // today are rejected.
            var dataInformada = filtro.Periodo.DataInicial > DateTime.MinValue;
            var dataMaisAntiga = DateTime.Today.AddYears(-40);

            if (!dataInformada)
            {
                AddError("DataInicial", "Data não informada");
                RaiseErrorsChanged("DataInicial");
                return;
            }

            if (filtro.Periodo.DataInicial < dataMaisAntiga)
            {
                AddError("DataInicial", string.Format("Data anterior a {0:dd/MM/yyyy}", dataMaisAntiga));
                RaiseErrorsChanged("DataInicial");
            }
        }

        private void validaDataFinal()
        {
            var dataInformada = filtro.Periodo.DataFinal > DateTime.MinValue;
            var dataMaisAntiga = DateTime.Today.AddYears(-40);

            if (!dataInformada)
            {
                AddError("DataFinal", "Data não informada");
                RaiseErrorsChanged("DataFinal");
                return;
            }

            if (filtro.Periodo.DataFinal < dataMaisAntiga)
            {
                AddError("DataFinal", string.Format("Data anterior a {0:dd/MM/yyyy}", dataMaisAntiga));
                RaiseErrorsChanged("DataFinal");
                return;
            }

            // Order is checked last, only once the end date is set and within range; equal start
            // and end dates pass.
            if (filtro.Periodo.DataFinal < filtro.Periodo.DataInicial)
            {
                AddError("DataFinal", "Data anterior à inicial");
                RaiseErrorsChanged("DataFinal");
            }
        }
    }
}
