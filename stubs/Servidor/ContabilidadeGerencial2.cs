// Stand-in for the ERP application server: the service methods of ContabilidadeGerencial2 (POST ContabilidadeGerencial2/{Metodo}).
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Stubs
{
    internal static class ContabilidadeGerencial2
    {
        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Post("ContabilidadeGerencial2/ConsultaConciliacaoFinanceiroContabil", ConsultaConciliacaoFinanceiroContabil);
            Servidor.Post("ContabilidadeGerencial2/ConsultaLivroDiario", ConsultaLivroDiario);
            Servidor.Post("ContabilidadeGerencial2/MontaLivroCaixa", MontaLivroCaixa);
            Servidor.Post("ContabilidadeGerencial2/ListaAutorizacoesDeLancamentoForaDoPrazo", ListaAutorizacoesDeLancamentoForaDoPrazo);
            Servidor.Post("ContabilidadeGerencial2/ConsultaAutorizacaoDeLancamentoForaDoPrazo", ConsultaAutorizacaoDeLancamentoForaDoPrazo);
            Servidor.Post("ContabilidadeGerencial2/AutorizaLancamentoForaDoPrazo", AutorizaLancamentoForaDoPrazo);
            Servidor.Post("ContabilidadeGerencial2/CancelaAutorizacoesDeLancamentoForaDoPrazo", CancelaAutorizacoesDeLancamentoForaDoPrazo);
        }

        /// <summary>
        /// The authorisations that pass each filter turned on: the reference and validity periods overlap the filter's, the creation and
        /// cancellation dates fall in its periods, the user and the creator are in its lists. With every user, for the names.
        /// </summary>
        private static object ListaAutorizacoesDeLancamentoForaDoPrazo(Pedido pedido)
        {
            var filtro = pedido.Argumento<FiltroDeAutorizacoesDeLancamentoForaDoPrazoDTO>(0) ?? new FiltroDeAutorizacoesDeLancamentoForaDoPrazoDTO();
            var idsUsuarios = filtro.IdsUsuarios ?? new List<int>();
            var idsUsuariosCriadores = filtro.IdsUsuariosCriadores ?? new List<int>();
            return new AutorizacoesDeLancamentoForaDoPrazoDTO
            {
                Autorizacoes = Dados.Autorizacoes
                    .Where(a => (!filtro.IsFiltrarPeriodoDeReferencia || Dados.Sobrepoe(a.PeriodoDeReferencia, filtro.PeriodoDeReferencia))
                                && (!filtro.IsFiltrarPeriodoDeVigencia || Dados.Sobrepoe(a.PeriodoDeVigencia, filtro.PeriodoDeVigencia))
                                && (!filtro.IsFiltrarPeriodoDeCriacao || Dados.Contem(filtro.PeriodoDeCriacao, a.DataEHoraDaCriacao))
                                && (!filtro.IsFiltrarPeriodoDeCancelamento || (a.DataEHoraDoCancelamento.HasValue && Dados.Contem(filtro.PeriodoDeCancelamento, a.DataEHoraDoCancelamento.Value)))
                                && (!filtro.IsFiltrarUsuarios || idsUsuarios.Contains(a.IdUsuario))
                                && (!filtro.IsFiltrarUsuariosCriadores || idsUsuariosCriadores.Contains(a.IdUsuarioCriador)))
                    .OrderBy(a => a.Id)
                    .Select(a => a.ComoItem())
                    .ToList(),
                Usuarios = Dados.Usuarios.Select(u => u.ComoDTO()).ToList()
            };
        }

        private static object ConsultaAutorizacaoDeLancamentoForaDoPrazo(Pedido pedido)
        {
            var id = pedido.Argumento<int>(0);
            var autorizacao = Dados.Autorizacoes.FirstOrDefault(a => a.Id == id);
            if (autorizacao == null) throw new Exception("Autorização não encontrada!");
            return autorizacao.ComoDTO();
        }

        /// <summary>Adds an authorisation (the next id, a new Uid), made now by the signed-in user.</summary>
        private static object AutorizaLancamentoForaDoPrazo(Pedido pedido)
        {
            var autorizacao = pedido.Argumento<AutorizacaoDeLancamentoForaDoPrazoDTO>(0);
            if (autorizacao == null) throw new Exception("Autorização não informada!");
            var criador = pedido.Usuario;
            if (criador == null) throw new Exception("Sessão inválida! Entre no sistema novamente.");
            if (!Dados.Usuarios.Any(u => u.Id == autorizacao.IdUsuario)) throw new Exception("Usuário não encontrado!");
            if (string.IsNullOrWhiteSpace(autorizacao.Motivo)) throw new Exception("Motivo não informado!");

            var registro = new AutorizacaoRegistro
            {
                Id = Dados.Autorizacoes.Select(a => a.Id).DefaultIfEmpty().Max() + 1,
                Uid = Guid.NewGuid().ToString(),
                IdUsuario = autorizacao.IdUsuario,
                IdUsuarioCriador = criador.Id,
                DataEHoraDaCriacao = DateTime.Now,
                Motivo = autorizacao.Motivo.Trim(),
                PeriodoDeReferencia = (autorizacao.PeriodoDeReferencia ?? new PeriodoDTO()).Clone(),
                PeriodoDeVigencia = (autorizacao.PeriodoDeVigencia ?? new PeriodoDTO()).Clone(),
                TimeStamp = Dados.NovoTimeStamp()
            };
            Dados.Autorizacoes.Add(registro);
            return new IdentificadorDTO { Id = registro.Id, TimeStamp = registro.TimeStamp, Uid = registro.Uid };
        }

        /// <summary>Cancels now, by the signed-in user, the authorisations of those Uids not yet cancelled; one identifier per one cancelled.</summary>
        private static object CancelaAutorizacoesDeLancamentoForaDoPrazo(Pedido pedido)
        {
            var uids = pedido.Argumento<string[]>(0) ?? new string[0];
            var cancelador = pedido.Usuario;
            if (cancelador == null) throw new Exception("Sessão inválida! Entre no sistema novamente.");

            var agora = DateTime.Now;
            var canceladas = new List<IdentificadorDTO>();
            foreach (var autorizacao in Dados.Autorizacoes.Where(a => uids.Contains(a.Uid) && !a.DataEHoraDoCancelamento.HasValue))
            {
                autorizacao.DataEHoraDoCancelamento = agora;
                autorizacao.IdUsuarioCancelador = cancelador.Id;
                autorizacao.TimeStamp = Dados.NovoTimeStamp();
                canceladas.Add(new IdentificadorDTO { Id = autorizacao.Id, TimeStamp = autorizacao.TimeStamp, Uid = autorizacao.Uid });
            }
            return canceladas;
        }

        /// <summary>
        /// The journal book: the lines of the companies' entries in the period, one movement per day with the day's sums,
        /// and the statements filled in from the "… DIÁRIO" templates.
        /// </summary>
        private static object ConsultaLivroDiario(Pedido pedido)
        {
            var filtro = pedido.Argumento<FiltroDoLivroDiarioDTO>(0);
            if (filtro == null) throw new Exception("Filtro não informado!");
            var dataInicial = filtro.DataInicial.Date;
            var dataFinal = filtro.DataFinal.Date;
            var empresas = Dados.ConsultaEmpresas(filtro.IdsEmpresas);

            var livro = new LivroDiarioDTO
            {
                IncluirTermosDeAberturaEEncerramento = filtro.IncluirTermosDeAberturaEEncerramento,
                TermoDeAbertura = Dados.Termo("TERMO DE ABERTURA DIÁRIO", empresas, dataInicial, dataFinal),
                TermoDeEncerramento = Dados.Termo("TERMO DE ENCERRAMENTO DIÁRIO", empresas, dataInicial, dataFinal),
                Cabecalho = new LivroDiarioDTO.CabecalhoDTO
                {
                    NomeDaEmpresa = string.Join(", ", empresas.Select(e => e.RazaoSocial)),
                    DataInicial = filtro.DataInicial,
                    DataFinal = filtro.DataFinal
                }
            };

            var dias = Dados.Lancamentos
                .Where(l => empresas.Any(e => e.Id == l.IdEmpresa) && l.DataReferencia.Value.Date >= dataInicial && l.DataReferencia.Value.Date <= dataFinal)
                .GroupBy(l => l.DataReferencia.Value.Date)
                .OrderBy(d => d.Key);
            foreach (var dia in dias)
            {
                var movimento = new LivroDiarioDTO.MovimentoDTO
                {
                    Data = dia.Key,
                    Partidas = dia.OrderBy(l => l.Id)
                        .SelectMany(l => l.Partidas.OrderBy(p => p.Id).Select(p => new LivroDiarioDTO.PartidaDTO
                        {
                            CodigoReduzido = p.CodigoReduzidoDaContaContabil ?? 0,
                            NomeDaConta = p.NomeDaContaContabil,
                            Historico = l.Historico,
                            ValorDebito = p.ValorDebito,
                            ValorCredito = p.ValorCredito
                        }))
                        .ToList()
                };
                movimento.ValorDebito = movimento.Partidas.Sum(p => p.ValorDebito ?? 0);
                movimento.ValorCredito = movimento.Partidas.Sum(p => p.ValorCredito ?? 0);
                livro.Movimentos.Add(movimento);
            }
            return livro;
        }

        /// <summary>
        /// The cash book: each line of the companies' entries in the period on a cash or bank account (the accounting account of
        /// one of the company's bank accounts), with its counterpart: the entry's first line on another account, or, in a transfer
        /// between cash and bank accounts, its other line. The balance runs from that of those lines before the initial date.
        /// </summary>
        private static object MontaLivroCaixa(Pedido pedido)
        {
            var filtro = pedido.Argumento<LivroCaixaDTO.Filtro>(0);
            if (filtro == null) throw new Exception("Filtro não informado!");
            var dataInicial = filtro.DataInicial.Date;
            var dataFinal = filtro.DataFinal.Date;
            var empresas = Dados.ConsultaEmpresas(filtro.IdsEmpresas);

            Func<LancamentoContabilDTO, LancamentoContabilDTO.Partida, bool> deCaixa =
                (l, p) => Dados.ContasCorrentes.Any(c => c.IdEmpresa == l.IdEmpresa && c.IdContaContabil == p.IdContaContabil);
            var lancamentos = Dados.Lancamentos.Where(l => empresas.Any(e => e.Id == l.IdEmpresa)).ToList();

            var saldo = lancamentos.Where(l => l.DataReferencia.Value.Date < dataInicial)
                                   .SelectMany(l => l.Partidas.Where(p => deCaixa(l, p)))
                                   .Sum(p => (p.ValorDebito ?? 0) - (p.ValorCredito ?? 0));

            var livro = new LivroCaixaDTO
            {
                NomesDasEmpresas = string.Join(", ", empresas.Select(e => e.RazaoSocial)),
                Periodo = Dados.Data(dataInicial) + " a " + Dados.Data(dataFinal)
            };
            var doPeriodo = lancamentos.Where(l => l.DataReferencia.Value.Date >= dataInicial && l.DataReferencia.Value.Date <= dataFinal)
                                       .OrderBy(l => l.DataReferencia.Value.Date).ThenBy(l => l.Id);
            foreach (var lancamento in doPeriodo)
            {
                foreach (var partida in lancamento.Partidas.OrderBy(p => p.Id).Where(p => deCaixa(lancamento, p)))
                {
                    var contraPartida = lancamento.Partidas.OrderBy(p => p.Id).FirstOrDefault(p => !deCaixa(lancamento, p))
                                        ?? lancamento.Partidas.OrderBy(p => p.Id).FirstOrDefault(p => p.Id != partida.Id);
                    var conta = Dados.ContasContabeis.First(c => c.Id == partida.IdContaContabil);
                    saldo += (partida.ValorDebito ?? 0) - (partida.ValorCredito ?? 0);

                    var detalhe = new LivroCaixaDTO.Detalhe
                    {
                        IdLancamentoContabil = lancamento.Id,
                        DataReferencia = lancamento.DataReferencia.Value.Date,
                        Historico = lancamento.Historico,
                        NomeFavorecido = partida.NomeDoClienteFornecedor,
                        CodigoReduzidoDaContaContabil = conta.CodigoReduzido,
                        ClassificacaoContabil = conta.Classificacao,
                        NomeDaContaContabil = conta.Nome,
                        ValorEntrada = partida.ValorDebito,
                        ValorSaida = partida.ValorCredito,
                        ValorSaldo = saldo
                    };
                    if (contraPartida != null)
                    {
                        var contaDaContraPartida = Dados.ContasContabeis.First(c => c.Id == contraPartida.IdContaContabil);
                        var centroDeCusto = Dados.CentrosDeCustos.FirstOrDefault(c => c.Id == contraPartida.IdCentroDeCusto);
                        if (string.IsNullOrEmpty(detalhe.NomeFavorecido)) detalhe.NomeFavorecido = contraPartida.NomeDoClienteFornecedor;
                        detalhe.CodigoReduzidoDaContraPartida = contaDaContraPartida.CodigoReduzido;
                        detalhe.ClassificacaoDaContraPartida = contaDaContraPartida.Classificacao;
                        detalhe.NomeDaContraPartida = contaDaContraPartida.Nome;
                        detalhe.NomeDaUnidadeDeNegocio = Dados.UnidadesDeNegocio.FirstOrDefault(u => u.Id == (contraPartida.IdUnidadeDeNegocio ?? centroDeCusto?.IdUnidade))?.Nome;
                        detalhe.NomeDoCentroDeCusto = centroDeCusto?.Nome;
                    }
                    livro.Detalhes.Add(detalhe);
                }
            }
            return livro;
        }

        /// <summary>
        /// The movements of the chosen bank accounts beside the ledger lines of their accounting accounts (in their companies' entries), in the period.
        /// A movement and the line of its entry make one row; a movement without one, or a line no movement points to, a row of one side.
        /// Both balances run over the rows from the balance before the initial date.
        /// </summary>
        private static object ConsultaConciliacaoFinanceiroContabil(Pedido pedido)
        {
            var idsContasCorrentes = pedido.Argumento<int[]>(0) ?? new int[0];
            var dataInicial = pedido.Argumento<DateTime?>(1)?.Date;
            var dataFinal = pedido.Argumento<DateTime?>(2)?.Date;

            var contasCorrentes = idsContasCorrentes.Distinct().Select(id =>
            {
                var contaCorrente = Dados.ContasCorrentes.FirstOrDefault(c => c.Id == id);
                if (contaCorrente == null) throw new Exception("Conta corrente não encontrada!");
                return contaCorrente;
            }).ToList();

            var movimentacoes = Dados.Movimentacoes.Where(m => contasCorrentes.Any(c => c.Id == m.IdContaCorrente)).ToList();
            var partidas = (from l in Dados.Lancamentos
                            from p in l.Partidas
                            where contasCorrentes.Any(c => c.IdEmpresa == l.IdEmpresa && c.IdContaContabil == p.IdContaContabil)
                            select new { Lancamento = l, Partida = p, Data = l.DataReferencia.Value.Date }).ToList();

            Func<DateTime, bool> noPeriodo = d => (!dataInicial.HasValue || d >= dataInicial.Value) && (!dataFinal.HasValue || d <= dataFinal.Value);
            var partidasDoPeriodo = partidas.Where(i => noPeriodo(i.Data)).ToList();

            var linhas = new List<ConciliacaoFinanceiroContabilDTO.Lancamento>();
            foreach (var movimentacao in movimentacoes.Where(m => noPeriodo(m.Data.Date)))
            {
                var contaCorrente = contasCorrentes.First(c => c.Id == movimentacao.IdContaCorrente);
                var daMovimentacao = partidasDoPeriodo.FirstOrDefault(i => i.Lancamento.Id == movimentacao.IdLancamento
                                                                           && i.Lancamento.IdEmpresa == contaCorrente.IdEmpresa
                                                                           && i.Partida.IdContaContabil == contaCorrente.IdContaContabil);
                var linha = new ConciliacaoFinanceiroContabilDTO.Lancamento
                {
                    IdMovimentacao = movimentacao.Id,
                    Data = movimentacao.Data.Date,
                    Historico = movimentacao.Historico,
                    ValorEntrada = movimentacao.Valor > 0 ? movimentacao.Valor : (decimal?)null,
                    ValorSaida = movimentacao.Valor < 0 ? -movimentacao.Valor : (decimal?)null
                };
                if (daMovimentacao != null)
                {
                    partidasDoPeriodo.Remove(daMovimentacao);
                    linha.IdLancamento = daMovimentacao.Lancamento.Id;
                    linha.OrigemDoLancamento = daMovimentacao.Lancamento.Origem;
                    linha.ValorDebito = daMovimentacao.Partida.ValorDebito;
                    linha.ValorCredito = daMovimentacao.Partida.ValorCredito;
                }
                linhas.Add(linha);
            }
            foreach (var semMovimentacao in partidasDoPeriodo)
            {
                linhas.Add(new ConciliacaoFinanceiroContabilDTO.Lancamento
                {
                    IdLancamento = semMovimentacao.Lancamento.Id,
                    OrigemDoLancamento = semMovimentacao.Lancamento.Origem,
                    Data = semMovimentacao.Data,
                    Historico = semMovimentacao.Lancamento.Historico,
                    ValorDebito = semMovimentacao.Partida.ValorDebito,
                    ValorCredito = semMovimentacao.Partida.ValorCredito
                });
            }

            var saldoFinanceiro = dataInicial.HasValue ? movimentacoes.Where(m => m.Data.Date < dataInicial.Value).Sum(m => m.Valor) : 0;
            var saldoContabil = dataInicial.HasValue
                ? partidas.Where(i => i.Data < dataInicial.Value).Sum(i => (i.Partida.ValorDebito ?? 0) - (i.Partida.ValorCredito ?? 0))
                : 0;

            var conciliacao = new ConciliacaoFinanceiroContabilDTO
            {
                Lancamentos = linhas.OrderBy(l => l.Data).ThenBy(l => l.IdMovimentacao ?? int.MaxValue).ThenBy(l => l.IdLancamento).ToList()
            };
            foreach (var linha in conciliacao.Lancamentos)
            {
                saldoFinanceiro += (linha.ValorEntrada ?? 0) - (linha.ValorSaida ?? 0);
                saldoContabil += (linha.ValorDebito ?? 0) - (linha.ValorCredito ?? 0);
                linha.ValorSaldoFinanceiro = saldoFinanceiro;
                linha.ValorSaldoContabil = saldoContabil;
            }
            return conciliacao;
        }
    }
}
