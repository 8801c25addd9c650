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
