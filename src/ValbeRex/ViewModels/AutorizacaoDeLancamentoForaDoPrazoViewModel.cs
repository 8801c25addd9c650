/*
 * Edits an authorization for posting outside the deadline, held in a DTO that setters write into
 * directly, so every edit lands on the object passed to the constructor even if saving later
 * fails. The user id, the four reference and validity dates (shown as dd/MM/yyyy text) and the
 * reason each raise a change notification only when the value really differs. Salva runs valida,
 * which gathers every problem into one exception, then sends the DTO to the web service and copies
 * the returned id, timestamp and uid back into it before closing the view with true. Any failure,
 * validation included, is shown by the view and leaves it open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using DataTransfer.DTO;
using Facilities.classes;
using Facilities.Caches;
using GRBase.viewModel;
using GRBase.generico;
using Infra.TypeExtension;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
	public class AutorizacaoDeLancamentoForaDoPrazoViewModel : VmBase
	{
		private readonly IView view;
		private readonly AutorizacaoDeLancamentoForaDoPrazoDTO autorizacao;

		/// <summary>
		/// Rebuilt on every read: active users from the local cache, sorted by name, as a new list
		/// each time.
		/// </summary>
		public List<UsuarioDTO> Usuarios => CacheLocal.Usuarios.Where(u => u.Ativo).OrderBy(u => u.Nome).ToList();

		public int IdUsuario {
			get {
				return this.autorizacao.IdUsuario;
			}
			set {
				if (this.IdUsuario != value) {
					this.autorizacao.IdUsuario = value;
					this.Notify("IdUsuario");
				}
			}
		}
		/// <summary>
		/// DateTime.MinValue means "not informed" and is shown as an empty string. The setter
		/// compares formatted text, so retyping the same date raises no notification. Parsing is
		/// left to FormatAndParse.
		/// </summary>
		public string DataDeReferenciaInicial {
			get {
				return ((this.autorizacao.PeriodoDeReferencia.DataInicial == DateTime.MinValue) ? string.Empty : this.autorizacao.PeriodoDeReferencia.DataInicial.ToString("dd/MM/yyyy"));
			}
			set {
				if (!string.Equals(this.DataDeReferenciaInicial, value, StringComparison.Ordinal)) {
					this.autorizacao.PeriodoDeReferencia.DataInicial = value.FormatAndParse();
					this.Notify("DataDeReferenciaInicial");
				}
			}
		}
		public string DataDeReferenciaFinal {
			get {
				return ((this.autorizacao.PeriodoDeReferencia.DataFinal == DateTime.MinValue) ? string.Empty : this.autorizacao.PeriodoDeReferencia.DataFinal.ToString("dd/MM/yyyy"));
			}
			set {
				if (!string.Equals(this.DataDeReferenciaFinal, value, StringComparison.Ordinal)) {
					this.autorizacao.PeriodoDeReferencia.DataFinal = value.FormatAndParse();
					this.Notify("DataDeReferenciaFinal");
				}
			}
		}
		public string DataDeVigenciaInicial {
			get {
				return ((this.autorizacao.PeriodoDeVigencia.DataInicial == DateTime.MinValue) ? string.Empty : this.autorizacao.PeriodoDeVigencia.DataInicial.ToString("dd/MM/yyyy"));
			}
			set {
				if (!string.Equals(this.DataDeVigenciaInicial, value, StringComparison.Ordinal)) {
					this.autorizacao.PeriodoDeVigencia.DataInicial = value.FormatAndParse();
					this.Notify("DataDeVigenciaInicial");
				}
			}
		}
		public string DataDeVigenciaFinal {
			get {
				return ((this.autorizacao.PeriodoDeVigencia.DataFinal == DateTime.MinValue) ? string.Empty : this.autorizacao.PeriodoDeVigencia.DataFinal.ToString("dd/MM/yyyy"));
			}
			set {
				if (!string.Equals(this.DataDeVigenciaFinal, value, StringComparison.Ordinal)) {
					this.autorizacao.PeriodoDeVigencia.DataFinal = value.FormatAndParse();
					this.Notify("DataDeVigenciaFinal");
				}
			}
		}
		public string Motivo {
			get {
				return this.autorizacao.Motivo;
			}
			set {
				if (!string.Equals(this.Motivo, value, StringComparison.Ordinal)) {
					this.autorizacao.Motivo = value;
					this.Notify("Motivo");
				}
			}
		}

		/// <summary>
		/// Fixed at construction; nothing in this class changes it afterwards.
		/// </summary>
		public bool IsModoConsulta { get; }

		public AutorizacaoDeLancamentoForaDoPrazoViewModel(IView view, AutorizacaoDeLancamentoForaDoPrazoDTO autorizacao, bool isModoConsulta)
		{
			this.view = view;
			this.autorizacao = autorizacao;
			this.IsModoConsulta = isModoConsulta;
		}

		/// <summary>
		/// The wait cursor is shown before validation, so a validation error is reported through
		/// the same catch as a service error.
		/// </summary>
		public void Salva()
		{
			try {
				view.showWaitCursor();
				this.valida();
				IdentificadorDTO identificador = ContabilidadeGerencial2.AutorizaLancamentoForaDoPrazo(Login.SessionId, this.autorizacao);
				this.autorizacao.Id = identificador.Id;
				this.autorizacao.TimeStamp = identificador.TimeStamp;
				this.autorizacao.Uid = identificador.Uid;
				// The cursor is restored before Fecha so it is normal when the view closes. The
				// finally block covers the error path and repeats it harmlessly on success.
				view.showDefaultCursor();
				view.Fecha(true);
			} catch (Exception exception) {
				view.showMessage(exception);
			} finally {
				view.showDefaultCursor();
			}
		}

		/// <summary>
		/// Checks every rule before throwing, so the user sees all missing or invalid fields at
		/// once rather than only the first.
		/// </summary>
		private void valida()
		{
			StringBuilder msg = new StringBuilder();

			if (this.autorizacao.IdUsuario == 0) {
				msg.AppendLine("Usuário autorizado não informado!");
			}
			bool dataInicialDePeriodoDeReferenciaNaoEhMinDateTime = this.autorizacao.PeriodoDeReferencia.DataInicial > DateTime.MinValue;
			if (!dataInicialDePeriodoDeReferenciaNaoEhMinDateTime) {
				msg.AppendLine("Data inicial do período de referência não informada!");
			}
			// The lower bound is relative to today. A start date exactly 40 years ago passes, but
			// one day earlier fails.
			DateTime quarentaAnosAtras = DateTime.Today.AddYears(-40);
			bool dataInicialDePeriodoDeReferenciaDentroDoLimite = this.autorizacao.PeriodoDeReferencia.DataInicial >= quarentaAnosAtras;
			// The range check applies only to an informed date, so an empty start date yields one
			// message, not two.
			if (dataInicialDePeriodoDeReferenciaNaoEhMinDateTime && !dataInicialDePeriodoDeReferenciaDentroDoLimite) {
				msg.AppendLine("Data inicial do período de referência abaixo do limite de 40 anos!");
			}
			bool dataFinalDePeriodoDeReferenciaNaoEhMinDateTime = this.autorizacao.PeriodoDeReferencia.DataFinal > DateTime.MinValue;
			if (!dataFinalDePeriodoDeReferenciaNaoEhMinDateTime) {
				msg.AppendLine("Data final do período de referência não informada!");
			}
			DateTime umAnoAPartirDeHoje = DateTime.Today.AddYears(1);
			bool dataFinalDePeriodoDeReferenciaDentroDoLimite = this.autorizacao.PeriodoDeReferencia.DataFinal <= umAnoAPartirDeHoje;
			if (dataFinalDePeriodoDeReferenciaNaoEhMinDateTime && !dataFinalDePeriodoDeReferenciaDentroDoLimite) {
				msg.AppendLine("Data final do período de referência acima do limite de 1 ano!");
			}
			// Order is checked only when both dates are informed and in range. This avoids a third
			// message about dates already reported.
			if (dataInicialDePeriodoDeReferenciaNaoEhMinDateTime && dataFinalDePeriodoDeReferenciaNaoEhMinDateTime &&
				dataInicialDePeriodoDeReferenciaDentroDoLimite && dataFinalDePeriodoDeReferenciaDentroDoLimite &&
				this.autorizacao.PeriodoDeReferencia.DataInicial > this.autorizacao.PeriodoDeReferencia.DataFinal) {
				msg.AppendLine("Período de referência incorreto!");
			}

			// Only the validity end date is required. An empty start date stays MinValue, is never
			// greater than the end, and passes the order check.
			bool dataFinalDePeriodoDeVigenciaNaoEhMinDateTime = this.autorizacao.PeriodoDeVigencia.DataFinal > DateTime.MinValue;
			if (!dataFinalDePeriodoDeVigenciaNaoEhMinDateTime) {
				msg.AppendLine("Data final do período de vigência não informada!");
			}
			DateTime umAnoAPartirDeHoje2 = DateTime.Today.AddYears(1);
			bool dataFinalDePeriodoDeVigenciaDentroDoLimite = this.autorizacao.PeriodoDeVigencia.DataFinal <= umAnoAPartirDeHoje2;
			if (dataFinalDePeriodoDeVigenciaNaoEhMinDateTime && !dataFinalDePeriodoDeVigenciaDentroDoLimite) {
				msg.AppendLine("Data final do período de vigência acima do limite de 1 ano!");
			}
			if (dataFinalDePeriodoDeVigenciaNaoEhMinDateTime &&
				dataFinalDePeriodoDeVigenciaDentroDoLimite &&
				this.autorizacao.PeriodoDeVigencia.DataInicial > this.autorizacao.PeriodoDeVigencia.DataFinal) {
				msg.AppendLine("Período de vigência incorreto!");
			}

			// IsNullOrEmpty lets a reason made only of spaces through.
			if (string.IsNullOrEmpty(this.autorizacao.Motivo)) {
				msg.AppendLine("Motivo não informado!");
			}

			// The messages are joined by line breaks into a plain Exception, which Salva's catch
			// passes to the view.
			if (msg.Length > 0) {
				throw new Exception(msg.ToString());
			}
		}
	}
}
