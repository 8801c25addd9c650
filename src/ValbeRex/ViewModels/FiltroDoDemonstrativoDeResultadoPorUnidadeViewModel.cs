/*
 * Filter dialog state for a per-unit result statement, held in a filter DTO that the properties
 * read and write directly, with dates exposed as dd/MM/yyyy strings. Some setters cascade:
 * changing Abrangencia clears IdAnoAgricola, and choosing "Caixa" as Regime forces
 * CriterioDeApuracao. Setters also raise change notifications for the visibility flags that depend
 * on them. Company and business-unit lists are built lazily from caches, and the toggle methods
 * copy their selected ids back into the DTO. AplicaFiltro validates everything first, then passes
 * each field to Login.SetPreferencia under its own key and closes the view with true; any
 * validation failure is shown through the view instead.
 */
using DataTransfer.DTO;
using Domain.selectable;
using static Facilities.Caches.Cache;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using Infra.TypeExtension;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;

namespace ValbeRex.ViewModels
{
    public class FiltroDoDemonstrativoDeResultadoPorUnidadeViewModel : VmBase
    {
        private readonly IView view;
        /// <summary>
        /// The DTO given to the constructor; setters write into this same object, so edits reach
        /// the caller's filter as they are made.
        /// </summary>
        private readonly FiltroDoDemonstrativoDeResultadoPorUnidadeDTO filtro;

        /// <summary>
        /// Null until Empresas is first read, then reused for the life of the view model.
        /// </summary>
        private ExtendedSelectableList empresas;
        private ExtendedSelectableList unidadesDeNegocio;

        public String Vertical { get { return Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametro("VERTICAL"); } }
        /// <summary>
        /// Plain == comparison, so the parameter must match "Agrícola" exactly, accents and case
        /// included.
        /// </summary>
        public Boolean IsAgrangenciaVisivel { get { return Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametro("VERTICAL") == "Agrícola"; } }
        public Boolean IsAnoAgricolaVisivel { get { return filtro.Abrangencia == "Ano agrícola"; } }
        public Boolean IsPeriodoVisivel { get { return filtro.Abrangencia == "Período"; } }

        /// <summary>
        /// Only true for the "Agrícola" vertical under "Competência"; under "Caixa" the field is
        /// hidden and the Regime setter fixes its value.
        /// </summary>
        public Boolean IsCriterioDeApuracaoVisivel { get { return this.Vertical == "Agrícola" && filtro.Regime == "Competência"; } }

        public Boolean IsIncluirPrevisoes 
        { 
            get { return filtro.IsIncluirPrevisoes; } 
            set
            {
                // Returning early on an unchanged value avoids raising a notification for a no-op
                // assignment.
                if (this.IsIncluirPrevisoes == value) return;

                filtro.IsIncluirPrevisoes = value;
                __notify(() => IsIncluirPrevisoes);
            }
        }

        public String Abrangencia
        {
            get { return filtro.Abrangencia; }
            set
            {
                if (String.Equals(this.Abrangencia, value, StringComparison.Ordinal)) return;

                filtro.Abrangencia = value;
                // Goes through the property so its notification also fires; switching to "Período"
                // zeroes the id, which valida only requires under "Ano agrícola".
                if (this.Abrangencia != "Ano agrícola") this.IdAnoAgricola = 0;
                    
                // These flags are computed from Abrangencia and have no setters, so they must be
                // notified by name here.
                notify("IsAnoAgricolaVisivel");
                notify("IsPeriodoVisivel");
                __notify(() => Abrangencia);
            }
        }

        public Int32 IdAnoAgricola
        {
            get { return filtro.IdAnoAgricola; }
            set
            {
                if (this.IdAnoAgricola == value) return;

                filtro.IdAnoAgricola = value;
                __notify(() => IdAnoAgricola);
            }
        }

        public String DataInicial
        {
            // DateTime.MinValue marks an unset date and is shown as an empty string.
            get { return filtro.DataInicial == DateTime.MinValue ? String.Empty : filtro.DataInicial.ToString("dd/MM/yyyy"); }
            set
            {
                // Compares against the formatted text, so input that differs from the stored date
                // only in formatting is still parsed again.
                if (String.Equals(this.DataInicial, value, StringComparison.Ordinal)) return;

                // Whatever FormatAndParse returns is stored as is; valida rejects dates outside
                // the SQL Server datetime range.
                filtro.DataInicial = value.FormatAndParse();
                __notify(() => DataInicial);
            }
        }

        public String DataFinal
        {
            get { return filtro.DataFinal == DateTime.MinValue ? String.Empty : filtro.DataFinal.ToString("dd/MM/yyyy"); }
            set
            {
                if (String.Equals(this.DataFinal, value, StringComparison.Ordinal)) return;

                filtro.DataFinal = value.FormatAndParse();
                __notify(() => DataFinal);
            }
        }

