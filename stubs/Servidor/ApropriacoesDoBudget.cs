// Stand-in for the ERP application server: the appropriations of the bank movements to the budget accounts (ContabilidadeGerencial2:
// ListaApropriacoesDoBudget, SalvaApropriacoesDoBudget, SalvaApropriacaoDoBudget, ExcluiApropriacoesDoBudget, ConsultaApropriacaoDoBudgetPorOrigem,
// ConsultaFechamentoDasApropriacoesDoBudget).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DataTransfer.DTO;

namespace Stubs
{
    /// <summary>
    /// An appropriation splits a bank movement (Origem "MOVIMENTACAO", IdOrigem the movement's id) over analytic budget accounts, each share a
    /// positive value, the shares adding up to the movement's value. A movement belongs to the company of its bank account; a movement that is a
    /// side of a transfer between bank accounts (IdTransferencia) is left out unless the filter considers transfers. Each change is logged under
    /// "APROPRIAÇÕES DO BUDGET" with the movement's id.
    /// </summary>
    internal static class ApropriacoesDoBudget
    {
        private const string OrigemDoRegistro = "APROPRIAÇÕES DO BUDGET";

        /// <summary>The kind of source an appropriation splits: a bank movement.</summary>
        public const string Origem = "MOVIMENTACAO";

        private static readonly CultureInfo portugues = new CultureInfo("pt-BR");

        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Post("ContabilidadeGerencial2/ListaApropriacoesDoBudget", Lista);
            Servidor.Post("ContabilidadeGerencial2/SalvaApropriacoesDoBudget", p => Salva(p, p.Argumento<List<ApropriacaoDoBudgetDTO>>(0)));
            Servidor.Post("ContabilidadeGerencial2/SalvaApropriacaoDoBudget", p => Salva(p, new List<ApropriacaoDoBudgetDTO> { p.Argumento<ApropriacaoDoBudgetDTO>(0) }));
            Servidor.Post("ContabilidadeGerencial2/ExcluiApropriacoesDoBudget", Exclui);
            Servidor.Post("ContabilidadeGerencial2/ConsultaApropriacaoDoBudgetPorOrigem", ConsultaPorOrigem);
            Servidor.Post("ContabilidadeGerencial2/ConsultaFechamentoDasApropriacoesDoBudget", ConsultaFechamento);
        }

        /// <summary>A share of an appropriated movement: the movement, its company and date, the budget account and the value (negative for an exit).</summary>
        public class Apropriado
        {
            public Movimentacao Movimentacao { get; set; }
            public int IdEmpresa { get; set; }
            public DateTime Data { get; set; }
            public int IdConta { get; set; }
            public decimal Valor { get; set; }
        }

        /// <summary>Every share of every appropriated movement.</summary>
        public static List<Apropriado> Apropriados()
        {
            return (from a in Dados.ApropriacoesDoBudget
                    let m = Dados.Movimentacoes.FirstOrDefault(x => a.Origem == Origem && x.Id == a.IdOrigem)
                    where m != null
                    from i in a.Itens
                    select new Apropriado { Movimentacao = m, IdEmpresa = IdEmpresa(m), Data = m.Data.Date, IdConta = i.IdConta, Valor = m.Valor < 0 ? -i.Valor : i.Valor }).ToList();
        }

        /// <summary>
        /// [filtro]: the movements that pass the filter, by date and id: an item for one not appropriated, an item per share for one appropriated
        /// (only the shares of the filter's budget accounts, when it filters them), with the names of their bank and budget accounts.
        /// </summary>
        private static object Lista(Pedido pedido)
        {
            var filtro = pedido.Argumento<FiltroDeApropriacoesDoBudgetDTO>(0) ?? new FiltroDeApropriacoesDoBudgetDTO();
            var itens = new List<ApropriacoesDoBudgetDTO.Item>();
            foreach (var movimentacao in Dados.Movimentacoes.Where(m => Passa(filtro, m) && NoPeriodo(filtro, m.Data)).OrderBy(m => m.Data.Date).ThenBy(m => m.Id))
            {
                var partes = Apropriacao(movimentacao.Id)?.Itens.Select(i => new { IdConta = (int?)i.IdConta, i.Valor }).ToList();
                if (partes == null) partes = new[] { new { IdConta = (int?)null, Valor = Math.Abs(movimentacao.Valor) } }.ToList();
                foreach (var parte in partes.Where(p => !filtro.IsFiltrarContas || ContabilidadeGerencialAPI.Contem(filtro.IdsContas, p.IdConta)))
                {
                    itens.Add(new ApropriacoesDoBudgetDTO.Item
                    {
                        Origem = Origem,
                        IdOrigem = movimentacao.Id,
                        Data = movimentacao.Data.Date,
                        Descricao = movimentacao.Historico,
                        Valor = parte.Valor,
                        Natureza = movimentacao.Valor < 0 ? "SAIDA" : "ENTRADA",
                        IdEmpresa = IdEmpresa(movimentacao),
                        IdContaCorrente = movimentacao.IdContaCorrente,
                        IdTransferencia = movimentacao.IdTransferencia,
                        NomeDoFavorecido = Dados.Lancamentos.FirstOrDefault(l => l.Id == movimentacao.IdLancamento)?.Partidas
                                                .Select(p => p.NomeDoClienteFornecedor).FirstOrDefault(n => !string.IsNullOrEmpty(n)),
                        IdContaDoBudget = parte.IdConta
                    });
                }
            }
            return new ApropriacoesDoBudgetDTO
            {
                Itens = itens,
                ContasCorrentes = itens.Select(i => i.IdContaCorrente.Value).Distinct()
                                       .ToDictionary(id => id, id => Dados.ContasCorrentes.FirstOrDefault(c => c.Id == id)?.Nome),
                ContasDoBudget = itens.Where(i => i.IdContaDoBudget.HasValue).Select(i => i.IdContaDoBudget.Value).Distinct()
                                      .ToDictionary(id => id, id => Dados.ContasDoBudget.FirstOrDefault(c => c.Id == id)?.Nome)
            };
        }

