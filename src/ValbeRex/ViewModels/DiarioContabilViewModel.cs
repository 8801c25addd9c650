/*
 * Loads an accounting journal for a date range into a bindable list of rows and keeps a single
 * summary row at its end. carregaDetalhes queries the service with the period held in user
 * preferences and the IncluirRateios flag. It resolves each entry's company, business unit, ano
 * agrícola and five-level account chain from local caches, then appends a Total row that sums the
 * same list each time it is read. Search, sort and auto-filter all change that one list in place.
 * Changing IncluirRateios reloads at once, while changing either date only refreshes the period
 * text until Atualiza is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DataTransfer.DTO;
using Domain.selectable;
using Domain.service;
using Facilities.classes;
using Facilities.Caches;
using AlsaRel.Extensions;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
	public class DiarioContabilViewModel : VmBase
	{
		/// <summary>
		/// The one backing list for the grid; after a successful load its last item is the Total
		/// row, which keeps a reference to this same list.
		/// </summary>
		private readonly ExtendedBindingList<Detalhe> detalhes = new ExtendedBindingList<Detalhe>();
		private readonly IDiarioContabilView view;
		/// <summary>
		/// Null until the first load gets past the query; FiltroAtivado checks for null, and Filtra
		/// would fail into its generic handler.
		/// </summary>
		private Facilities.classes.FilterManager<Detalhe> filterManager;
		private string textoParaBusca;
		private bool incluirRateios;

		/// <summary>
		/// Read from the VERTICAL system parameter on every get, so column visibility follows the
		/// cached value without extra notification.
		/// </summary>
		public bool IsAnoAgricolaVisivel => Cache.ParametroDeSistemaCache.ValorDeParametro("VERTICAL") == "Agrícola";

		public bool IsNumeroDoContratoVisivel => Cache.ParametroDeSistemaCache.ValorDeParametro("VERTICAL") == "Serviços";

		public bool IsNomeDoProjetoVisivel => Cache.ParametroDeSistemaCache.ValorDeParametro("VERTICAL") == "Serviços";

		public bool IsNomeDoRepresentanteVisivel => Cache.ParametroDeSistemaCache.ValorDeParametro("VERTICAL") == "Serviços";

		/// <summary>
		/// When false, AlteraLancamento still opens the entry but passes read-only mode.
		/// </summary>
		public bool IsAlteracaoPermitida => Login.PodeAcessar(252);

		public string TextoBusca
		{
			get { return textoParaBusca; }
			set
			{
				// Ordinal comparison means setting the same text again does not re-run the search,
				// e.g. clearing an already empty box.
				if (string.Equals(textoParaBusca, value, StringComparison.Ordinal)) return;

				textoParaBusca = value;

				// The setter calls no notify, so a bound view only sees the filtered list change,
				// not this property.
				Detalhes.Search(TextoBusca, 1);
			}
		}

		public ExtendedBindingList<Detalhe> Detalhes => detalhes;

		public bool IncluirRateios
		{
			get { return incluirRateios; }
			set
			{
				if (incluirRateios == value) return;

				incluirRateios = value;

				// The flag is part of the service query, so the whole list is fetched again rather
				// than filtered locally.
				carregaDetalhes();
			}
		}

		public DateTime DataInicial
		{
			// Stored as a per-user preference and read back on every access; the default is one
			// month before today.
			get { return Login.GetPreferenciaAsDateTime("DiarioContabilDataInicial", DateTime.Today.AddMonths(-1)); }
			set
			{
				if (DateTime.Equals(DataInicial, value)) 
					return;

				Login.SetPreferencia("DiarioContabilDataInicial", value);

				// Only the period text is refreshed; rows stay as loaded until Atualiza runs.
				notify("DescricaoDoPeriodo");
			}
		}
		
		public DateTime DataFinal
		{
			get { return Login.GetPreferenciaAsDateTime("DiarioContabilDataFinal", DateTime.Today); }
			set
			{
				if (DateTime.Equals(DataFinal, value)) 
					return;
				
				Login.SetPreferencia("DiarioContabilDataFinal", value);

				notify("DescricaoDoPeriodo");
			}
		}

		public string DescricaoDoPeriodo
		{
			get
			{
				return string.Format("De {0:dd/MM/yyyy} a {1:dd/MM/yyyy}", DataInicial, DataFinal);
			}
		}

		public DiarioContabilViewModel(IDiarioContabilView view)
		{
			this.view = view;

			// Caches are refreshed here because carregaDetalhes resolves every id through them; no
			// data is loaded yet.
			Cache.Atualiza(new List<CacheBase>{ Cache.EmpresaCache, Cache.UnidadeDeNegocioCache, Cache.ContaContabilCache, Cache.AnoAgricolaCache });
		}

		public void Atualiza()
		{
			// Refreshing caches first lets companies or accounts created since the screen opened
			// resolve instead of showing blank columns.
			Cache.Atualiza(new List<CacheBase> { Cache.EmpresaCache, Cache.UnidadeDeNegocioCache, Cache.ContaContabilCache, Cache.AnoAgricolaCache });

			carregaDetalhes();
		}

		public void AlteraLancamento(int indice)
		{
			try
			{
				// The last row is the Total appended by each load; its IdLancamento is null, so it
				// is not opened.
				if (indice == Detalhes.LastIndex) return;

				var detalhe = Detalhes[indice];

				view.showWaitCursor();

				// IdLancamento is the "#,###" formatted text, so ToInt receives group separators,
				// e.g. 1234 arrives as "1,234" or "1.234" depending on culture.
				var lancamento = ContabilidadeGerencial.ConsultaLancamentoContabil(Login.SessionId, detalhe.IdLancamento.ToInt());

				if (lancamento == null)
					throw new Exception("Lançamento não encontrado!");

				// Restored before the editor opens so the dialog is not shown under a wait cursor;
				// finally restores it again on the error paths.
				view.showDefaultCursor();

				var isSomenteLeitura = !IsAlteracaoPermitida;
				// Reloads only when the view returns true, so the rows and Total reflect any
				// change saved in the editor.
				if (view.EditaLancamento(lancamento, isSomenteLeitura)) carregaDetalhes();
			}
			catch (ArgumentOutOfRangeException)
			{
				// Nothing selected
			}
			catch (Exception ex)
			{
				view.showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		public void Ordena(string nomeDaPropriedade)
		{
			Detalhes.Sort(nomeDaPropriedade, 1);
		}

		public void Filtra(string nomeDaPropriedade)
		{
			try
			{
				// Saved first because Replace drops it and the filter manager's data never
				// contains the Total.
				var total = Detalhes.Last();

				var options = filterManager.GetOptions(nomeDaPropriedade);
				// Filters are edited on a copy so that cancelling the dialog leaves the active
				// filter untouched; on confirm the copy is written back into the instance the
				// filter manager holds.
				var newOptions = CloneObject<SelectableList>.Clone(options);

				if (!view.SelecionaOpcoesDeAutoFiltro(newOptions)) return;

				CloneObject<SelectableList>.Clone(newOptions, ref options);

				filterManager.ApplyFilters();
				Detalhes.Replace(filterManager.FilteredData.ToList());

				// Clears any search so it does not hide rows from the new filter result.
				TextoBusca = string.Empty;
				// The Total sums whatever the list now holds, so after filtering its values cover
				// only the visible rows.
				Detalhes.AddItem(total);
			}
			catch (Exception ex)
			{
				view.showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		public bool FiltroAtivado(string nomeDaPropriedade)
		{
			return filterManager != null && filterManager.IsFiltered(nomeDaPropriedade);
		}

		private void carregaDetalhes()
		{
			try
			{
				view.showWaitCursor();

				var diario = ContabilidadeGerencial.ConsultaDiario(Login.SessionId, DataInicial, DataFinal, IncluirRateios);

				// Cleared only after the query returns, so a failed query keeps the previous rows.
				detalhes.ClearAll();

				foreach (var partida in diario.Partidas)
				{
					var empresa = Cache.EmpresaCache.Consulta(partida.IdEmpresa);
					var unidade = Cache.UnidadeDeNegocioCache.Consulta(partida.IdUnidadeDeNegocio);
					var contaGrau5 = Cache.ContaContabilCache.ConsultaContaPorId(partida.IdContaContabil);
					// Walks up the account tree through IdContaMae, starting from the entry's own
					// account as level 5; if any level is not found, it and every level above stay
					// null and show as empty text.
					var contaGrau4 = contaGrau5 == null ? null : Cache.ContaContabilCache.ConsultaContaPorId(contaGrau5.IdContaMae);
					var contaGrau3 = contaGrau4 == null ? null : Cache.ContaContabilCache.ConsultaContaPorId(contaGrau4.IdContaMae);
					var contaGrau2 = contaGrau3 == null ? null : Cache.ContaContabilCache.ConsultaContaPorId(contaGrau3.IdContaMae);
					var contaGrau1 = contaGrau2 == null ? null : Cache.ContaContabilCache.ConsultaContaPorId(contaGrau2.IdContaMae);
					var anoAgricola = Cache.AnoAgricolaCache.Consulta(partida.IdAnoAgricola);

					detalhes.AddItem(new Detalhe(partida, empresa, anoAgricola, unidade, contaGrau5, contaGrau4, contaGrau3, contaGrau2, contaGrau1));
				}

				TextoBusca = string.Empty;
				// Built from a snapshot taken before the Total is appended, so filters never
				// include the summary row.
				filterManager = new Facilities.classes.FilterManager<Detalhe>(Detalhes.ToList());
				Detalhes.AddItem(new Total(detalhes));
			}
			catch (Exception ex)
			{
				view.showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		/// <summary>
		/// A read-only projection of one journal entry plus its resolved lookups; every value is
		/// computed on read, and all are virtual so Total can blank them.
		/// </summary>
		public class Detalhe : INotifyPropertyChanged
		{
			private readonly DiarioContabilDTO.Partida partida;
			private readonly EmpresaDTO empresa;
			private readonly UnidadeDeNegocioDTO unidadeDeNegocio;
			private readonly ContaContabilDTO contaGrau5;
			private readonly ContaContabilDTO contaGrau4;
			private readonly ContaContabilDTO contaGrau3;
			private readonly ContaContabilDTO contaGrau2;
			private readonly ContaContabilDTO contaGrau1;
			private readonly AnoAgricolaDTO anoAgricola;

			public event PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// DateTime.MinValue is treated as no date and shown as empty text.
			/// </summary>
			public virtual string DataReferencia => partida.DataReferencia > DateTime.MinValue ? partida.DataReferencia.ToString("dd/MM/yyyy") : string.Empty;

			public virtual string MesEAno => partida.DataReferencia > System.DateTime.MinValue ? partida.DataReferencia.ToString("MM/yyyy") : string.Empty;

			public virtual string Ano => partida.DataReferencia > System.DateTime.MinValue ? partida.DataReferencia.ToString("yyyy") : string.Empty;

			public virtual string AnoAgricola => anoAgricola?.AnoFormatado ?? string.Empty;

			/// <summary>
			/// The "#,###" format shows zero as an empty string.
			/// </summary>
			public virtual string IdLancamento => partida.IdLancamento.ToString("#,###");

			public virtual string NomeDaEmpresa => empresa?.RazaoSocial ?? string.Empty;

			/// <summary>
			/// The complement is joined with a single space only when present.
			/// </summary>
			public virtual string Historico => string.IsNullOrEmpty(partida.ComplementoDoHistorico)
				? partida.Historico
				: $"{partida.Historico} {partida.ComplementoDoHistorico}";

			public virtual string NumeroDoDocumento => partida.NumeroDoDocumento;

			public virtual string Origem => partida.Origem;

			public virtual string ClassificacaoGrau1 => contaGrau1?.Classificacao ?? string.Empty;

			public virtual string NomeDaContaContaGrau1 => contaGrau1?.Nome ?? string.Empty;

			public virtual string ClassificacaoGrau2 => contaGrau2?.Classificacao ?? string.Empty;

			public virtual string NomeDaContaContaGrau2 => contaGrau2?.Nome ?? string.Empty;

			public virtual string ClassificacaoGrau3 => contaGrau3?.Classificacao ?? string.Empty;

			public virtual string NomeDaContaContaGrau3 => contaGrau3?.Nome ?? string.Empty;

			public virtual string ClassificacaoGrau4 => contaGrau4?.Classificacao ?? string.Empty;

			public virtual string NomeDaContaContaGrau4 => contaGrau4?.Nome ?? string.Empty;

			public virtual string ClassificacaoGrau5 => contaGrau5?.Classificacao ?? string.Empty;

			public virtual string NomeDaContaContaGrau5 => contaGrau5?.Nome ?? string.Empty;

			public virtual string CodigoReduzido => contaGrau5?.CodigoReduzido.ToString() ?? string.Empty;

			public virtual string NomeDaUnidadeDeNegocio => unidadeDeNegocio?.Nome ?? string.Empty;

			public virtual string NomeDoCentroDeCustos => partida.NomeDoCentroDeCusto;

			public virtual string NumeroDoContrato => partida.NumeroDoContrato;

			public virtual string NomeDoProjeto => partida.NomeDoProjeto;

			public virtual string NomeDoClienteFornecedor => partida.NomeDoClienteFornecedor;

			public virtual string NomeDoRepresentante => partida.NomeDoRepresentante;

			public virtual string Natureza => partida.Natureza;

			public virtual decimal Valor => partida.Valor;

			/// <summary>
			/// Natureza must be exactly "DEBITO" or "CREDITO"; any other value fills neither column
			/// but still counts in Valor.
			/// </summary>
			public virtual decimal? ValorDebito => partida.Natureza == "DEBITO" ? (decimal?)partida.Valor : null;

			public virtual decimal? ValorCredito => partida.Natureza == "CREDITO" ? (decimal?)partida.Valor : null;

			/// <summary>
			/// Leaves partida null; Total depends on it and overrides every property that reads
			/// partida.
			/// </summary>
			public Detalhe()
			{
			}

			public Detalhe(DiarioContabilDTO.Partida partida, EmpresaDTO empresa, AnoAgricolaDTO anoAgricola,
				UnidadeDeNegocioDTO unidadeDeNegocio, ContaContabilDTO contaGrau5, ContaContabilDTO contaGrau4,
				ContaContabilDTO contaGrau3, ContaContabilDTO contaGrau2, ContaContabilDTO contaGrau1)
			{
				this.partida = partida;
				this.empresa = empresa;
				this.unidadeDeNegocio = unidadeDeNegocio;
				this.contaGrau5 = contaGrau5;
				this.contaGrau4 = contaGrau4;
				this.contaGrau3 = contaGrau3;
				this.contaGrau2 = contaGrau2;
				this.contaGrau1 = contaGrau1;
				this.anoAgricola = anoAgricola;
			}
		}

		/// <summary>
		/// Summary row appended last; it shows no text columns and sums the rows around it on each
		/// read.
		/// </summary>
		public class Total : Detalhe
		{
			private readonly ExtendedBindingList<Detalhe> baseDeCalculo;

			public override string DataReferencia => null;

			public override string MesEAno => null;

			public override string Ano => null;

			public override string AnoAgricola => null;

			public override string IdLancamento => null;

			public override string NomeDaEmpresa => null;

			public override string Historico => null;

			public override string NumeroDoDocumento => null;

			public override string Origem => null;

			public override string ClassificacaoGrau1 => null;

			public override string NomeDaContaContaGrau1 => null;

			public override string ClassificacaoGrau2 => null;

			public override string NomeDaContaContaGrau2 => null;

			public override string ClassificacaoGrau3 => null;

			public override string NomeDaContaContaGrau3 => null;

			public override string ClassificacaoGrau4 => null;

			public override string NomeDaContaContaGrau4 => null;

			public override string ClassificacaoGrau5 => null;

			public override string NomeDaContaContaGrau5 => null;

			public override string CodigoReduzido => null;

			public override string NomeDaUnidadeDeNegocio => null;

			public override string NomeDoCentroDeCustos => null;

			public override string NumeroDoContrato => null;

			public override string NomeDoProjeto => null;

			public override string NomeDoClienteFornecedor => null;

			public override string NomeDoRepresentante => null;

			public override string Natureza => null;

			/// <summary>
			/// Adds debits and credits together, e.g. a 100 debit and a 40 credit give Valor 140,
			/// ValorDebito 100 and ValorCredito 40.
			/// </summary>
			public override decimal Valor => baseDeCalculo.Where(d => !(d is Total)).Select(d => d.Valor).Sum();

			/// <summary>
			/// Nullable Sum skips nulls and yields 0 when no row has a debit.
			/// </summary>
			public override decimal? ValorDebito => baseDeCalculo.Where(d => !(d is Total)).Select(d => d.ValorDebito).Sum();
			public override decimal? ValorCredito => baseDeCalculo.Where(d => !(d is Total)).Select(d => d.ValorCredito).Sum();

			public Total(ExtendedBindingList<Detalhe> baseDeCalculo)
			{
				this.baseDeCalculo = baseDeCalculo;
			}
		}
	}
}