        public String Regime
        {
            get { return filtro.Regime; }
            set
            {
                if (String.Equals(this.Regime, value, StringComparison.Ordinal)) return;

                filtro.Regime = value;
                // Runs before the visibility notification, so the criterion is already forced when
                // the field hides.
                if (this.Regime == "Caixa") this.CriterioDeApuracao = "Custos de Produção";

                notify("IsCriterioDeApuracaoVisivel");
                __notify(() => Regime);
            }
        }

        public String Grau
        {
            get { return filtro.Grau; }
            set
            {
                if (String.Equals(this.Grau, value, StringComparison.Ordinal)) return;

                filtro.Grau = value;
                __notify(() => Grau);
            }
        }

        public String Ordem
        {
            get { return filtro.Ordem; }
            set
            {
                if (String.Equals(this.Ordem, value, StringComparison.Ordinal)) return;

                filtro.Ordem = value;
                __notify(() => Ordem);
            }
        }

        public String CriterioDeApuracao
        {
            get { return filtro.CriterioDeApuracao; }
            set
            {
                if (String.Equals(this.CriterioDeApuracao, value, StringComparison.Ordinal)) return;

                filtro.CriterioDeApuracao = value;
                __notify(() => CriterioDeApuracao);
            }
        }

        public Int32 IdMoeda
        {
            get { return filtro.IdMoeda; }
            set
            {
                if (this.IdMoeda == value) return;

                filtro.IdMoeda = value;
                __notify(() => IdMoeda);
            }
        }

        /// <summary>
        /// A new array on each read; these strings must match the literals compared in the setters
        /// and in valida exactly.
        /// </summary>
        public String[] Abragencias { get { return new String[] { "Período", "Ano agrícola" }; } }

        public String[] Ordens { get { return new String[] { "Classificação", "Valor", "Alfabética" }; } }

        public String[] Graus { get { return new String[] { "Sintético", "Analítico", "Analítico sem hierarquia" }; } }

        public String[] Regimes
        {
            get
            {
                return Constants.Constants.RegimesContabeis.Regimes.ToArray();
            }
        }

        public String[] CriteriosDeApuracao { get { return new String[] { "Custos de Produção", "Custos dos Produtos Vendidos", "Custos de Produção + CPV" }; } }

        public List<AnoAgricolaDTO> AnosAgricolas { get { return AnoAgricolaCache.AnosAgricolas; } }

        public ExtendedSelectableList Empresas
        {
            get
            {
                // Built once; later changes to EmpresaCache are not reflected in the existing
                // list.
                if (empresas != null) return empresas;

                var empresasDataSource = new ExtendedSelectableListFactory();
                // The factory receives the current ids, and ApplySelectedIds then marks those ids
                // as selected.
                empresas = empresasDataSource.Create(EmpresaCache.Empresas, filtro.IdsEmpresas);
                empresas.ApplySelectedIds(filtro.IdsEmpresas);

                return empresas;
            }
        }

        public ExtendedSelectableList UnidadesDeNegocio
        {
            get
            {
                if (unidadesDeNegocio != null) return unidadesDeNegocio;

                var unidadesDataSource = new ExtendedSelectableListFactory();
                unidadesDeNegocio = unidadesDataSource.Create(UnidadeDeNegocioCache.UnidadesFilhas, filtro.IdsUnidadesDeNegocio);
                unidadesDeNegocio.ApplySelectedIds(filtro.IdsUnidadesDeNegocio);

                return unidadesDeNegocio;
            }
        }

        public MoedaDTO[] Moedas { get { return MoedaCache.MoedasAtivas.ToArray(); } }

        public FiltroDoDemonstrativoDeResultadoPorUnidadeViewModel(IView view, FiltroDoDemonstrativoDeResultadoPorUnidadeDTO filtro)
        {
            this.view = view;
            this.filtro = filtro;
        }

