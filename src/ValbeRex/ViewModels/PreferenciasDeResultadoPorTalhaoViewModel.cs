/*
 * Edits result-per-plot preferences held in a DTO, writing each change straight into it and
 * notifying only when the value differs. Five text settings are picked from fixed option lists,
 * the currency comes from the active-currency cache, and a flag controls accounts without
 * movement. Aplica does no validation and makes no service call. Since edits are already in the
 * DTO, it only closes the view with true and shows any exception raised while closing.
 */
using System;
using System.Linq;
using DataTransfer.DTO;
using Facilities.Caches;
using GRBase.generico;
using GRBase.viewModel;

namespace ValbeRex.ViewModels
{
	public class PreferenciasDeResultadoPorTalhaoViewModel : VmBase
	{
		private readonly IView view;
		private readonly PreferenciasDeResultadoPorTalhaoDTO preferencias;

		/// <summary>
		/// Ordinal comparison means a value differing only in case or accents counts as a change
		/// and is stored.
		/// </summary>
		public string CriterioDeApuracao {
			get {
				return this.preferencias.CriterioDeApuracao;
			}
			set {
				if (!string.Equals(this.CriterioDeApuracao, value, StringComparison.Ordinal)) {
					this.preferencias.CriterioDeApuracao = value;
					this.Notify("CriterioDeApuracao");
				}
			}
		}
		public string Hierarquia {
			get {
				return this.preferencias.Hierarquia;
			}
			set {
				if (!string.Equals(this.Hierarquia, value, StringComparison.Ordinal)) {
					this.preferencias.Hierarquia = value;
					this.Notify("Hierarquia");
				}
			}
		}
		public string Ordem {
			get {
				return this.preferencias.Ordem;
			}
			set {
				if (!string.Equals(this.Ordem, value, StringComparison.Ordinal)) {
					this.preferencias.Ordem = value;
					this.Notify("Ordem");
				}
			}
		}
		public string CriterioDeCalculoDaProducao {
			get {
				return this.preferencias.CriterioDeCalculoDaProducao;
			}
			set {
				if (!string.Equals(this.CriterioDeCalculoDaProducao, value, StringComparison.Ordinal)) {
					this.preferencias.CriterioDeCalculoDaProducao = value;
					this.Notify("CriterioDeCalculoDaProducao");
				}
			}
		}
		public string Metrica {
			get {
				return this.preferencias.Metrica;
			}
			set {
				if (!string.Equals(this.Metrica, value, StringComparison.Ordinal)) {
					this.preferencias.Metrica = value;
					this.Notify("Metrica");
				}
			}
		}
		/// <summary>
		/// Holds a currency id. The choices come from Moedas below.
		/// </summary>
		public int IdMoeda {
			get {
				return this.preferencias.IdMoeda;
			}
			set {
				if (this.IdMoeda != value) {
					this.preferencias.IdMoeda = value;
					this.Notify("IdMoeda");
				}
			}
		}
		public bool IncluirContasSemMovimentacao {
			get {
				return this.preferencias.IncluirContasSemMovimentacao;
			}
			set {
				if (this.IncluirContasSemMovimentacao != value) {
					this.preferencias.IncluirContasSemMovimentacao = value;
					this.Notify("IncluirContasSemMovimentacao");
				}
			}
		}

		/// <summary>
		/// The option arrays are built anew on every read, so the lists never change at run time.
		/// </summary>
		public string[] CriteriosDeApuracao { get { return new string[] { "Custos e despesas", "Apenas custos" }; } }
		public string[] OpcoesDeHierarquia { get { return new string[] { "Com hierarquia", "Sem hierarquia" }; } }
		public string[] Ordens { get { return new string[] { "Alfabética", "Valor" }; } }
		public string[] CriteriosDeCalculoDaProducao { get { return new string[] { "Produção estimada", "Produção efetiva" }; } }
		public string[] Metricas { get { return new string[] { "Valor por unidade de área", "Valor por unidade produzida", "Valor total" }; } }
		/// <summary>
		/// A fresh array of active currencies on each read. It reflects the cache at that moment.
		/// </summary>
		public MoedaDTO[] Moedas { get { return Facilities.Caches.Cache.MoedaCache.MoedasAtivas.ToArray(); } }

		public PreferenciasDeResultadoPorTalhaoViewModel(IView view, PreferenciasDeResultadoPorTalhaoDTO preferencias)
		{
			this.view = view;
			this.preferencias = preferencias;
		}

		/// <summary>
		/// The preferences are already applied through the setters, so confirming only needs to
		/// close the view.
		/// </summary>
		public void Aplica()
		{
			try {
				this.view.Fecha(true);
			} catch (Exception exception) {
				this.view.showMessage(exception);
			}
		}
	}
}
