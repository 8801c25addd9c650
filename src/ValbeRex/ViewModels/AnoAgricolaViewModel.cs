/*
 * Edits one year record in a dialog, with property setters writing straight into the wrapped
 * AnoAgricolaDTO. Each year change also rebuilds the record's start and end dates and its
 * AnoFormatado label, using the FORMATO_ANO system parameter. Salva runs valida, sends the DTO to
 * ContabilidadeGerencial.SalvaAnoAgricola, copies the returned Id and TimeStamp back, and closes
 * the view with true. Any exception is shown by the view, and the cursor is reset in the finally
 * block.
 */
using System;
using System.Text;
using GRBase.generico;
using GRBase.viewModel;
using DataTransfer.DTO;
using WebserviceClients.Services;
using Facilities.Caches;

namespace ValbeRex.ViewModels
{
    public class AnoAgricolaViewModel : VmBase
    {
        private readonly IView view;
        private readonly AnoAgricolaDTO anoAgricola;

        public Boolean Ativo { get => this.anoAgricola.Ativo; set { if (Ativo == value) return; this.anoAgricola.Ativo = value; NotifyOfPropertyChange(() => this.Ativo); } }
        /// <summary>
        /// Sets DataInicial to 1 January of the new year. In single-year format it also sets
        /// DataFinal to 31 December of the same year, so 2023 gives 2023-01-01 to 2023-12-31.
        /// DateTime accepts only years 1 to 9999, so 0 throws here after AnoInicial is already
        /// stored.
        /// </summary>
        public Int32 AnoInicial { get => this.anoAgricola.AnoInicial; set { if (this.AnoInicial == value) return; this.anoAgricola.AnoInicial = value; this.anoAgricola.DataInicial = new DateTime(this.anoAgricola.AnoInicial, 1, 1);
                if (!this.IsAnoFinalVisivel)
                    this.anoAgricola.DataFinal = new DateTime(this.anoAgricola.AnoInicial, 12, 31);

                this.anoAgricola.AnoFormatado = this.atribuiAnoFormatado();
                NotifyOfPropertyChange(() => this.AnoInicial); } }
        /// <summary>
        /// DataFinal always becomes 31 December of AnoFinal, so the range AnoInicial 2023 and
        /// AnoFinal 2024 ends on 2024-12-31.
        /// </summary>
        public Int32 AnoFinal { get => this.anoAgricola.AnoFinal; set { if (this.AnoFinal == value) return; this.anoAgricola.AnoFinal = value; this.anoAgricola.DataFinal = new DateTime(this.anoAgricola.AnoFinal, 12, 31);
                this.anoAgricola.AnoFormatado = this.atribuiAnoFormatado();
                NotifyOfPropertyChange(() => this.AnoFinal); } }
        public Boolean IsModoConsulta { get; }

        /// <summary>
        /// This is true only for the exact parameter value "aaaa/aaaa", and it is read from the
        /// parameter cache on every access.
        /// </summary>
        public Boolean IsAnoFinalVisivel => this.FormatoDoAno == "aaaa/aaaa";
        public String FormatoDoAno => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametro("FORMATO_ANO");

        public AnoAgricolaViewModel(IView view, AnoAgricolaDTO anoAgricola, Boolean isModoConsulta)
        {
            this.view = view;
            this.anoAgricola = anoAgricola;

            this.IsModoConsulta = isModoConsulta;
        }

        public void Salva()
        {
            try
            {
                view.showWaitCursor();

                this.valida();

                var timeStamp = ContabilidadeGerencial.SalvaAnoAgricola(Facilities.classes.Login.SessionId, anoAgricola);

                this.anoAgricola.Id = timeStamp.Id;
                this.anoAgricola.TimeStamp = timeStamp.TimeStamp;

                this.view.Fecha(true);
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        /// <summary>
        /// With the parameter "aaaa" the label is AnoInicial alone, for example "2023". Any other
        /// value gives "AnoInicial/AnoFinal", for example "2023/2024".
        /// </summary>
        private String atribuiAnoFormatado()
        {
            if (this.FormatoDoAno == "aaaa")
                return this.anoAgricola.AnoInicial.ToString("####");
            else
                return this.anoAgricola.AnoFormatado = $"{this.anoAgricola.AnoInicial}/{this.anoAgricola.AnoFinal}";
        }

        /// <summary>
        /// Collects every failed rule before throwing a single Exception with one message per line.
        /// Salva catches and shows it, so the save call is skipped. AnoInicial 0 produces both the
        /// missing-year and the four-digit messages.
        /// </summary>
        private void valida()
        {
            var mensagemErro = new StringBuilder();

            if (this.AnoInicial == 0)
                mensagemErro.AppendLine("Ano não informado!");

            if (this.AnoInicial < 1000 || this.AnoInicial > 9999)
                mensagemErro.AppendLine("O ano deve possuir 4 dígitos!");

            if (this.FormatoDoAno == "aaaa/aaaa" && this.AnoFinal == 0)
                mensagemErro.AppendLine("Ano final não informado!");

            if (this.FormatoDoAno == "aaaa/aaaa")
            {
                if (this.AnoFinal < 1000 || this.AnoFinal > 9999)
                    mensagemErro.AppendLine("O ano final deve possuir 4 dígitos!");
            }

            if (mensagemErro.Length > 0)
                throw new Exception(mensagemErro.ToString());
        }
    }
}