        /// <summary>
        /// valida runs before any preference is stored, so a failing filter saves nothing and
        /// leaves the view open with the message.
        /// </summary>
        public void AplicaFiltro()
        {
            try
            {
                valida();

                Login.SetPreferencia("DemonstrativoDeResultadoPorUnidadeAbrangencia", filtro.Abrangencia);
                Login.SetPreferencia("DemonstrativoDeResultadoPorUnidadeIdAnoAgricola", filtro.IdAnoAgricola);
                Login.SetPreferencia("DemonstrativoDeResultadoPorUnidadeDataInicial", filtro.DataInicial);
                Login.SetPreferencia("DemonstrativoDeResultadoPorUnidadeDataFinal", filtro.DataFinal);
                Login.SetPreferencia("DemonstrativoDeResultadoPorUnidadeRegime", filtro.Regime);
                Login.SetPreferencia("DemonstrativoDeResultadoPorUnidadeGrau", filtro.Grau);
                Login.SetPreferencia("DemonstrativoDeResultadoPorUnidadeOrdem", filtro.Ordem);
                Login.SetPreferencia("DemonstrativoDeResultadoPorUnidadeIdsEmpresas", filtro.IdsEmpresas);
                Login.SetPreferencia("DemonstrativoDeResultadoPorUnidadeIdsUnidadesDeNegocio", filtro.IdsUnidadesDeNegocio);
                Login.SetPreferencia("DemonstrativoDeResultadoPorUnidadeCriterioDeApuracao", filtro.CriterioDeApuracao);
                Login.SetPreferencia("DemonstrativoDeResultadoPorUnidadeIncluirPrevisoes", filtro.IsIncluirPrevisoes);
                // Only reached when valida and every SetPreferencia call finish without throwing.
                view.Fecha(true);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void ComutaSelecaoDeEmpresa(int indice)
        {
            try
            {
                // Flips one item, then rebuilds the DTO id list from the whole list's current
                // selection.
                Empresas[indice].Selected = !Empresas[indice].Selected;
                filtro.IdsEmpresas = Empresas.SelectedIds();
            }
            catch { }
        }

        public void ComutaSelecaoDeUnidadeDeNegocio(int indice)
        {
            try
            {
                UnidadesDeNegocio[indice].Selected = !UnidadesDeNegocio[indice].Selected;
                filtro.IdsUnidadesDeNegocio = UnidadesDeNegocio.SelectedIds();
            }
            catch { }
        }

        /// <summary>
        /// Changes the selection of the whole list at once; ResetBindings refreshes bound controls
        /// before the ids are copied back.
        /// </summary>
        public void ComutaSelecaoDeEmpresas()
        {
            Empresas.ComuteSelection();
            Empresas.ResetBindings();
            filtro.IdsEmpresas = Empresas.SelectedIds();
        }

        /// <summary>
        /// Same flow as the company version, applied to the business-unit list.
        /// </summary>
        public void ComutaSelecaoDeUnidadesDeNegocio()
        {
            UnidadesDeNegocio.ComuteSelection();
            filtro.IdsUnidadesDeNegocio = UnidadesDeNegocio.SelectedIds();
        }

        /// <summary>
        /// Gathers every problem into one message and throws a single Exception, so the user sees
        /// all errors together.
        /// </summary>
        private void valida()
        {
            var sb = new StringBuilder();
            // Bounds of SQL Server datetime; an unset DateTime.MinValue lies below them, so it
            // counts as invalid.
            DateTime menorData = SqlDateTime.MinValue.Value;
            DateTime maiorData = SqlDateTime.MaxValue.Value;
            // Dates are only checked under "Período"; e.g. "Período" with no start date gives a
            // DataInicial below menorData, adding "Data inicial inválida!".
            bool validaDataInicial = filtro.Abrangencia == "Ano agrícola" || (filtro.DataInicial >= menorData && filtro.DataInicial <= maiorData);
            if (!validaDataInicial)
                sb.AppendLine("Data inicial inválida!");
            bool validaDataFinal = filtro.Abrangencia == "Ano agrícola" || (filtro.DataFinal >= menorData && filtro.DataFinal <= maiorData);
            if (!validaDataFinal)
                sb.AppendLine("Data final inválida!");
            // Order is compared only when both dates passed the range checks, to avoid a second
            // message for the same bad date.
            if (filtro.Abrangencia == "Período" && validaDataInicial && validaDataFinal && filtro.DataInicial > filtro.DataFinal)
                sb.AppendLine("Data inicial superior a data final final!");

            if (filtro.Abrangencia == "Ano agrícola" && filtro.IdAnoAgricola == 0)
                sb.AppendLine("Ano agrícola não informado!");

            // Assumes the id lists are not null; an empty list adds a message.
            if (!filtro.IdsEmpresas.Any())
                sb.AppendLine("Nenhuma empresa selecionada!");

            if (!filtro.IdsUnidadesDeNegocio.Any())
                sb.AppendLine("Nenhuma unidade de negócio selecionada!");

            // Counts ids, not list items; selecting 61 units adds this message even though the
            // list is not empty.
            if (filtro.IdsUnidadesDeNegocio.Count > 60)
                sb.AppendLine("O número máximo de unidades permitidas (60) foi excedido!");


            // No message means valid, and AplicaFiltro goes on to save preferences.
            if (sb.Length > 0)
                throw new Exception(sb.ToString());
        }
    }
}
