/*
 * Loads the out-of-deadline posting authorizations that match a filter, shows each one as an
 * AutorizacaoVM row in a bindable list, and lets the view edit the filter, search, sort, add,
 * consult and cancel entries. The filter DTO is created lazily and edited in place, and a clone
 * taken at construction and on each apply lets CancelaFiltro roll back changes that were never
 * applied. Loading always takes two steps in order: recuperaAutorizacoes fetches and denormalizes
 * into the autorizacoes field, then carregaAutorizacoes rebuilds the row list from it. Most view
 * actions show the wait cursor, report any exception through view.showMessage and restore the
 * default cursor in a finally block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.classes;
using GRBase.viewModel;
using ValbeRex.Interfaces;
using Infra.Type;
using Services = WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
	public class AutorizacoesDeLancamentoForaDoPrazoViewModel : VmBase
	{
		// ATRIBUTOS
		private readonly IAutorizacoesDeLancamentoForaDoPrazoView view;
		private string textoParaBusca;
		private FiltroDeAutorizacoesDeLancamentoForaDoPrazoDTO filtro;
		/// <summary>
		/// Holds the last applied filter. CancelaFiltro copies it back into filtro, and
		/// AplicaFiltro replaces it.
		/// </summary>
		private FiltroDeAutorizacoesDeLancamentoForaDoPrazoDTO cloneDoFiltro;
		/// <summary>
		/// Holds the raw result of the last successful fetch, already denormalized. A failed fetch
		/// leaves the previous value here, so carregaAutorizacoes rebuilds from the older data.
		/// </summary>
		private AutorizacoesDeLancamentoForaDoPrazoDTO autorizacoes;
		/// <summary>
		/// Caches the user list the first time Usuarios is read. It stays null until a load
		/// succeeds, so a failed load is retried on the next read.
		/// </summary>
		private List<UsuarioDTO> usuarios;
		private ExtendedBindingList<AutorizacaoVM> autorizacoesVM;
		private bool faixasParaBuscaSaoVisiveis;

		// PROPRIEDADES
		public ExtendedBindingList<AutorizacaoVM> Autorizacoes
		{
			get { return this.autorizacoesVM; }
			private set
			{
				// Comparing by Equals stops a notification when the same list instance is assigned
				// again. carregaAutorizacoes reuses one instance after the first load, so bindings
				// stay attached to it.
				if (Equals(this.autorizacoesVM, value))
				{
					return;
				}

				this.autorizacoesVM = value;
				this.notify(nameof(this.Autorizacoes));
			}
		}
		//FILTRO
		private FiltroDeAutorizacoesDeLancamentoForaDoPrazoDTO Filtro
		{
			// Builds the filter on first read, with empty id lists and all four periods set from
			// today to today, and takes the first snapshot into cloneDoFiltro. The constructor
			// reads Filtro through recuperaAutorizacoes, so a snapshot exists before CancelaFiltro
			// can run.
			get
			{
				if (this.filtro != null)
				{
					return this.filtro;
				}

				this.filtro = new FiltroDeAutorizacoesDeLancamentoForaDoPrazoDTO();
				this.filtro.IdsUsuariosCriadores = new List<Int32>();
				this.filtro.IdsUsuarios = new List<Int32>();
				this.filtro.PeriodoDeCancelamento = new PeriodoDTO(DateTime.Today, DateTime.Today);
				this.filtro.PeriodoDeCriacao = new PeriodoDTO(DateTime.Today, DateTime.Today);
				this.filtro.PeriodoDeReferencia = new PeriodoDTO(DateTime.Today, DateTime.Today);
				this.filtro.PeriodoDeVigencia = new PeriodoDTO(DateTime.Today, DateTime.Today);

				this.cloneDoFiltro = this.filtro.Clona();

				return this.filtro;
			}
		}

		/// <summary>
		/// Each IsFiltrar flag writes straight into the filter DTO and turns on the apply and
		/// cancel buttons. Nothing is fetched until AplicaFiltro runs.
		/// </summary>
		public Boolean IsFiltrarPeriodoDeReferencia
		{
			get { return this.Filtro.IsFiltrarPeriodoDeReferencia; }
			set
			{
				if (this.Filtro.IsFiltrarPeriodoDeReferencia == value)
				{
					return;
				}

				this.Filtro.IsFiltrarPeriodoDeReferencia = value;
				this.IsBotoesDoFiltroVisiveis = true;
				this.notify(nameof(this.IsFiltrarPeriodoDeReferencia));
			}
		}

		public Boolean IsFiltrarPeriodoDeVigencia
		{
			get { return this.Filtro.IsFiltrarPeriodoDeVigencia; }
			set
			{
				if (this.Filtro.IsFiltrarPeriodoDeVigencia == value)
				{
					return;
				}

				this.Filtro.IsFiltrarPeriodoDeVigencia = value;
				this.IsBotoesDoFiltroVisiveis = true;
				this.notify(nameof(this.IsFiltrarPeriodoDeVigencia));
			}
		}

		public Boolean IsFiltrarPeriodoDeCriacao
		{
			get { return this.Filtro.IsFiltrarPeriodoDeCriacao; }
			set
			{
				if (this.Filtro.IsFiltrarPeriodoDeCriacao == value)
				{
					return;
				}

				this.Filtro.IsFiltrarPeriodoDeCriacao = value;
				this.IsBotoesDoFiltroVisiveis = true;
				this.notify(nameof(this.IsFiltrarPeriodoDeCriacao));
			}
		}

		public Boolean IsFiltrarPeriodoDeCancelamento
		{
			get { return this.Filtro.IsFiltrarPeriodoDeCancelamento; }
			set
			{
				if (this.Filtro.IsFiltrarPeriodoDeCancelamento == value)
				{
					return;
				}

				this.Filtro.IsFiltrarPeriodoDeCancelamento = value;
				this.IsBotoesDoFiltroVisiveis = true;
				this.notify(nameof(this.IsFiltrarPeriodoDeCancelamento));
			}
		}

		public Boolean IsFiltrarUsuarios
		{
			get { return this.Filtro.IsFiltrarUsuarios; }
			set
			{
				if (this.Filtro.IsFiltrarUsuarios == value)
				{
					return;
				}

				this.Filtro.IsFiltrarUsuarios = value;
				this.IsBotoesDoFiltroVisiveis = true;
				this.notify(nameof(this.IsFiltrarUsuarios));
			}
		}

		public Boolean IsFiltrarUsuariosCriadores
		{
			get { return this.Filtro.IsFiltrarUsuariosCriadores; }
			set
			{
				if (this.Filtro.IsFiltrarUsuariosCriadores == value)
				{
					return;
				}

				this.Filtro.IsFiltrarUsuariosCriadores = value;
				this.IsBotoesDoFiltroVisiveis = true;
				this.notify(nameof(this.IsFiltrarUsuariosCriadores));
			}
		}

		/// <summary>
		/// The period labels return an empty string while their flag is off, so the view shows
		/// nothing for filters that are not in use.
		/// </summary>
		public String RotuloPeriodoDeCriacao
		{
			get
			{
				if (this.Filtro.IsFiltrarPeriodoDeCriacao)
				{
					return $"Data Criação: {this.Filtro.PeriodoDeCriacao.Descricao}";
				}
				return String.Empty;
			}
		}

		/// <summary>
		/// Builds the label from the cached user names. An active filter with no ids gives only the
		/// prefix, and a single match gives that name. Two matches give the first name followed by
		/// " + 1".
		/// </summary>
		public String RotuloUsuarios
		{
			get
			{
				if (!this.Filtro.IsFiltrarUsuarios)
				{
					return String.Empty;
				}

				if (!this.Filtro.IdsUsuarios.Any())
				{
					return $"Usuário Autorizado:";
				}

				// Names come from Usuarios in the order of the cached list, not in the order of
				// the selected ids, so First() is the earliest matching user in that list.
				List<string> nomesUsuarios = this.Usuarios.Where(c => this.Filtro.IdsUsuarios.Contains(c.Id)).Select(c => c.Nome).ToList();

				if (nomesUsuarios.Count != 1)
				{
					return $"Usuário Autorizado: {nomesUsuarios.First()} + {nomesUsuarios.Count - 1}";
				}
				return $"Usuário Autorizado: {nomesUsuarios.First()}";
			}
		}

		public String RotuloPeriodoDeReferencia
		{
			get
			{
				if (this.Filtro.IsFiltrarPeriodoDeReferencia)
				{
					return $"Período de Referência: {this.Filtro.PeriodoDeReferencia.Descricao}";
				}
				return String.Empty;
			}
		}

		public String RotuloPeriodoDeVigencia
		{
			get
			{
				if (this.Filtro.IsFiltrarPeriodoDeVigencia)
				{
					return $"Período de Vigência: {this.Filtro.PeriodoDeVigencia.Descricao}";
				}
				return String.Empty;
			}
		}

		/// <summary>
		/// Follows the same rules as RotuloUsuarios, but applies them to the creator ids and uses a
		/// different prefix.
		/// </summary>
		public String RotuloUsuariosCriadores
		{
			get
			{
				if (!this.Filtro.IsFiltrarUsuariosCriadores)
				{
					return string.Empty;
				}

				if (!this.Filtro.IdsUsuariosCriadores.Any())
				{
					return $"Autorizado Por:";
				}

				List<string> nomesUsuarios = this.Usuarios.Where(c => this.Filtro.IdsUsuariosCriadores.Contains(c.Id)).Select(c => c.Nome).ToList();

				if (nomesUsuarios.Count != 1)
				{
					return $"Autorizado Por: {nomesUsuarios.First()} + {nomesUsuarios.Count - 1}";
				}
				return $"Autorizado Por: {nomesUsuarios.First()}";
			}
		}

		public String RotuloPeriodoDeCancelamento
		{
			get
			{
				if (this.Filtro.IsFiltrarPeriodoDeCancelamento)
				{
					return $"Data Cancelamento: {this.Filtro.PeriodoDeCancelamento.Descricao}";
				}
				return String.Empty;
			}
		}

		/// <summary>
		/// This flag is true while the filter has changes that have not been applied. Every filter
		/// edit sets it, and only AplicaFiltro and CancelaFiltro clear it.
		/// </summary>
		public Boolean IsBotoesDoFiltroVisiveis
		{
			get { return this.faixasParaBuscaSaoVisiveis; }
			private set
			{
				if (this.faixasParaBuscaSaoVisiveis == value)
				{
					return;
				}

				this.faixasParaBuscaSaoVisiveis = value;
				this.notify(nameof(this.IsBotoesDoFiltroVisiveis));
			}
		}

		/// <summary>
		/// Both permission flags are evaluated on every read through Login.PodeAcessar, with the
		/// codes shown. They are not cached.
		/// </summary>
		public Boolean IsInclusaoHabilitada => Login.PodeAcessar(821);

		public Boolean IsCancelamentoHabilitado => Login.PodeAcessar(822);

		/// <summary>
		/// Loads the users lazily with a wait cursor. On failure the exception is shown and null is
		/// returned, so callers such as the labels and selectors see no list on that read.
		/// </summary>
		private List<UsuarioDTO> Usuarios
		{
			get
			{
				if (this.usuarios != null)
				{
					return this.usuarios;
				}

				try
				{
					this.view.showWaitCursor();

					this.usuarios = Services.Administracao.ListaUsuarios(Login.SessionId).ToList();
				}
				catch (Exception ex)
				{
					this.view.showMessage(ex);
				}
				finally
				{
					this.view.showDefaultCursor();
				}

				return this.usuarios;
			}
		}

		public String TextoParaBusca
		{
			get
			{
				return this.textoParaBusca;
			}
			set
			{
				// The comparison is ordinal, so a change in letter case alone counts as new text
				// and triggers a search.
				if (String.Equals(this.textoParaBusca, value, StringComparison.Ordinal))
				{
					return;
				}

				this.textoParaBusca = value;
				this.notify(nameof(this.TextoParaBusca));

				// Each accepted change to the text runs the search at once over the rows already
				// loaded, without going back to the service.
				this.pesquisaAutorizacoes();
			}
		}

		// CONSTRUTORES
		public AutorizacoesDeLancamentoForaDoPrazoViewModel(IAutorizacoesDeLancamentoForaDoPrazoView view)
		{
			// The view is stored before loading because both load steps call it for cursors and
			// messages.
			this.view = view;
			this.recuperaAutorizacoes();
			this.carregaAutorizacoes();
		}

		/// <summary>
		/// Sorting is always descending on the named property. The view passes the property name
		/// and the list does the sorting.
		/// </summary>
		public void OrdenaAutorizacoes(string nomeDaPropriedade)
		{
			try
			{
				this.view.showWaitCursor();
				Autorizacoes.Sort(nomeDaPropriedade, ListSortDirection.Descending);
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

		public void SelecionaPeriodoDeCriacao()
		{
			try
			{
				this.view.showWaitCursor();

				// Edits a clone and copies the result back only when the view confirms, so a
				// dismissed dialog leaves the filter unchanged. An early return still restores the
				// cursor in the finally block.
				PeriodoDTO periodo = this.Filtro.PeriodoDeCriacao.Clone();

				if (!this.view.EditaPeriodo(periodo, 730))
				{
					return;
				}

				PeriodoDTO.Copy(periodo, this.Filtro.PeriodoDeCriacao);

				// The label reads the filter's period, so it has to be re-notified after the copy.
				// The other period selectors work the same way.
				this.notify("RotuloPeriodoDeCriacao");
				this.IsBotoesDoFiltroVisiveis = true;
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

		public void SelecionaUsuarios()
		{
			try
			{
				this.view.showWaitCursor();

				// The selection list is built from the cached users with the current ids
				// pre-selected. A null result means the user dismissed the dialog.
				ExtendedSelectableList lista = new ExtendedSelectableListFactory().Create(Usuarios, this.Filtro.IdsUsuarios);
				List<int> idsSelecionados = this.view.SelecionaMultiplosItens("Selecione o(s) usuários(s)", lista, this.Filtro.IdsUsuarios, true);

				if (idsSelecionados == null)
				{
					return;
				}

				// The id list is replaced rather than merged, so the selection the view returns is
				// the entire new filter.
				this.Filtro.IdsUsuarios = idsSelecionados;

				this.notify(nameof(this.RotuloUsuarios));
				this.IsBotoesDoFiltroVisiveis = true;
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

		public void SelecionaPeriodoDeReferencia()
		{
			try
			{
				this.view.showWaitCursor();

				PeriodoDTO periodo = this.Filtro.PeriodoDeReferencia.Clone();

				if (!this.view.EditaPeriodo(periodo, 730))
				{
					return;
				}

				PeriodoDTO.Copy(periodo, this.Filtro.PeriodoDeReferencia);

				this.notify("RotuloPeriodoDeReferencia");
				this.IsBotoesDoFiltroVisiveis = true;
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

		public void SelecionaPeriodoDeVigencia()
		{
			try
			{
				this.view.showWaitCursor();

				PeriodoDTO periodo = this.Filtro.PeriodoDeVigencia.Clone();

				if (!this.view.EditaPeriodo(periodo, 730))
				{
					return;
				}

				PeriodoDTO.Copy(periodo, this.Filtro.PeriodoDeVigencia);

				this.notify("RotuloPeriodoDeVigencia");
				this.IsBotoesDoFiltroVisiveis = true;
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

		public void SelecionaUsuariosCriadores()
		{
			try
			{
				this.view.showWaitCursor();

				ExtendedSelectableList lista = new ExtendedSelectableListFactory().Create(Usuarios, this.Filtro.IdsUsuariosCriadores);
				List<int> idsSelecionados = this.view.SelecionaMultiplosItens("Selecione o(s) usuários(s)", lista, this.Filtro.IdsUsuariosCriadores, true);

				if (idsSelecionados == null)
				{
					return;
				}

				this.Filtro.IdsUsuariosCriadores = idsSelecionados;

				this.notify(nameof(this.RotuloUsuariosCriadores));
				this.IsBotoesDoFiltroVisiveis = true;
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

		public void SelecionaPeriodoDeCancelamento()
		{
			try
			{
				this.view.showWaitCursor();

				PeriodoDTO periodo = this.Filtro.PeriodoDeCancelamento.Clone();

				if (!this.view.EditaPeriodo(periodo, 730))
				{
					return;
				}

				PeriodoDTO.Copy(periodo, this.Filtro.PeriodoDeCancelamento);

				this.notify("RotuloPeriodoDeCancelamento");
				this.IsBotoesDoFiltroVisiveis = true;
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
		/// Refetches with the filter exactly as it stands, including edits not yet applied. The
		/// snapshot and button visibility are left untouched.
		/// </summary>
		public void Atualiza()
		{
			this.recuperaAutorizacoes();
			this.carregaAutorizacoes();
		}

		public void AplicaFiltro()
		{
			try
			{
				// The snapshot is taken before the fetch. A fetch error is caught inside
				// recuperaAutorizacoes, so the filter still counts as applied, and the rows are
				// rebuilt from the previous result.
				this.IsBotoesDoFiltroVisiveis = false;
				this.cloneDoFiltro = this.Filtro.Clona();

				this.recuperaAutorizacoes();
				this.carregaAutorizacoes();
			}
			catch (Exception ex)
			{
				this.view.showMessage(ex);
			}
		}

		public void CancelaFiltro()
		{
			this.IsBotoesDoFiltroVisiveis = false;
			// The snapshot is copied into the existing filter instance rather than swapped in.
			// Every flag and label reads through Filtro, so each one is notified, and no refetch
			// happens.
			FiltroDeAutorizacoesDeLancamentoForaDoPrazoDTO.Copia(this.cloneDoFiltro, this.Filtro);
			this.notify("RotuloPeriodoDeReferencia");
			this.notify("RotuloPeriodoDeVigencia");
			this.notify("RotuloPeriodoDeCriacao");
			this.notify("RotuloPeriodoDeCancelamento");
			this.notify("IsFiltrarPeriodoDeReferencia");
			this.notify("IsFiltrarPeriodoDeVigencia");
			this.notify("IsFiltrarPeriodoDeCriacao");
			this.notify("IsFiltrarPeriodoDeCancelamento");
			this.notify("IsFiltrarUsuarios");
			this.notify("IsFiltrarUsuariosCriadores");
			this.notify("RotuloUsuarios");
			this.notify("RotuloUsuariosCriadores");
		}

		public void IncluiAutorizacao()
		{
			try
			{
				// Returns quietly without permission. The finally block still calls
				// showDefaultCursor, and that is harmless here.
				if (!this.IsInclusaoHabilitada)
				{
					return;
				}

				AutorizacaoDeLancamentoForaDoPrazoDTO autorizacao = new AutorizacaoDeLancamentoForaDoPrazoDTO();

				// The new authorization starts with a reference period of DateTime.MinValue to
				// DateTime.MinValue and a validity period of today, before the view edits it.
				autorizacao.PeriodoDeReferencia = new PeriodoDTO(DateTime.MinValue, DateTime.MinValue);
				autorizacao.PeriodoDeVigencia = new PeriodoDTO(DateTime.Today, DateTime.Today);

				if (!this.view.EditaAutorizacao(autorizacao, false))
				{
					return;
				}

				// After the view confirms, a list row is built locally instead of refetching. Id,
				// TimeStamp and Uid come from whatever EditaAutorizacao left in the DTO, and the
				// creator and creation time come from the current login and clock.
				AutorizacoesDeLancamentoForaDoPrazoDTO.Autorizacao autorizacaoNormalizada = new AutorizacoesDeLancamentoForaDoPrazoDTO.Autorizacao();

				autorizacaoNormalizada.DataEHoraDaCriacao = DateTime.Now;
				autorizacaoNormalizada.Id = autorizacao.Id;
				autorizacaoNormalizada.IdUsuario = autorizacao.IdUsuario;
				autorizacaoNormalizada.IdUsuarioCriador = Login.IdUsuario;
				autorizacaoNormalizada.Motivo = autorizacao.Motivo;
				// First throws if the chosen user is not in the cached list. That exception is
				// caught below and shown as a message.
				autorizacaoNormalizada.NomeDoUsuario = this.Usuarios.First(u => u.Id == autorizacao.IdUsuario).Nome;
				autorizacaoNormalizada.NomeDoUsuarioCriador = Login.Usuario.Nome;
				autorizacaoNormalizada.PeriodoDeReferencia = autorizacao.PeriodoDeReferencia;
				autorizacaoNormalizada.PeriodoDeVigencia = autorizacao.PeriodoDeVigencia;
				autorizacaoNormalizada.TimeStamp = autorizacao.TimeStamp;
				autorizacaoNormalizada.Uid = autorizacao.Uid;

				this.Autorizacoes.AddItem(new AutorizacaoVM(autorizacaoNormalizada));
			}
			catch (Exception ex)
			{
				this.view.showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		public void ConsultaAutorizacao(IEnumerable<Int32> indices)
		{
			try
			{
				// Validation or indexing that throws ArgumentOutOfRangeException ends the call
				// without any message. Only the first index is used, even when several rows are
				// selected.
				ValidadorDeIndices.Valida(indices, true);

				AutorizacaoVM autorizacaoVM = this.Autorizacoes[indices.First()];

				this.view.showWaitCursor();

				// Fetches a fresh copy by Id from the service instead of editing the row's own
				// DTO. The cursor is restored before the dialog opens, so the dialog is not shown
				// under a wait cursor.
				AutorizacaoDeLancamentoForaDoPrazoDTO autorizacao = Services.ContabilidadeGerencial2.ConsultaAutorizacaoDeLancamentoForaDoPrazo(Login.SessionId, autorizacaoVM.Id);

				this.view.showDefaultCursor();

				this.view.EditaAutorizacao(autorizacao, true);
			}
			catch (ArgumentOutOfRangeException)
			{
				return;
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

		public void CancelaAutorizacoes(IEnumerable<Int32> indices)
		{
			try
			{
				if (!this.IsCancelamentoHabilitado)
				{
					return;
				}

				// Indices are checked against the last list index. An ArgumentOutOfRangeException
				// from this check is reported as "no authorization selected".
				ValidadorDeIndices.Valida(indices, this.Autorizacoes.LastIndex);

				if (!this.view.Confirma("Confirma o cancelamento!?"))
				{
					return;
				}

				// The DTO objects are taken by reference from the rows. Updating them below
				// changes what those rows display.
				AutorizacoesDeLancamentoForaDoPrazoDTO.Autorizacao[] autorizacoes = indices.Select(i => this.Autorizacoes[i].Autorizacao).ToArray();
				string[] uids = autorizacoes.Select(a => a.Uid).ToArray();

				this.view.showWaitCursor();
				// The response is keyed by Uid. A repeated Uid would make ToDictionary throw, and
				// that is caught and shown by the generic handler.
				Dictionary<string, IdentificadorDTO> dicUidTimeStamp = Services.ContabilidadeGerencial2.CancelaAutorizacoesDeLancamentoForaDoPrazo(Login.SessionId, uids).ToDictionary(i => i.Uid);

				foreach (AutorizacoesDeLancamentoForaDoPrazoDTO.Autorizacao autorizacao in autorizacoes)
				{
					// Only the authorizations the service returned get the cancellation fields and
					// their new TimeStamp. Any the service omitted stay as they were.
					if (!dicUidTimeStamp.ContainsKey(autorizacao.Uid))
					{
						continue;
					}

					IdentificadorDTO identificador = dicUidTimeStamp[autorizacao.Uid];

					autorizacao.DataEHoraDoCancelamento = DateTime.Now;
					autorizacao.IdUsuarioCancelador = Login.Usuario.Id;
					autorizacao.NomeDoUsuarioCancelador = Login.Usuario.Nome;
					autorizacao.TimeStamp = identificador.TimeStamp;
				}

				// Resets the bindings so the grid rereads the mutated DTOs, since no property
				// change is raised for them.
				this.Autorizacoes.ResetBindings();
			}
			catch (ArgumentOutOfRangeException)
			{
				this.view.showInfo("Nenhuma autorização selecionada!");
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
		// METODOS
		private void pesquisaAutorizacoes()
		{
			try
			{
				this.view.showWaitCursor();
				// List-change events stay off during the search and are turned back on with a
				// single reset in finally, even when the search throws, so the grid refreshes
				// once.
				this.Autorizacoes.RaiseListChangedEvents = false;

				this.Autorizacoes.Search(this.TextoParaBusca);
			}
			catch (Exception ex)
			{
				this.view.showMessage(ex);
			}
			finally
			{
				this.Autorizacoes.RaiseListChangedEvents = true;
				this.Autorizacoes.ResetBindings();

				this.view.showDefaultCursor();
			}
		}

		private void recuperaAutorizacoes()
		{
			try
			{
				this.view.showWaitCursor();

				this.autorizacoes = Services.ContabilidadeGerencial2.ListaAutorizacoesDeLancamentoForaDoPrazo(Login.SessionId, this.Filtro);
				// Denormaliza runs before carregaAutorizacoes reads the collection, so the rows
				// are built from the denormalized data.
				this.autorizacoes.Denormaliza();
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

		private void carregaAutorizacoes()
		{
			try
			{
				this.view.showWaitCursor();

				// The list is created only on the first load, through the setter, so the view is
				// notified once. Later loads clear and refill the same instance.
				if (this.Autorizacoes == null)
				{
					this.Autorizacoes = new ExtendedBindingList<AutorizacaoVM>();
				}

				// With events off, clearing the list and adding each row raise nothing, and the
				// one ResetBindings afterward refreshes the bound grid in a single pass.
				this.Autorizacoes.RaiseListChangedEvents = false;
				this.Autorizacoes.ClearAll();

				foreach (AutorizacoesDeLancamentoForaDoPrazoDTO.Autorizacao autorizacao in this.autorizacoes.Autorizacoes)
				{
					this.Autorizacoes.AddItem(new AutorizacaoVM(autorizacao));
				}

				this.Autorizacoes.RaiseListChangedEvents = true;
				this.Autorizacoes.ResetBindings();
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
		/// A read-only row that exposes a few fields of one authorization DTO. Every property reads
		/// through to that DTO at read time, so changes to the DTO appear after the list resets its
		/// bindings.
		/// </summary>
		public class AutorizacaoVM : VmBase
		{
			public AutorizacoesDeLancamentoForaDoPrazoDTO.Autorizacao Autorizacao
			{
				get;
			}

			public Int32 Id
			{
				get { return this.Autorizacao.Id; }
			}

			/// <summary>
			/// Both period columns show the period's Descricao text rather than the raw dates.
			/// </summary>
			public String PeriodoDeReferencia
			{
				get
				{
					return this.Autorizacao.PeriodoDeReferencia.Descricao;
				}
			}

			public String PeriodoDeVigencia
			{
				get
				{
					return this.Autorizacao.PeriodoDeVigencia.Descricao;
				}
			}

			public DateTime DataEHoraDaCriacao
			{
				get
				{
					return this.Autorizacao.DataEHoraDaCriacao;
				}
			}

			public DateTime? DataEHoraDoCancelamento
			{
				get
				{
					return this.Autorizacao.DataEHoraDoCancelamento;
				}
			}

			public String NomeDoUsuario
			{
				get
				{
					return this.Autorizacao.NomeDoUsuario;
				}
			}

			public String Motivo
			{
				get
				{
					return this.Autorizacao.Motivo;
				}
			}

			public String NomeDoUsuarioCriador
			{
				get
				{
					return this.Autorizacao.NomeDoUsuarioCriador;
				}
			}

			public String NomeDoUsuarioCancelador
			{
				get
				{
					return this.Autorizacao.NomeDoUsuarioCancelador;
				}
			}

			public AutorizacaoVM()
			{
			}

			public AutorizacaoVM(AutorizacoesDeLancamentoForaDoPrazoDTO.Autorizacao autorizacao)
			{
				this.Autorizacao = autorizacao;
			}
		}
	}
}