        /// <summary>
        /// Replaces the appropriation of each movement by its items (none: removes it). Refused, before any is kept: a movement not found, an account
        /// that is not an analytic budget account, a value not above zero, values not adding up to the movement's. Logged.
        /// </summary>
        private static object Salva(Pedido pedido, List<ApropriacaoDoBudgetDTO> apropriacoes)
        {
            if (apropriacoes == null || apropriacoes.Contains(null)) throw new Exception("Apropriação não informada!");
            foreach (var apropriacao in apropriacoes)
            {
                var movimentacao = ConsultaMovimentacao(apropriacao.Origem, apropriacao.IdOrigem);
                var itens = apropriacao.Itens ?? new List<ApropriacaoDoBudgetDTO.Item>();
                foreach (var item in itens)
                {
                    ContasDoBudget.ConsultaContaAnalitica(item.IdConta);
                    if (item.Valor <= 0) throw new Exception("Valor zero ou negativo não permitido!");
                }
                if (itens.Any() && itens.Sum(i => i.Valor) != Math.Abs(movimentacao.Valor)) throw new Exception("Valor total incorreto!");
            }

            foreach (var apropriacao in apropriacoes)
            {
                var anterior = Apropriacao(apropriacao.IdOrigem);
                Dados.ApropriacoesDoBudget.Remove(anterior);
                var registro = new ApropriacaoDoBudgetRegistro
                {
                    Origem = Origem,
                    IdOrigem = apropriacao.IdOrigem,
                    Itens = (apropriacao.Itens ?? new List<ApropriacaoDoBudgetDTO.Item>())
                        .Select(i => new ApropriacaoDoBudgetRegistro.Item { IdConta = i.IdConta.Value, Percentagem = i.Percentagem, Valor = i.Valor }).ToList()
                };
                if (registro.Itens.Any()) Dados.ApropriacoesDoBudget.Add(registro);
                if (registro.Itens.Any() || anterior != null)
                    Dados.RegistraTransacao(pedido.Usuario?.Nome, !registro.Itens.Any() ? "Exclusão" : anterior == null ? "Inclusão" : "Alteração",
                                            OrigemDoRegistro, registro.IdOrigem, Descricao(registro));
            }
            return null;
        }

        /// <summary>[origem, idsOrigens]: removes the appropriations of those movements. Logged.</summary>
        private static object Exclui(Pedido pedido)
        {
            var origem = pedido.Argumento<string>(0);
            var idsOrigens = pedido.Argumento<int[]>(1) ?? new int[0];
            foreach (var apropriacao in Dados.ApropriacoesDoBudget.Where(a => a.Origem == origem && idsOrigens.Contains(a.IdOrigem)).ToList())
            {
                Dados.ApropriacoesDoBudget.Remove(apropriacao);
                Dados.RegistraTransacao(pedido.Usuario?.Nome, "Exclusão", OrigemDoRegistro, apropriacao.IdOrigem, Descricao(apropriacao));
            }
            return null;
        }

        /// <summary>[origem, idOrigem]: the movement's appropriation, its shares with their accounts' names (none when it is not appropriated).</summary>
        private static object ConsultaPorOrigem(Pedido pedido)
        {
            var movimentacao = ConsultaMovimentacao(pedido.Argumento<string>(0), pedido.Argumento<int>(1));
            return new ApropriacaoDoBudgetDTO
            {
                Origem = Origem,
                IdOrigem = movimentacao.Id,
                Descricao = movimentacao.Historico,
                Valor = Math.Abs(movimentacao.Valor),
                Itens = (Apropriacao(movimentacao.Id)?.Itens ?? new List<ApropriacaoDoBudgetRegistro.Item>()).Select(i => new ApropriacaoDoBudgetDTO.Item
                {
                    IdConta = i.IdConta,
                    NomeDaConta = Dados.ContasDoBudget.FirstOrDefault(c => c.Id == i.IdConta)?.Nome,
                    Percentagem = i.Percentagem,
                    Valor = i.Valor
                }).ToList()
            };
        }

