// Stand-in for the ERP application server: the routes of ContabilidadeGerencialAPI (ContabilidadeGerencialAPI/{Controlador}/{Acao}).
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Stubs
{
    internal static class ContabilidadeGerencialAPI
    {
        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Get("ContabilidadeGerencialAPI/CentrosDeCustos/CentroDeCustos", CentroDeCustos);
            Servidor.Get("ContabilidadeGerencialAPI/CentrosDeCustos/CentrosDeCustosDeNome", CentrosDeCustosDeNome);
            Servidor.Get("ContabilidadeGerencialAPI/CentrosDeCustos/CentrosDeCustosPorCulturaEAno", CentrosDeCustosPorCulturaEAno);
            Servidor.Post("ContabilidadeGerencialAPI/CentrosDeCustos/Exclui", ExcluiCentroDeCustos);
            Servidor.Get("ContabilidadeGerencialAPI/ContasContabeis", ContaContabil);
            Servidor.Post("ContabilidadeGerencialAPI/ContasContabeis/Salva", SalvaContaContabil);
            Servidor.Post("ContabilidadeGerencialAPI/ContasContabeis/Exclui", ExcluiContaContabil);
            Servidor.Post("ContabilidadeGerencialAPI/Empresas/Salva", SalvaEmpresa);
            Servidor.Post("ContabilidadeGerencialAPI/Lancamentos/Lista", ListaLancamentos);
            Servidor.Post("ContabilidadeGerencialAPI/Razao/Contabil", RazaoContabil);
            Servidor.Post("ContabilidadeGerencialAPI/Razao/RegimeDeCaixa", RazaoRegimeDeCaixa);
            Servidor.Post("ContabilidadeGerencialAPI/LivroRazao", LivroRazao);
            Servidor.Post("ContabilidadeGerencialAPI/EncerramentosDeExercicio/GeraLancamento", GeraLancamentoDeEncerramento);
        }

        private static object CentroDeCustos(Pedido pedido)
        {
            int id;
            if (!int.TryParse(pedido.Segmento(0), out id)) throw new Exception("Centro de custo não informado!");
            return Dados.ConsultaCentroDeCusto(id).ComoDTO();
        }

        private static object CentrosDeCustosDeNome(Pedido pedido)
        {
            var nome = pedido.Segmento(0)?.Trim();
            return Dados.CentrosDeCustos.Where(c => string.Equals(c.Nome?.Trim(), nome, StringComparison.OrdinalIgnoreCase)).Select(c => c.ComoDTO()).ToList();
        }

        /// <summary>GET …/CentrosDeCustosPorCulturaEAno/{idCultura}/{idAnoAgricola}: the cost centres of the crop's fields in the crop year, by name.</summary>
        private static object CentrosDeCustosPorCulturaEAno(Pedido pedido)
        {
            int idCultura, idAno;
            int.TryParse(pedido.Segmento(0), out idCultura);
            int.TryParse(pedido.Segmento(1), out idAno);
            return CustosAgricolas.CentrosDeCustos(idCultura, idAno).Select(c => c.ComoDTO()).ToList();
        }

        private static object ExcluiCentroDeCustos(Pedido pedido)
        {
            var centroDeCusto = Dados.ConsultaCentroDeCusto(pedido.Le<int>());
            if (centroDeCusto.Origem == "Local de pecuária")
                throw new Exception("Operação não permitida para locais de pecuária!");
            if (centroDeCusto.IdLavoura.HasValue)
                throw new Exception("Operação não permitida para lavouras!");

            Dados.CentrosDeCustos.Remove(centroDeCusto);
            return null;
        }

        /// <summary>A copy of the account of the id (the path segment), or null when there is none.</summary>
        private static object ContaContabil(Pedido pedido)
        {
            int id;
            if (!int.TryParse(pedido.Segmento(0), out id)) throw new Exception("Conta contábil não informada!");
            var conta = Dados.ContasContabeis.FirstOrDefault(c => c.Id == id);
            if (conta == null) return null;

            var copia = new ContaContabilDTO();
            ContaContabilDTO.Copia(conta, copia);
            return copia;
        }

        /// <summary>
        /// Id 0 adds the account (the next id and the next reduced code), any other replaces that one (keeping its reduced code).
        /// Its grade, digits, sequence and parent's names come from its classification and parent. Logged.
        /// </summary>
        private static object SalvaContaContabil(Pedido pedido)
        {
            var conta = pedido.Le<ContaContabilDTO>();
            if (conta == null) throw new Exception("Conta contábil não informada!");

            var nome = conta.Nome?.Trim();
            if (string.IsNullOrEmpty(nome)) throw new Exception("Nome não informado!");
            var classificacao = conta.Classificacao?.Trim();
            if (string.IsNullOrEmpty(classificacao)) throw new Exception("Classificação não informada!");
            if (Dados.ContasContabeis.Any(c => c.Id != conta.Id && c.Classificacao == classificacao)) throw new Exception("Classificação já utilizada!");

            var antiga = conta.Id == 0 ? null : Dados.ContasContabeis.FirstOrDefault(c => c.Id == conta.Id);
            if (conta.Id != 0 && antiga == null) throw new Exception("Conta contábil não encontrada!");
            if (conta.IdContaMae.HasValue && !Dados.ContasContabeis.Any(c => c.Id == conta.IdContaMae)) throw new Exception("Conta superior não encontrada!");
            for (var mae = Dados.ContasContabeis.FirstOrDefault(c => c.Id == conta.IdContaMae); mae != null; mae = Dados.ContasContabeis.FirstOrDefault(c => c.Id == mae.IdContaMae))
                if (mae.Id == conta.Id) throw new Exception("A conta não pode ficar subordinada a ela mesma!");

            conta.Nome = nome;
            conta.Classificacao = classificacao;
            conta.TimeStamp = Dados.NovoTimeStamp();
            if (antiga == null)
            {
                conta.Id = Dados.ContasContabeis.Select(c => c.Id).DefaultIfEmpty().Max() + 1;
                conta.CodigoReduzido = Dados.ContasContabeis.Select(c => c.CodigoReduzido).DefaultIfEmpty().Max() + 1;
                Dados.ContasContabeis.Add(conta);
            }
            else
            {
                conta.CodigoReduzido = antiga.CodigoReduzido;
                Dados.ContasContabeis[Dados.ContasContabeis.IndexOf(antiga)] = conta;
            }
            Dados.AtualizaNomes();
            Dados.RegistraTransacao(pedido.Usuario?.Nome, antiga == null ? "Inclusão" : "Alteração", "PLANO DE CONTAS", conta.Id, conta.Descricao);

            return new IdentificadorDTO { Id = conta.Id, TimeStamp = conta.TimeStamp };
        }

        /// <summary>Removes the account (the body is its id) when no account is under it and no entry uses it. Logged.</summary>
        private static object ExcluiContaContabil(Pedido pedido)
        {
            var id = pedido.Le<int>();
            var conta = Dados.ContasContabeis.FirstOrDefault(c => c.Id == id);
            if (conta == null) throw new Exception("Conta contábil não encontrada!");
            if (Dados.ContasContabeis.Any(c => c.IdContaMae == id)) throw new Exception("Conta possui contas subordinadas!");
            if (Dados.Lancamentos.Any(l => l.Partidas.Any(p => p.IdContaContabil == id))) throw new Exception("Conta utilizada em lançamentos contábeis!");

            Dados.ContasContabeis.Remove(conta);
            Dados.RegistraTransacao(pedido.Usuario?.Nome, "Exclusão", "PLANO DE CONTAS", conta.Id, conta.Descricao);
            return null;
        }

        /// <summary>Id 0 adds the company (the next id), any other replaces that one. Its new addresses (id 0) get the next free ids. Logged.</summary>
        private static object SalvaEmpresa(Pedido pedido)
        {
            var empresa = pedido.Le<EmpresaDTO>();
            if (empresa == null) throw new Exception("Empresa não informada!");

            var razaoSocial = empresa.RazaoSocial?.Trim();
            if (string.IsNullOrEmpty(razaoSocial)) throw new Exception("Razão social não informada!");
            var antiga = empresa.Id == 0 ? null : Dados.ConsultaEmpresa(empresa.Id);

            empresa.RazaoSocial = razaoSocial;
            empresa.Enderecos = empresa.Enderecos ?? new List<EmpresaDTO.Endereco>();
            var ultimoEndereco = Dados.Empresas.SelectMany(e => e.Enderecos).Select(e => e.Id).DefaultIfEmpty().Max();
            foreach (var endereco in empresa.Enderecos.Where(e => e.Id == 0))
                endereco.Id = ++ultimoEndereco;
            empresa.TimeStamp = Dados.NovoTimeStamp();
            if (antiga == null)
            {
                empresa.Id = Dados.Empresas.Select(e => e.Id).DefaultIfEmpty().Max() + 1;
                Dados.Empresas.Add(empresa);
            }
            else
            {
                Dados.Empresas[Dados.Empresas.IndexOf(antiga)] = empresa;
            }
            Dados.AtualizaNomes();
            Dados.RegistraTransacao(pedido.Usuario?.Nome, antiga == null ? "Inclusão" : "Alteração", "EMPRESAS", empresa.Id, empresa.RazaoSocial + " - " + empresa.CnpjCpf);

            return new IdentificadorDTO { Id = empresa.Id, TimeStamp = empresa.TimeStamp };
        }

        private static object ListaLancamentos(Pedido pedido)
        {
            var filtro = pedido.Le<FiltroDeLancamentosContabeisDTO>() ?? new FiltroDeLancamentosContabeisDTO();
            var idsEmpresas = filtro.IdsEmpresas ?? new List<int>();
            var lancamentos = Dados.Lancamentos
                .Where(l => idsEmpresas.Contains(l.IdEmpresa)
                            && (!filtro.IsConsiderarDataInicial || l.DataReferencia.Value.Date >= filtro.DataInicial.Date)
                            && (!filtro.IsConsiderarDataFinal || l.DataReferencia.Value.Date <= filtro.DataFinal.Date))
                .OrderBy(l => l.DataReferencia).ThenBy(l => l.Id)
                .ToList();

            return new LancamentosContabeisDTO
            {
                Lancamentos = lancamentos.Select(l => new LancamentosContabeisDTO.Lancamento
                {
                    Id = l.Id,
                    DataReferencia = l.DataReferencia,
                    Historico = l.Historico,
                    IdEmpresa = l.IdEmpresa,
                    IdOrigem = l.IdOrigem,
                    NumeroDocumento = l.NumeroDocumento,
                    Origem = l.Origem,
                    Valor = l.Valor
                }).ToList(),
                Empresas = Dados.Empresas.Where(e => lancamentos.Any(l => l.IdEmpresa == e.Id)).Select(e => new EmpresaDTO { Id = e.Id, Nome = e.Nome }).ToList()
            };
        }

        /// <summary>
        /// The lines on the account of the entries that pass the filter, by date. The opening balance is that of the account's lines
        /// (same companies, cost centres, units and links) before the first of the crop years asked, or before the initial date.
        /// With a link type and ids (TipoDeVinculo, IdsVinculos), only the lines linked (IdVinculo) to one of those ids.
        /// The allocation entries (Origem starting "Rateio") only when IncluirRateios.
        /// </summary>
        private static object RazaoContabil(Pedido pedido)
        {
            var filtro = pedido.Le<FiltroDoRazaoContabilDTO>() ?? new FiltroDoRazaoContabilDTO();
            var contas = ContaESuasSubordinadas(filtro.IdContaContabil);
            var idsAnosAgricolas = filtro.IdsAnosAgricolas ?? new List<int>();
            var idsVinculos = string.IsNullOrEmpty(filtro.TipoDeVinculo) ? null : filtro.IdsVinculos;

            var daConta = (from l in Dados.Lancamentos
                           where Contem(filtro.IdsEmpresas, l.IdEmpresa) && (filtro.IncluirRateios || !DespesasPorCentroDeCustos.Rateio(l))
                           from p in l.Partidas
                           where contas.Contains(p.IdContaContabil)
                                 && Contem(filtro.IdsCentrosDeCustos, p.IdCentroDeCusto)
                                 && (Contem(filtro.IdsUnidadesDeNegocios, Dados.UnidadeDaPartida(p)) || (Dados.UnidadeDaPartida(p) == null && filtro.IncluirLancamentosSemUnidadeDefinida))
                                 && Contem(idsVinculos, p.IdVinculo)
                           select new { Lancamento = l, Partida = p, Data = l.DataReferencia.Value.Date }).ToList();

            var razao = new RazaoContabilDTO
            {
                Partidas = daConta
                    .Where(i => Contem(idsAnosAgricolas, i.Lancamento.IdAnoAgricola)
                                && (!filtro.ConsiderarDataInicial || i.Data >= filtro.DataInicial.Date)
                                && (!filtro.ConsiderarDataFinal || i.Data <= filtro.DataFinal.Date))
                    .OrderBy(i => i.Data).ThenBy(i => i.Lancamento.Id).ThenBy(i => i.Partida.Id)
                    .Select(i => Dados.PartidaDoDiario(i.Lancamento, i.Partida))
                    .ToList()
            };

            var primeiroAno = Dados.AnosAgricolas.Where(a => idsAnosAgricolas.Contains(a.Id)).OrderBy(a => a.DataInicial).FirstOrDefault();
            DateTime? saldoAntesDe = null;
            if (filtro.IsCalcularSaldoInicialDoAnoAgricola && primeiroAno != null) saldoAntesDe = primeiroAno.DataInicial.Date;
            else if (filtro.ConsiderarDataInicial) saldoAntesDe = filtro.DataInicial.Date;
            if (filtro.ConsiderarSaldoInicial && saldoAntesDe.HasValue)
                razao.SaldoInicial = daConta.Where(i => i.Data < saldoAntesDe.Value).Sum(i => (i.Partida.ValorDebito ?? 0) - (i.Partida.ValorCredito ?? 0));
            return razao;
        }

        /// <summary>The account and every account under it in the chart: a synthetic account's ledger lists the lines of its analytic accounts.</summary>
        private static List<int?> ContaESuasSubordinadas(int idConta)
        {
            var conta = Dados.ContasContabeis.FirstOrDefault(c => c.Id == idConta) ?? throw new Exception("Conta contábil não encontrada!");
            return Dados.ContasContabeis.Where(c => IndicadoresDeBalanco.Sob(c, conta.Classificacao)).Select(c => (int?)c.Id).ToList();
        }

        /// <summary>
        /// The ledger on the cash basis: only the paid lines, each dated by its payment. The opening balance is that of the lines
        /// (same companies, cost centres and units) paid before the initial date. A crop year 0 is any year. The competence adjustments are
        /// among the lines (Dados.LancamentosDosAjustes), so they are there when no cost centre is asked.
        /// </summary>
        private static object RazaoRegimeDeCaixa(Pedido pedido)
        {
            var filtro = pedido.Le<FiltroDoRazaoRegimeDeCaixaDTO>() ?? new FiltroDoRazaoRegimeDeCaixaDTO();
            var contas = ContaESuasSubordinadas(filtro.IdContaContabil);
            var idsUnidades = filtro.IdsUnidadesDeNegocios ?? new List<int>();
            var idsAnosAgricolas = filtro.IdsAnosAgricolas?.Where(id => id != 0).ToList();

            var pagas = (from l in Dados.Lancamentos.Concat(Dados.LancamentosDosAjustes())
                         where Contem(filtro.IdsEmpresas, l.IdEmpresa)
                         from p in l.Partidas
                         where contas.Contains(p.IdContaContabil)
                               && p.DataDePagamento.HasValue
                               && Contem(filtro.IdsCentrosDeCustos, p.IdCentroDeCusto)
                               && (Contem(idsUnidades, Dados.UnidadeDaPartida(p)) || (Dados.UnidadeDaPartida(p) == null && filtro.IncluirLancamentosSemUnidadeDefinida))
                         select new { Lancamento = l, Partida = p, Data = p.DataDePagamento.Value.Date }).ToList();

            var razao = new RazaoContabilDTO
            {
                Partidas = pagas
                    .Where(i => Contem(idsAnosAgricolas, i.Lancamento.IdAnoAgricola)
                                && (!filtro.ConsiderarDataInicial || i.Data >= filtro.DataInicial.Date)
                                && (!filtro.ConsiderarDataFinal || i.Data <= filtro.DataFinal.Date))
                    .OrderBy(i => i.Data).ThenBy(i => i.Lancamento.Id).ThenBy(i => i.Partida.Id)
                    .Select(i =>
                    {
                        var partida = Dados.PartidaDoDiario(i.Lancamento, i.Partida);
                        partida.DataReferencia = i.Data;
                        return partida;
                    })
                    .ToList()
            };

            if (filtro.ConsiderarDataInicial)
                razao.SaldoInicial = pagas.Where(i => i.Data < filtro.DataInicial.Date).Sum(i => (i.Partida.ValorDebito ?? 0) - (i.Partida.ValorCredito ?? 0));
            return razao;
        }

        /// <summary>
        /// The general-ledger book: per analytic account asked (none: every one with lines in the period) of the companies' entries,
        /// the balance before the initial date and then the lines of the period with the running balance; by classification.
        /// An account without lines in the period and with no opening balance is left out. The statements come from the "… RAZÃO" templates.
        /// </summary>
        private static object LivroRazao(Pedido pedido)
        {
            var filtro = pedido.Le<FiltroDoLivroRazaoDTO>();
            if (filtro == null) throw new Exception("Filtro não informado!");
            var dataInicial = filtro.DataInicial.Date;
            var dataFinal = filtro.DataFinal.Date;
            var empresas = Dados.ConsultaEmpresas(filtro.IdsEmpresas);
            var idsContas = filtro.IdsContas ?? new List<int>();

            var pedidas = idsContas.Distinct().Select(id =>
            {
                var conta = Dados.ContasContabeis.FirstOrDefault(c => c.Id == id);
                if (conta == null) throw new Exception("Conta contábil não encontrada!");
                return conta;
            }).ToList();

            var daEmpresa = (from l in Dados.Lancamentos
                             where empresas.Any(e => e.Id == l.IdEmpresa)
                             from p in l.Partidas
                             select new { Lancamento = l, Partida = p, Data = l.DataReferencia.Value.Date }).ToList();
            var doPeriodo = daEmpresa.Where(i => i.Data >= dataInicial && i.Data <= dataFinal).ToList();

            var analiticas = Dados.ContasContabeis.Where(c => !Dados.ContasContabeis.Any(f => f.IdContaMae == c.Id));
            var contas = idsContas.Count == 0
                ? analiticas.Where(c => doPeriodo.Any(i => i.Partida.IdContaContabil == c.Id)).ToList()
                : analiticas.Where(c => idsContas.Contains(c.Id)).ToList();

            var livro = new LivroRazaoDTO
            {
                IsIncluirTermosDeAberturaEEncerramento = filtro.IncluirTermosDeAberturaEEncerramento,
                TermoDeAbertura = Dados.Termo("TERMO DE ABERTURA RAZÃO", empresas, dataInicial, dataFinal),
                TermoDeEncerramento = Dados.Termo("TERMO DE ENCERRAMENTO RAZÃO", empresas, dataInicial, dataFinal),
                Cabecalho = new LivroRazaoDTO.CabecalhoDTO
                {
                    NomeDaEmpresa = string.Join(", ", empresas.Select(e => e.RazaoSocial)),
                    NomeDaConta = idsContas.Count == 0 ? "Todas" : string.Join(", ", pedidas.Select(c => c.Nome)),
                    DataInicial = filtro.DataInicial,
                    DataFinal = filtro.DataFinal
                }
            };

            foreach (var conta in contas.OrderBy(c => c.Classificacao, StringComparer.Ordinal))
            {
                var saldo = daEmpresa.Where(i => i.Partida.IdContaContabil == conta.Id && i.Data < dataInicial)
                                     .Sum(i => (i.Partida.ValorDebito ?? 0) - (i.Partida.ValorCredito ?? 0));
                var daConta = doPeriodo.Where(i => i.Partida.IdContaContabil == conta.Id)
                                       .OrderBy(i => i.Data).ThenBy(i => i.Lancamento.Id).ThenBy(i => i.Partida.Id).ToList();
                if (daConta.Count == 0 && saldo == 0) continue;

                var razao = new LivroRazaoDTO.RazaoDTO { IdConta = conta.Id };
                razao.Partidas.Add(new LivroRazaoDTO.PartidaDTO { Data = dataInicial, Historico = "Saldo anterior", ValorSaldo = saldo });
                foreach (var item in daConta)
                {
                    saldo += (item.Partida.ValorDebito ?? 0) - (item.Partida.ValorCredito ?? 0);
                    razao.Partidas.Add(new LivroRazaoDTO.PartidaDTO
                    {
                        Data = item.Data,
                        Historico = item.Lancamento.Historico,
                        ValorDebito = item.Partida.ValorDebito,
                        ValorCredito = item.Partida.ValorCredito,
                        ValorSaldo = saldo
                    });
                }
                livro.Razoes.Add(razao);
                livro.Contas.Add(new ContaContabilDTO
                {
                    Id = conta.Id,
                    IdContaMae = conta.IdContaMae,
                    Classificacao = conta.Classificacao,
                    Nome = conta.Nome,
                    CodigoReduzido = conta.CodigoReduzido,
                    Grau = conta.Grau,
                    Ativa = conta.Ativa,
                    Natureza = conta.Natureza,
                    GrupoDoDRE = conta.GrupoDoDRE
                });
            }
            return livro;
        }

        /// <summary>
        /// A new, unsaved closing entry of the crop year for the company, dated the year's last day: per result account (groups 3, 4 and 5)
        /// a line that zeroes its balance over the company's entries of the year, by classification, and the difference on the
        /// profit account (CONTA_CONTABIL_LUCROS, its CodigoReduzido).
        /// </summary>
        private static object GeraLancamentoDeEncerramento(Pedido pedido)
        {
            var encerramento = pedido.Le<EncerramentoDeAnoExercicioDTO>();
            if (encerramento == null) throw new Exception("Encerramento não informado!");
            var ano = Dados.AnosAgricolas.FirstOrDefault(a => a.Id == encerramento.IdAnoAgricola);
            if (ano == null) throw new Exception("Ano agrícola não encontrado!");
            if (!Dados.Empresas.Any(e => e.Id == encerramento.IdEmpresa)) throw new Exception("Empresa não encontrada!");
            if (Dados.LancamentoDeEncerramento(ano.Id, encerramento.IdEmpresa) != null) throw new Exception("Ano exercício já encerrado para a empresa!");

            int codigoReduzido;
            int.TryParse(Dados.Parametro("CONTA_CONTABIL_LUCROS")?.Valor, out codigoReduzido);
            var contaDeLucros = Dados.ContasContabeis.FirstOrDefault(c => c.CodigoReduzido == codigoReduzido && codigoReduzido != 0);
            if (contaDeLucros == null) throw new Exception("Conta de lucros e prejuízos não definida!");
            Dados.ConsultaContaAnalitica(contaDeLucros.Id);

            var saldos = (from l in Dados.Lancamentos
                          where l.IdEmpresa == encerramento.IdEmpresa && l.IdAnoAgricola == ano.Id && l.Origem != "EncerramentoDeExercicio"
                          from p in l.Partidas
                          join c in Dados.ContasContabeis on p.IdContaContabil equals c.Id
                          where new[] { "3", "4", "5" }.Contains(c.Classificacao.Split('.')[0])
                          group p by c into daConta
                          select new { Conta = daConta.Key, Saldo = daConta.Sum(p => (p.ValorDebito ?? 0) - (p.ValorCredito ?? 0)) })
                         .Where(s => s.Saldo != 0)
                         .OrderBy(s => s.Conta.Classificacao, StringComparer.Ordinal)
                         .ToList();
            if (saldos.Count == 0) throw new Exception("Nenhum saldo de resultado a encerrar!");

            var lancamento = new LancamentoContabilDTO
            {
                IdEmpresa = encerramento.IdEmpresa,
                IdAnoAgricola = ano.Id,
                DataReferencia = ano.DataFinal.Date,
                Origem = "EncerramentoDeExercicio",
                IdOrigem = ano.Id,
                Historico = "Encerramento do exercício " + ano.AnoFormatado,
                Partidas = saldos.Select(s => Partida(s.Conta.Id, -s.Saldo)).ToList()
            };
            var resultado = saldos.Sum(s => s.Saldo);
            if (resultado != 0) lancamento.Partidas.Add(Partida(contaDeLucros.Id, resultado));
            Dados.Completa(lancamento);
            return lancamento;
        }

        /// <summary>A new line on the account: a debit when the value is positive, a credit when negative.</summary>
        private static LancamentoContabilDTO.Partida Partida(int idConta, decimal valor)
        {
            return new LancamentoContabilDTO.Partida
            {
                IdContaContabil = idConta,
                ValorDebito = valor > 0 ? valor : (decimal?)null,
                ValorCredito = valor < 0 ? -valor : (decimal?)null
            };
        }

        /// <summary>An empty list (or none) takes every id; otherwise the id must be in it.</summary>
        public static bool Contem(List<int> ids, int? id)
        {
            return ids == null || ids.Count == 0 || (id.HasValue && ids.Contains(id.Value));
        }
    }
}
