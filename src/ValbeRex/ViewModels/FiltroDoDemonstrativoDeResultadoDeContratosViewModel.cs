/*
 * Backs a filter dialog for the contracts result statement. The contracts to choose from come in
 * as proxies, and each proxy keeps its own IsChecked flag. The DTO stores the period as two
 * "yyyyMM" strings, which the view model shows as DateTime values on day 1. Aceita gathers the IDs
 * of the checked contracts, checks the period and the selection, saves grade, order and the
 * period's first and last day as preferences, and closes the view with true. Any error is shown by
 * the view instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using Infra.Type;
using Infra.TypeExtension;
using DataTransfer.Proxy;

namespace ValbeRex.ViewModels
{
    public class FiltroDoDemonstrativoDeResultadoDeContratosViewModel : INotifyPropertyChanged
    {
        private readonly IView view;
        private readonly FiltroDoDemonstrativoDeResultadoDeContratosDTO filtro;
        /// <summary>
        /// Wraps the caller's proxies for binding. Selection is read back from each proxy's
        /// IsChecked flag, not from a separate list.
        /// </summary>
        private readonly ExtendedBindingList<ContratoDeServicosProxy> contratos;

        public FiltroDoDemonstrativoDeResultadoDeContratosViewModel(IView view, List<ContratoDeServicosProxy> contratos, FiltroDoDemonstrativoDeResultadoDeContratosDTO filtro)
        {
            this.view = view;
            this.filtro = filtro;

            this.contratos = new ExtendedBindingList<ContratoDeServicosProxy>(contratos);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string[] Ordens => new[]
        {
            "Classificação",
            "Valor",
            "Alfabética"
        };

        public string[] Graus => new[]
        {
            "Sintético",
            "Analítico",
            "Analítico sem hierarquia"
        };

        public ExtendedBindingList<ContratoDeServicosProxy> Contratos => this.contratos;
        
        /// <summary>
        /// The getter parses MesInicial at fixed offsets: characters 0 to 3 are the year and 4 to 5
        /// the month, and the day is always 1. For example "202403" gives 1 March 2024. A string
        /// shorter than six characters, or one that is not numeric, throws here.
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
                // Only the year and month are stored. Setting 15 March 2024 writes "202403", and
                // the getter then returns 1 March 2024.
                if (DateTime.Equals(this.DataInicial, value))
                    return;

                string mes = value.Month.ToString("00");
                // The "0000" and "00" formats pad with zeros, so the string always keeps the fixed
                // offsets that the getter relies on.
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

        public string Grau {
            get => this.filtro.Grau;
            set
            {
                if (string.Equals(this.Grau, value, StringComparison.Ordinal))
                    return;

                this.filtro.Grau = value;

                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(Grau)));
            }
        }

        public string Ordem
        {
            get => this.filtro.Ordem;
            set
            {
                if (string.Equals(this.Ordem, value, StringComparison.Ordinal))
                    return;

                this.filtro.Ordem = value;

                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(Ordem)));
            }
        }

        public void Aceita()
        {
            try
            {
                // Must run before valida, which checks filtro.IdsContratos.
                this.filtro.IdsContratos = this.contratos.Where(c => c.IsChecked).Select(c => c.Id).ToList();

                this.valida();

                // Saved as a date range: the start is day 1 of the first month and the end comes
                // from MyDate.UltimoDiaDoMes. Note that this call takes the month before the year.
                MyMonthAndYear mesEAnoInicial = new MyMonthAndYear(filtro.MesInicial);
                MyMonthAndYear mesEAnoFinal = new MyMonthAndYear(filtro.MesFinal);
                DateTime dataInicial = new DateTime(mesEAnoInicial.Year, mesEAnoInicial.Month, 1);
                DateTime dataFinal = MyDate.UltimoDiaDoMes(mesEAnoFinal.Month, mesEAnoFinal.Year);

                Login.SetPreferencia("DemonstrativoDeResultadoDeContratosGrau", this.filtro.Grau);
                Login.SetPreferencia("DemonstrativoDeResultadoDeContratosOrdem", this.filtro.Ordem);
                Login.SetPreferencia("DemonstrativoDeResultadoDeContratosDataInicial", dataInicial);
                Login.SetPreferencia("DemonstrativoDeResultadoDeContratosDataFinal", dataFinal);

                this.view.Fecha(true);
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
        }

        public void ComutaSelecaoDeContrato(int indice)
        {
            try
            {
                this.Contratos[indice].IsChecked = !this.Contratos[indice].IsChecked;
            }
            catch { }
        }

        /// <summary>
        /// Works like select all and clear all. If any contract is checked, every contract is
        /// cleared; otherwise every contract is checked. For example, 1 of 5 checked leaves all 5
        /// unchecked.
        /// </summary>
        public void ComutaSelecaoDeContratos()
        {
            bool exists = this.contratos.Where(c => c.IsChecked).Any();

            foreach (var contrato in this.contratos)
            {
                contrato.IsChecked = !exists;
            }

            // Tells the bound grid to redraw every row after the bulk change.
            this.Contratos.ResetBindings();
        }

        private void valida()
        {
            StringBuilder erros = new StringBuilder();

            // The start month must not come after the end month, and the span must not exceed what
            // MyDate.DiferencaEmMeses counts as 12 months. Both messages can appear together.
            if (DateTime.Compare(this.DataInicial, this.DataFinal) > 0)
            {
                erros.AppendLine("Mês inicial superior ao mês final!");
            }

            if (MyDate.DiferencaEmMeses(this.DataInicial, this.DataFinal) > 12)
            {
                erros.AppendLine("Intervalo superior a 12 meses!");
            }

            // An empty contract selection is rejected, and the message joins any period errors
            // above.
            if (!this.filtro.IdsContratos.Any())
            {
                erros.AppendLine("Nenhum contrato selecionado!");
            }

            if (erros.Length > 0)
                throw new Exception(erros.ToString());
        }

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            this.PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
