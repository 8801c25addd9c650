/*
 * Backs a filter dialog for the monthly result statement. It combines the company and
 * business-unit selection lists with a month range stored as "yyyyMM" strings, two
 * accounting-regime flags, an optional agricultural year, currency and display options. Each
 * editable property writes through to the FiltroDoDemonstrativoDeResultadoMensalDTO and notifies
 * through OnPropertyChanged, which comes from VmBase. Aceita copies the marked IDs back into the
 * DTO, runs valida, saves grade, order, the period's first and last day and the criterion as
 * preferences, and closes the view with true. Any exception along that path is shown by the view,
 * and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using Domain;
using Domain.selectable;
using static Facilities.Caches.Cache;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using Infra.TypeExtension;

namespace ValbeRex.ViewModels
{
    public class FiltroDoDemonstrativoDeResultadoMensalViewModel : VmBase
    {
        private readonly IView view;
        /// <summary>
        /// The DTO from the caller; every setter and Aceita write into it.
        /// </summary>
        private readonly FiltroDoDemonstrativoDeResultadoMensalDTO filtro;

        public FiltroDoDemonstrativoDeResultadoMensalViewModel(IView view, FiltroDoDemonstrativoDeResultadoMensalDTO filtro)
        {
            this.view = view;
            this.filtro = filtro;

            this.Empresas = new ExtendedSelectableListFactory().Create(EmpresaCache.Empresas, filtro.IdsEmpresas);
            this.UnidadesDeNegocio = new ExtendedSelectableListFactory().Create(UnidadeDeNegocioCache.UnidadesFilhas, filtro.IdsUnidadesDeNegocio);

            // Marks the entries whose IDs are already in the filter, so the lists open with the
            // previous choice.
            this.Empresas.ApplySelectedIds(filtro.IdsEmpresas);
            this.UnidadesDeNegocio.ApplySelectedIds(filtro.IdsUnidadesDeNegocio);
        }

        public string Vertical => ParametroDeSistemaCache.ValorDeParametro("VERTICAL");

        /// <summary>
        /// Plain string ==, so the value must match "Agrícola" exactly.
        /// </summary>
        public bool IsAnoAgricolaVisivel => ParametroDeSistemaCache.ValorDeParametro("VERTICAL") == "Agrícola";

        /// <summary>
        /// Visible only for the agricultural vertical with accrual basis on and cash basis off. For
        /// example, accrual on and cash off shows it; both on hides it.
        /// </summary>
        public bool IsCriterioDeApuracaoVisivel => Vertical == "Agrícola" && this.filtro.IsIncluirRegimeDeCompetencia && !this.filtro.IsIncluirRegimeDeCaixa;

        public string[] Ordens => new[]
        {
            "Classificação",
            "Valor",
            "Alfabética"
        };

        /// <summary>
        /// Each option array is built anew on every read.
        /// </summary>
        public string[] Graus => new[]
        {
            "Sintético",
            "Analítico",
            "Analítico sem hierarquia"
        };

        public string[] CriteriosDeApuracao => new[]
        {
            "Custos de Produção",
            "Custos dos Produtos Vendidos",
            "Custos de Produção + CPV"
        };

        public ExtendedSelectableList Empresas { get; }

        public ExtendedSelectableList UnidadesDeNegocio { get; }

        /// <summary>
        /// Sorted by AnoFormatado in descending order and rebuilt on each read.
        /// </summary>
        public List<AnoAgricolaDTO> AnosAgricolas => AnoAgricolaCache.AnosAgricolas.OrderByDescending(a => a.AnoFormatado).ToList();

        public MoedaDTO[] Moedas => MoedaCache.MoedasAtivas.ToArray();

        /// <summary>
        /// Nullable: null means no agricultural year is chosen. The lifted == treats null and null
        /// as equal, so clearing twice raises only one event.
        /// </summary>
        public int? IdAnoAgricola
        {
            get => this.filtro.IdAnoAgricola;
            set
            {
                if (this.IdAnoAgricola == value)
                    return;

                this.filtro.IdAnoAgricola = value;

                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdAnoAgricola)));
            }
        }

        /// <summary>
        /// Parses MesInicial at fixed offsets, as in DataFinal: "202411" gives 1 November 2024. A
        /// malformed string throws.
        /// </summary>
        public DateTime DataInicial
        {
            get
            {
                int mes = Convert.ToInt32(this.filtro.MesInicial.Substring(4, 2));
                return new DateTime(Convert.ToInt32(this.filtro.MesInicial.Substring(0, 4)), mes, 1);
            }
            set
            {
                // Any day in the incoming value is dropped when written back: setting 20 November
                // 2024 stores "202411".
                if (DateTime.Equals(this.DataInicial, value))
                    return;

                string mes = value.Month.ToString("00");
                // Zero padding keeps the year at four characters and the month at two, matching
                // the getter's offsets.
                string ano = value.Year.ToString("0000");
                this.filtro.MesInicial = $"{ano}{mes}";

                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(DataInicial)));
            }
        }

        public DateTime DataFinal
        {
            get
            {
                int mes = Convert.ToInt32(this.filtro.MesFinal.Substring(4, 2));
                return new DateTime(Convert.ToInt32(this.filtro.MesFinal.Substring(0, 4)), mes, 1);
            }
            set
            {
                if (DateTime.Equals(this.DataFinal, value))
                    return;

                string mes = value.Month.ToString("00");
                string ano = value.Year.ToString("0000");
                this.filtro.MesFinal = $"{ano}{mes}";

                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(DataFinal)));
            }
        }

        /// <summary>
        /// valida requires at least one of this flag and IsIncluirRegimeDeCaixa to be true when the
        /// filter is accepted.
        /// </summary>
        public bool IsIncluirRegimeDeCompetencia
        {
            get => this.filtro.IsIncluirRegimeDeCompetencia;
            set
            {
                if (this.IsIncluirRegimeDeCompetencia == value)
                    return;

                this.filtro.IsIncluirRegimeDeCompetencia = value;

                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsIncluirRegimeDeCompetencia)));
            }
        }

        public bool IsIncluirRegimeDeCaixa
        {
            get => this.filtro.IsIncluirRegimeDeCaixa;
            set
            {
                if (this.IsIncluirRegimeDeCaixa == value)
                    return;

                this.filtro.IsIncluirRegimeDeCaixa = value;

                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsIncluirRegimeDeCaixa)));
            }
        }

        public string Grau {
            get => this.filtro.Grau;
            set
            {
                // Ordinal comparison. Null over null raises no event.
                if (string.Equals(this.Grau, value, StringComparison.Ordinal)) 
                    return;

                this.filtro.Grau = value;

                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(Grau)));
            }
        }

        public string Ordem {
            get => this.filtro.Ordem;
            set
            {
                if (string.Equals(this.Ordem, value, StringComparison.Ordinal))
                    return;

                this.filtro.Ordem = value;

                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(Ordem)));
            }
        }

        public string CriterioDeApuracao
        {
            get => this.filtro.CriterioDeApuracao;
            set
            {
                if (string.Equals(this.CriterioDeApuracao, value, StringComparison.Ordinal))
                    return;

                this.filtro.CriterioDeApuracao = value;

                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(CriterioDeApuracao)));
            }
        }

        public bool IncluirLancamentosSemUnidadeDefinida
        {
            get => this.filtro.IncluirLancamentosSemUnidadeDefinida;
            set
            {
                if (this.IncluirLancamentosSemUnidadeDefinida == value)
                    return;

                this.filtro.IncluirLancamentosSemUnidadeDefinida = value;
                
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(IncluirLancamentosSemUnidadeDefinida)));
            }
        }

        public int IdMoeda
        {
            get => this.filtro.IdMoeda;
            set
            {
                if (this.IdMoeda == value)
                    return;

                this.filtro.IdMoeda = value;

                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdMoeda)));
            }
        }

        /// <summary>
        /// The IDs must be copied before valida reads them, and nothing is saved unless validation
        /// passes.
        /// </summary>
        public void Aceita()
        {
            try
            {
                this.filtro.IdsEmpresas = this.Empresas.SelectedIds();
                this.filtro.IdsUnidadesDeNegocio = this.UnidadesDeNegocio.SelectedIds();

                this.valida();

                // Converts the stored months into a date range. The start is day 1, and the end
                // comes from MyDate.UltimoDiaDoMes, which takes the month before the year.
                MyMonthAndYear mesEAnoInicial = new MyMonthAndYear(filtro.MesInicial);
                MyMonthAndYear mesEAnoFinal = new MyMonthAndYear(filtro.MesFinal);
                DateTime dataInicial = new DateTime(mesEAnoInicial.Year, mesEAnoInicial.Month, 1);
                DateTime dataFinal = MyDate.UltimoDiaDoMes(mesEAnoFinal.Month, mesEAnoFinal.Year);

                Login.SetPreferencia("DemonstrativoDeResultadoMensalGrau", this.filtro.Grau);
                Login.SetPreferencia("DemonstrativoDeResultadoMensalOrdem", this.filtro.Ordem);
                Login.SetPreferencia("DemonstrativoDeResultadoMensalDataInicial", dataInicial);
                Login.SetPreferencia("DemonstrativoDeResultadoMensalDataFinal", dataFinal);
                // Unlike the period, grade and order, the criterion is saved here even when its
                // field is hidden.
                Login.SetPreferencia("DemonstrativoDeResultadoMensalCriterioDeApuracao", this.filtro.CriterioDeApuracao);

                this.view.Fecha(true);
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
        }

        /// <summary>
        /// An index outside the list throws, and the empty catch swallows it, leaving the selection
        /// unchanged.
        /// </summary>
        public void ComutaSelecaoDeEmpresa(int indice)
        {
            try
            {
                this.Empresas[indice].Selected = !this.Empresas[indice].Selected;
            }
            catch { }
        }

        public void ComutaSelecaoDeUnidadeDeNegocio(int indice)
        {
            try
            {
                this.UnidadesDeNegocio[indice].Selected = !this.UnidadesDeNegocio[indice].Selected;
            }
            catch { }
        }

        public void ComutaSelecaoDeEmpresas()
        {
            // The bulk toggle is followed by ResetBindings so that bound controls redraw.
            this.Empresas.ComuteSelection();
            this.Empresas.ResetBindings();
        }

        public void ComutaSelecaoDeUnidadesDeNegocio()
        {
            this.UnidadesDeNegocio.ComuteSelection();
        }

        /// <summary>
        /// Goes through the setter, so the change is notified only if a year was set.
        /// </summary>
        public void LimpaAnoAgricola()
        {
            this.IdAnoAgricola = null;
        }

        /// <summary>
        /// Checks every rule before throwing, then reports them together. For example, a start
        /// after the end with both regimes off gives two message lines. Any period longer than
        /// DiferencaEmMeses's limit of 12 months also fails.
        /// </summary>
        private void valida()
        {
            StringBuilder erros = new StringBuilder();

            if (DateTime.Compare(this.DataInicial, this.DataFinal) > 0)
            {
                erros.AppendLine("Mês inicial superior ao mês final!");
            }

            if (MyDate.DiferencaEmMeses(this.DataInicial, this.DataFinal) > 12)
            {
                erros.AppendLine("Intervalo superior a 12 meses!");
            }

            if (!this.filtro.IdsEmpresas.Any())
            {
                erros.AppendLine("Nenhuma empresa selecionada!");
            }

            // The unit list may be empty only when entries with no unit are included.
            if (!this.filtro.IdsUnidadesDeNegocio.Any() && !this.filtro.IncluirLancamentosSemUnidadeDefinida)
            {
                erros.AppendLine("É necessário escolher pelo menos uma unidade de negócio ou marcar a opção 'Incluir lançamentos sem unidade de negócio definida'!");
            }

            // At least one regime must be chosen: accrual (competência) or cash (caixa).
            if (!this.filtro.IsIncluirRegimeDeCompetencia && !this.filtro.IsIncluirRegimeDeCaixa)
            {
                erros.AppendLine("Marque pelo menos um regime!");
            }

            if (erros.Length > 0)
                throw new Exception(erros.ToString());
        }
    }
}
