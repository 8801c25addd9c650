/*
 * Loads a contract results statement from a web service into a bindable list of rows, lets the
 * view edit a filter over active service contracts, and opens a ledger query for one analytic
 * account. The constructor refreshes caches, builds the filter from saved preferences, and then
 * loads the rows. Building the filter reads Contratos, which lazily fills the contratos field.
 * Filtra and ConsultaRazao read that field directly, so they rely on it having been filled during
 * construction. Filtra edits copies, writes the choices back only when the user confirms, and then
 * reloads through Atualiza.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;

namespace ValbeRex.ViewModels
{
	public class DemonstrativoDeResultadoDeContratosViewModel : VmBase
	{
		/// <summary>
		/// Wraps one statement row and exposes its fields as read-only properties for binding;
		/// every value comes from the wrapped DTO.
		/// </summary>
		public class Detalhe : INotifyPropertyChanged
		{
			private readonly DemonstrativoDeResultadoDeContratosDTO.Detalhe detalhe;

			public int IdConta => detalhe.IdConta;

			public int Grau => detalhe.Grau;

			public string NomeConta => detalhe.NomeConta;

			public decimal Valor01 => detalhe.Valor01;

			public decimal Valor02 => detalhe.Valor02;

			public decimal Valor03 => detalhe.Valor03;

			public decimal Valor04 => detalhe.Valor04;

			public decimal Valor05 => detalhe.Valor05;

			public decimal Valor06 => detalhe.Valor06;

			public decimal Valor07 => detalhe.Valor07;

			public decimal Valor08 => detalhe.Valor08;

			public decimal Valor09 => detalhe.Valor09;

			public decimal Valor10 => detalhe.Valor10;

			public decimal Valor11 => detalhe.Valor11;

			public decimal Valor12 => detalhe.Valor12;

			public decimal ValorTotal => detalhe.ValorTotal;

			public event PropertyChangedEventHandler PropertyChanged;

			public Detalhe(DemonstrativoDeResultadoDeContratosDTO.Detalhe detalhe)
			{
				this.detalhe = detalhe;
			}
		}

		private readonly IDemonstrativoDeResultadoDeContratosView view;

		private readonly FiltroDoDemonstrativoDeResultadoDeContratosDTO filtro;

		private List<ContratoDeServicosProxy> contratos;

		private DemonstrativoDeResultadoDeContratosDTO demonstrativo;

		/// <summary>
		/// Fetches the active contracts on first read, marks each one checked and fills in client
		/// and business-unit names when the caches hold them. If the fetch fails, the error is
		/// shown and an empty list is stored, so later reads return that list without fetching
		/// again.
		/// </summary>
		private List<ContratoDeServicosProxy> Contratos
		{
			get
			{
				if (contratos != null)
				{
					return contratos;
				}
				try
				{
					view.showWaitCursor();
					contratos = WebserviceClients.Services.Servicos.ListaContratosAtivos(Login.SessionId);
					foreach (ContratoDeServicosProxy item in contratos)
					{
						// Starting with every contract checked means the default filter and the
						// ledger query cover all contracts.
						item.IsChecked = true;
						ClienteFornecedorDTO clienteFornecedorDTO = Cache.ClienteFornecedorCache.Consulta(item.IdCliente);
						if (clienteFornecedorDTO != null)
						{
							item.NomeDoCliente = clienteFornecedorDTO.Nome;
						}
						UnidadeDeNegocioDTO unidadeDeNegocioDTO = Cache.UnidadeDeNegocioCache.Consulta(item.IdUnidadeDeNegocio);
						if (unidadeDeNegocioDTO != null)
						{
							item.NomeDaUnidadeDeNegocio = unidadeDeNegocioDTO.Nome;
						}
					}
				}
				catch (Exception e)
				{
					view.showMessage(e);
					contratos = new List<ContratoDeServicosProxy>();
				}
				finally
				{
					view.showDefaultCursor();
				}
				return contratos;
			}
		}

		/// <summary>
		/// The deepest account level in the cache; ConsultaRazao treats rows at this level as
		/// analytic accounts.
		/// </summary>
		public int GrauMaximo => Cache.ContaContabilCache.MaiorGrau;

		public ExtendedBindingList<Detalhe> Detalhes { get; } = new ExtendedBindingList<Detalhe>();


		public DemonstrativoDeResultadoDeContratosViewModel(IDemonstrativoDeResultadoDeContratosView view)
		{
			this.view = view;
			// The caches are refreshed before criaFiltro runs because the contract loading reads
			// the business-unit cache.
			Cache.Atualiza(new List<CacheBase>
			{
				Cache.EmpresaCache,
				Cache.UnidadeDeNegocioCache,
				Cache.AnoAgricolaCache
			});
			// criaFiltro must run before carregaDetalhes, because the service call sends this
			// filter.
			filtro = criaFiltro();
			carregaDetalhes();
		}

		public void Atualiza()
		{
			Cache.Atualiza(new List<CacheBase>
			{
				Cache.EmpresaCache,
				Cache.UnidadeDeNegocioCache,
				Cache.AnoAgricolaCache,
				Cache.ClienteFornecedorCache
			});
			carregaDetalhes();
		}

		public void Filtra()
		{
			try
			{
				// The view edits clones, so a cancelled edit leaves the real contracts and filter
				// unchanged.
				List<ContratoDeServicosProxy> list = new List<ContratoDeServicosProxy>();
				foreach (ContratoDeServicosProxy contrato in contratos)
				{
					list.Add(contrato.Clone());
				}
				FiltroDoDemonstrativoDeResultadoDeContratosDTO filtroDoDemonstrativoDeResultadoDeContratosDTO = filtro.Clone();
				if (view.EditaFiltro(list, filtroDoDemonstrativoDeResultadoDeContratosDTO))
				{
					// Copies the check marks back by index, which requires the editor to keep the
					// cloned list's order and count.
					for (int i = 0; i < contratos.Count; i++)
					{
						contratos[i].IsChecked = list[i].IsChecked;
					}
					FiltroDoDemonstrativoDeResultadoDeContratosDTO.Copy(filtroDoDemonstrativoDeResultadoDeContratosDTO, filtro);
					view.AtribuiPermissoes();
					Atualiza();
				}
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

		public void ConsultaRazao(int indice)
		{
			try
			{
				// An invalid index, such as -1 when no row is selected, throws
				// ArgumentOutOfRangeException; the catch below turns that into the no-account
				// message.
				Detalhe detalhe = Detalhes[indice];
				if (detalhe.Grau < GrauMaximo)
				{
					view.showInfo("Para esta operação selecione apenas contas analíticas!");
					return;
				}
				// Reads the year from the first four characters of the month string and the month
				// from the next two; for example, "202403" gives year 2024 and month 3.
				int num = Convert.ToInt32(filtro.MesInicial.Substring(4, 2));
				int year = Convert.ToInt32(filtro.MesInicial.Substring(0, 4));
				int num2 = Convert.ToInt32(filtro.MesFinal.Substring(4, 2));
				int year2 = Convert.ToInt32(filtro.MesFinal.Substring(0, 4));
				// Covers the first day of the initial month through the last day of the final
				// month, all companies in the cache, the checked contracts, and the distinct
				// business units of those contracts.
				FiltroDoRazaoContabilDTO filtroDoRazao = new FiltroDoRazaoContabilDTO
				{
					IsCalcularSaldoInicialDoAnoAgricola = false,
					IdsCentrosDeCustos = new List<int>(),
					IdsAnosAgricolas = new List<int>(),
					ConsiderarSaldoInicial = true,
					IdContaContabil = detalhe.IdConta,
					ConsiderarDataInicial = true,
					ConsiderarDataFinal = true,
					DataFinal = Infra.TypeExtension.MyDate.UltimoDiaDoMes(num2, year2),
					DataInicial = new DateTime(year, num, 1),
					IncluirPrevisoes = false,
					IdsEmpresas = Cache.EmpresaCache.Empresas.Select((EmpresaDTO empresa) => empresa.Id).ToList(),
					IdsUnidadesDeNegocios = contratos.Where((ContratoDeServicosProxy c) => c.IsChecked).Select((ContratoDeServicosProxy c) => c.IdUnidadeDeNegocio).Distinct()
						.ToList(),
					TipoDeVinculo = "Contrato de serviços",
					IdsVinculos = contratos.Where((ContratoDeServicosProxy c) => c.IsChecked).Select((ContratoDeServicosProxy c) => c.Id).ToList(),
					IncluirLancamentosSemUnidadeDefinida = false
				};
				view.ApresentaRazao(filtroDoRazao);
			}
			catch (Exception e)
			{
				if (e is ArgumentOutOfRangeException)
				{
					view.showInfo("Nenhuma conta selecionada!");
				}
				else
				{
					view.showMessage(e);
				}
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		private void carregaDetalhes()
		{
			try
			{
				view.showWaitCursor();
				// The new rows replace the old ones only after the service call succeeds; if the
				// call throws, the grid keeps its previous rows.
				demonstrativo = WebserviceClients.Services.ContabilidadeGerencial2.ConsultaDemonstrativoDeResultadoDeContratos(Login.SessionId, filtro);
				Detalhes.ClearAll();
				foreach (DemonstrativoDeResultadoDeContratosDTO.Detalhe detalhe in demonstrativo.Detalhes)
				{
					Detalhes.AddItem(new Detalhe(detalhe));
				}
				// The column headers come from the months returned with this statement, so they
				// match the loaded values.
				view.AtribuiCabecalhos(demonstrativo.Meses);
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

		private FiltroDoDemonstrativoDeResultadoDeContratosDTO criaFiltro()
		{
			FiltroDoDemonstrativoDeResultadoDeContratosDTO filtroDoDemonstrativoDeResultadoDeContratosDTO = new FiltroDoDemonstrativoDeResultadoDeContratosDTO();
			// Without saved preferences, the range runs from the month eleven months ago through
			// the current month, which is twelve months.
			DateTime preferenciaAsDateTime = Login.GetPreferenciaAsDateTime("DemonstrativoDeResultadoDeContratosDataInicial", DateTime.Today.AddMonths(-11));
			DateTime preferenciaAsDateTime2 = Login.GetPreferenciaAsDateTime("DemonstrativoDeResultadoDeContratosDataFinal", DateTime.Today);
			filtroDoDemonstrativoDeResultadoDeContratosDTO.MesInicial = new Infra.TypeExtension.MyMonthAndYear(preferenciaAsDateTime).ToString();
			filtroDoDemonstrativoDeResultadoDeContratosDTO.MesFinal = new Infra.TypeExtension.MyMonthAndYear(preferenciaAsDateTime2).ToString();
			filtroDoDemonstrativoDeResultadoDeContratosDTO.Grau = Login.GetPreferencia("DemonstrativoDeResultadoDeContratosGrau", "Analítico");
			filtroDoDemonstrativoDeResultadoDeContratosDTO.Ordem = Login.GetPreferencia("DemonstrativoDeResultadoDeContratosOrdem", "Classificação");
			// Reading Contratos here triggers the first contract load, and the filter starts with
			// the ids of every active contract.
			filtroDoDemonstrativoDeResultadoDeContratosDTO.IdsContratos = Contratos.Select((ContratoDeServicosProxy c) => c.Id).ToList();
			return filtroDoDemonstrativoDeResultadoDeContratosDTO;
		}
	}
}
