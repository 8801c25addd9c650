/*
 * Manages the per-company closings of one ano agrícola shown in a grid. EncerraExercicio makes
 * sure the profit-and-loss account parameter exists, asking the user to pick one if it is missing.
 * It has the REST API generate the closing entry and shows it to the user. Only when the view
 * returns true does it offer to move the accounting close date and deactivate the year, then mark
 * the row closed locally. Reverting and viewing call the service by year id and company, and every
 * action picks its row by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using Facilities.Caches;
using AlsaRel.Extensions;
using GRBase.generico;
using GRBase.viewModel;
using Infra.Type;
using WebserviceClients.Rest;
using WebserviceClients.Services;

namespace ValbeRex.ViewModels
{
	public class EncerramentosDeAnoAgricolaViewModel : VmBase
	{
		private readonly IView view;
		/// <summary>
		/// Held by reference and mutated on close (Ativo, TimeStamp), so the caller's instance sees
		/// those changes.
		/// </summary>
		private readonly AnoAgricolaDTO anoAgricola;

		public ExtendedBindingList<EncerramentoDeAnoExercicioDTO> Encerramentos { get; }

		public string AnoFormatado => anoAgricola.AnoFormatado;

		public bool IsEncerramentoHabilitado => Login.PodeAcessar(541);
		public bool IsReversaoHabilitada => Login.PodeAcessar(542);

		public EncerramentosDeAnoAgricolaViewModel(IView view, AnoAgricolaDTO anoAgricola, List<EncerramentoDeAnoExercicioDTO> encerramentos)
		{
			this.view = view;
			this.anoAgricola = anoAgricola;

			// Refreshed so the parametrized profit-and-loss account lookup sees current accounts.
			Cache.Atualiza(new List<CacheBase> { Cache.ContaContabilCache });

			Encerramentos = new ExtendedBindingList<EncerramentoDeAnoExercicioDTO>(encerramentos);
		}

		public void ApresentaEncerramentos()
		{
			view.AtribuiDataSources();
			view.AtribuiDataBindings();
		}

		public void EncerraExercicio(int indice)
		{
			try
			{
				// ElementAt throws ArgumentOutOfRangeException for a bad index, which this method
				// ignores silently.
				var dto = Encerramentos.ElementAt(indice);

				if (dto.Situacao == "Encerrado")
				{
					view.showInfo("Ano exercício já encerrado!");
					return;
				}

				var contaDeLucros = Cache.ContaContabilCache.ConsultaContaParametrizada("CONTA_CONTABIL_LUCROS");

				if (contaDeLucros == null)
				{
					if (!view.Confirma("A conta de lucros e prejuízos ainda não foi definida. Deseja definir agora?"))
						return;

					contaDeLucros = view.SelecionaContaContabil(false);

					if (contaDeLucros == null)
						return;

					var parametroContaDeLucros = Cache.ParametroDeSistemaCache.Consulta("CONTA_CONTABIL_LUCROS");

					// If the parameter record is not in the cache, the chosen account is not
					// saved.
					if (parametroContaDeLucros != null)
					{
						parametroContaDeLucros.Valor = contaDeLucros.CodigoReduzido.ToString();

						var retorno = Administracao.SalvaParametroDeSistema(Login.SessionId, parametroContaDeLucros);

						// Copies the server's Id and TimeStamp back so a later save of the same
						// cached record sends current values.
						parametroContaDeLucros.Id = retorno.Id;
						parametroContaDeLucros.TimeStamp = retorno.TimeStamp;

						Cache.ParametroDeSistemaCache.CalculaVersao();
					}
				}

				view.showWaitCursor();

				var lancamento = RestClient.Post<LancamentoContabilDTO>("ContabilidadeGerencialAPI/EncerramentosDeExercicio/GeraLancamento", dto);

				view.showDefaultCursor();

				var foiApresentado = view.ApresentaLancamentoContabil(lancamento);

				if (!foiApresentado) return;

				view.showWaitCursor();

				var dataFechamentoContabil = Cache.ParametroDeSistemaCache.ValorDeParametroAsDateTime("DATA_FECHAMENTO_CONTABIL");

				// Offered only when the close date is earlier than the entry's date and the user
				// has permission 356; a null DataReferencia throws and lands in the generic
				// handler.
				if (DateTime.Compare(dataFechamentoContabil, lancamento.DataReferencia.Value) < 0 && Login.PodeAcessar(356))
				{
					var pergunta = $"Deseja ajustar a data mínima permitida para lançamentos de {dataFechamentoContabil:dd/MM/yyyy} para {lancamento.DataReferencia.Value:dd/MM/yyyy}?";

					if (view.Confirma(pergunta))
					{
						var parametroDataFechamentoContabil = Cache.ParametroDeSistemaCache.Consulta("DATA_FECHAMENTO_CONTABIL");
						
						// Stored as dd/MM/yyyy text, the same form ValorDeParametroAsDateTime
						// reads back.
						parametroDataFechamentoContabil.Valor = lancamento.DataReferencia.Value.ToString("dd/MM/yyyy");

						var retornoDoSalva = Administracao.SalvaParametroDeSistema(Login.SessionId, parametroDataFechamentoContabil);

						parametroDataFechamentoContabil.Id = retornoDoSalva.Id;
						parametroDataFechamentoContabil.TimeStamp = retornoDoSalva.TimeStamp;

						Cache.ParametroDeSistemaCache.CalculaVersao();
					}
				}

				view.showDefaultCursor();

				view.showWaitCursor();

				// Offered only for an active year and when the user has permission 307.
				if (anoAgricola.Ativo && Login.PodeAcessar(307))
				{
					var pergunta = "Deseja alterar a situação do ano " + anoAgricola.AnoFormatado + " para inativo?";

					if (view.Confirma(pergunta))
					{
						anoAgricola.Ativo = false;

						var retornoDoSalva = ContabilidadeGerencial.SalvaAnoAgricola(Login.SessionId, anoAgricola);

						anoAgricola.TimeStamp = retornoDoSalva.TimeStamp;
					}
				}

				view.showDefaultCursor();

				// Reached only when every earlier step succeeds; an exception or a false return
				// leaves the row's previous status.
				dto.Situacao = "Encerrado";
			}
			catch (ArgumentOutOfRangeException)
			{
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

		public void ReverteEncerramentoDeExercicio(int indice)
		{
			try
			{
				var dto = Encerramentos.ElementAt(indice);

				if (dto.Situacao == "Não encerrado")
				{
					view.showInfo("Ano exercício ainda não encerrado!");
					return;
				}

				if (!view.Confirma("Confirma a reversão do encerramento?")) return;

				view.showWaitCursor();

				ContabilidadeGerencial.ReverteEncerramentoDeAno(Login.SessionId, anoAgricola.Id, dto.IdEmpresa);

				// Updated locally after the service call so the grid matches without reloading.
				dto.Situacao = "Não encerrado";
			}
			catch (ArgumentOutOfRangeException)
			{
				view.showInfo("Nenhuma empresa selecionada!");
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

		public void ApresentaLancamentoContabil(int indice)
		{
			try
			{
				var dto = Encerramentos.ElementAt(indice);

				if (dto.Situacao == "Não encerrado")
				{
					view.showInfo("Ano exercício ainda não encerrado!");
					return;
				}

				view.showWaitCursor();

				var lancamento = ContabilidadeGerencial.ConsultaLancamentoDeEncerramentoDeExercicio(Login.SessionId, anoAgricola.Id, dto.IdEmpresa);

				// A null result is turned into an exception so the user sees a message through the
				// generic handler.
				if (lancamento == null) throw new Exception("Lançamento não encontrado!");
				
				view.ApresentaLancamentoContabil(lancamento);
			}
			catch (ArgumentOutOfRangeException)
			{
				view.showInfo("Nenhuma empresa selecionada!");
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
	}
}