        /// <summary>
        /// [filtro]: the balance before the period and the entries and exits in it of the movements of the filter's companies and bank accounts
        /// (its budget accounts aside), against the same of what was appropriated of them: the difference is what is left to appropriate.
        /// </summary>
        private static object ConsultaFechamento(Pedido pedido)
        {
            var filtro = pedido.Argumento<FiltroDeApropriacoesDoBudgetDTO>(0) ?? new FiltroDeApropriacoesDoBudgetDTO();
            return new FechamentoDasApropriacoesDoBudgetDTO
            {
                MovimentacaoFinanceira = Totaliza(filtro, Dados.Movimentacoes.Where(m => Passa(filtro, m)).Select(m => new KeyValuePair<DateTime, decimal>(m.Data, m.Valor))),
                Budget = Totaliza(filtro, Apropriados().Where(a => Passa(filtro, a.Movimentacao)).Select(a => new KeyValuePair<DateTime, decimal>(a.Data, a.Valor)))
            };
        }

        /// <summary>The sum of the values (by date) before the filter's period, and the entries and exits in it.</summary>
        private static FechamentoDasApropriacoesDoBudgetDTO.Totais Totaliza(FiltroDeApropriacoesDoBudgetDTO filtro, IEnumerable<KeyValuePair<DateTime, decimal>> valores)
        {
            var lista = valores.ToList();
            var doPeriodo = lista.Where(v => NoPeriodo(filtro, v.Key)).ToList();
            return new FechamentoDasApropriacoesDoBudgetDTO.Totais
            {
                SaldoInicial = lista.Where(v => filtro.IsFiltrarData && filtro.Periodo != null && v.Key.Date < filtro.Periodo.DataInicial.Date).Sum(v => v.Value),
                Entradas = doPeriodo.Where(v => v.Value > 0).Sum(v => v.Value),
                Saidas = doPeriodo.Where(v => v.Value < 0).Sum(v => -v.Value)
            };
        }

        /// <summary>Whether the movement is of the filter's companies and bank accounts, and not a transfer unless the filter considers them.</summary>
        private static bool Passa(FiltroDeApropriacoesDoBudgetDTO filtro, Movimentacao movimentacao)
        {
            return (!filtro.IsFiltrarEmpresas || ContabilidadeGerencialAPI.Contem(filtro.IdsEmpresas, IdEmpresa(movimentacao)))
                   && (!filtro.IsFiltrarContasCorrentes || ContabilidadeGerencialAPI.Contem(filtro.IdsContasCorrentes, movimentacao.IdContaCorrente))
                   && (filtro.IsConsiderarTransferencias || !movimentacao.IdTransferencia.HasValue);
        }

        /// <summary>Whether the date is in the filter's period; any date when it does not filter by date.</summary>
        private static bool NoPeriodo(FiltroDeApropriacoesDoBudgetDTO filtro, DateTime data)
        {
            return !filtro.IsFiltrarData || filtro.Periodo == null || (data.Date >= filtro.Periodo.DataInicial.Date && data.Date <= filtro.Periodo.DataFinal.Date);
        }

        /// <summary>The company of the movement's bank account.</summary>
        private static int IdEmpresa(Movimentacao movimentacao)
        {
            return Dados.ContasCorrentes.FirstOrDefault(c => c.Id == movimentacao.IdContaCorrente)?.IdEmpresa ?? 0;
        }

        /// <summary>The stored appropriation of the movement, or null.</summary>
        private static ApropriacaoDoBudgetRegistro Apropriacao(int idMovimentacao)
        {
            return Dados.ApropriacoesDoBudget.FirstOrDefault(a => a.Origem == Origem && a.IdOrigem == idMovimentacao);
        }

        private static Movimentacao ConsultaMovimentacao(string origem, int id)
        {
            if (origem != Origem) throw new Exception("Origem da apropriação inválida: " + origem + "!");
            var movimentacao = Dados.Movimentacoes.FirstOrDefault(m => m.Id == id);
            if (movimentacao == null) throw new Exception("Movimentação não encontrada!");
            return movimentacao;
        }

        /// <summary>The movement's history and the appropriation's shares, as the log describes it: "… : Venda de gado 378.000,00".</summary>
        private static string Descricao(ApropriacaoDoBudgetRegistro apropriacao)
        {
            var historico = Dados.Movimentacoes.FirstOrDefault(m => m.Id == apropriacao.IdOrigem)?.Historico;
            if (!apropriacao.Itens.Any()) return historico;
            return historico + ": " + string.Join(", ", apropriacao.Itens.Select(i => Dados.ContasDoBudget.FirstOrDefault(c => c.Id == i.IdConta)?.Nome + " " + i.Valor.ToString("N2", portugues)));
        }
    }
}
