// Stand-in for the ERP application server: the activations of the crop fields' costs (ContabilidadeGerencialAPI/AtivacoesDeCustosAgricolas):
// a month's costs of a company's fields of a crop moved, by a journal entry, to the crop's stock account.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DataTransfer.DTO;

namespace Stubs
{
    /// <summary>
    /// A month's costs are debit − credit of the company's lines on the cost centres of the crop's fields of the crop year, on the analytic
    /// accounts of classes 4 and 5, dated in the month; the activation entries themselves left out. Activating zeroes the accounts of
    /// crops in formation only in the ERP: the stand-in has none, so IsZerarContasDeCulturasEmFormacao changes nothing.
    /// </summary>
    internal static class AtivacoesDeCustosAgricolas
    {
        /// <summary>The Origem of the entries of the activations; their IdOrigem is the activation's id.</summary>
        public const string Origem = "AtivacaoDeCustosAgricolas";
        private const string OrigemDoRegistro = "ATIVAÇÕES DE CUSTOS AGRÍCOLAS";

        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Get("ContabilidadeGerencialAPI/AtivacoesDeCustosAgricolas/Arvore", Arvore);
            Servidor.Get("ContabilidadeGerencialAPI/AtivacoesDeCustosAgricolas/Ativacoes", Ativacoes);
            Servidor.Post("ContabilidadeGerencialAPI/AtivacoesDeCustosAgricolas/Ativa", Ativa);
            Servidor.Post("ContabilidadeGerencialAPI/AtivacoesDeCustosAgricolas/Remove", Remove);
        }

        /// <summary>One branch per company (of the field's cost centre), crop year and crop that has crop fields; by company, year and crop.</summary>
        private static object Arvore(Pedido pedido)
        {
            var ramos = (from l in Dados.Lavouras
                         let centro = CustosAgricolas.CentroDeCusto(l)
                         where centro != null && centro.IdEmpresa.HasValue
                         select new { IdEmpresa = centro.IdEmpresa.Value, l.IdAnoAgricola, l.IdCultura }).Distinct()
                        .Select(r => new ArvoreDeAtivacoesDeCustosAgricolasDTO.Ramo
                        {
                            IdEmpresa = r.IdEmpresa,
                            NomeDaEmpresa = Dados.Empresas.FirstOrDefault(e => e.Id == r.IdEmpresa)?.Nome,
                            IdAnoAgricola = r.IdAnoAgricola,
                            AnoFormatado = Dados.AnosAgricolas.FirstOrDefault(a => a.Id == r.IdAnoAgricola)?.AnoFormatado,
                            IdCultura = r.IdCultura,
                            NomeDaCultura = Dados.Culturas.FirstOrDefault(c => c.Id == r.IdCultura)?.Nome
                        });
            return new ArvoreDeAtivacoesDeCustosAgricolasDTO
            {
                Ramos = ramos.OrderBy(r => r.NomeDaEmpresa).ThenBy(r => r.AnoFormatado).ThenBy(r => r.NomeDaCultura).ToList()
            };
        }

        /// <summary>GET …/Ativacoes/{idAnoAgricola}/{idCultura}/{idEmpresa}: the twelve months of the crop year, each with its costs and its activation.</summary>
        private static object Ativacoes(Pedido pedido)
        {
            int idAno, idCultura, idEmpresa;
            int.TryParse(pedido.Segmento(0), out idAno);
            int.TryParse(pedido.Segmento(1), out idCultura);
            int.TryParse(pedido.Segmento(2), out idEmpresa);
            var ano = CustosAgricolas.ConsultaAnoAgricola(idAno);
            var cultura = CustosAgricolas.ConsultaCultura(idCultura);
            var empresa = Dados.ConsultaEmpresa(idEmpresa);

            return new AtivacoesDeCustosDTO
            {
                Itens = Resultados.Meses(ano.DataInicial, ano.DataFinal).Select(mes =>
                {
                    var ativacao = Dados.AtivacoesDeCustosAgricolas.FirstOrDefault(a => Do(a, empresa.Id, ano.Id, cultura.Id, mes));
                    return new AtivacoesDeCustosDTO.ItemDTO
                    {
                        Id = ativacao?.Id ?? 0,
                        Mes = mes.Month,
                        Ano = mes.Year,
                        ValorDosCustos = Custos(empresa.Id, ano.Id, cultura.Id, mes).Sum(p => p.Valor),
                        ValorAtivado = ativacao?.Valor ?? 0
                    };
                }).ToList()
            };
        }

        /// <summary>
        /// Removes the activations of IdsAtivacoesAExcluir (and their entries), then activates each item's month (the month of its Periodo's
        /// initial date): an entry dated the month's last day that credits each cost account on each cost centre its cost (debits a negative one)
        /// and debits the total to the crop's stock account. Everything is checked before anything changes. Logged.
        /// </summary>
        private static object Ativa(Pedido pedido)
        {
            var comando = pedido.Le<ComandoDeAtivacaoDeCustosDTO>();
            if (comando == null) throw new Exception("Ativação não informada!");
            var usuario = pedido.Usuario;
            var aRemover = AsDosIds(comando.IdsAtivacoesAExcluir, usuario);

            var novas = new List<Tuple<AtivacaoDeCustosRegistro, LancamentoContabilDTO>>();
            foreach (var item in comando.Itens ?? new List<ComandoDeAtivacaoDeCustosDTO.ItemDTO>())
            {
                var ano = CustosAgricolas.ConsultaAnoAgricola(item.IdAnoAgricola);
                var cultura = CustosAgricolas.ConsultaCultura(item.IdCultura);
                var empresa = Dados.ConsultaEmpresa(item.IdEmpresa);
                if (item.Periodo == null) throw new Exception("Período não informado!");
                var mes = new DateTime(item.Periodo.DataInicial.Year, item.Periodo.DataInicial.Month, 1);
                var nomeDoMes = mes.ToString("MM/yyyy", CultureInfo.InvariantCulture);
                if (mes < ano.DataInicial.Date || mes > ano.DataFinal.Date) throw new Exception("O mês " + nomeDoMes + " não pertence ao ano agrícola " + ano.AnoFormatado + "!");
                var data = mes.AddMonths(1).AddDays(-1);
                Dados.VerificaDataDeFechamento(data, usuario);
                if (Dados.AtivacoesDeCustosAgricolas.Except(aRemover).Concat(novas.Select(n => n.Item1)).Any(a => Do(a, empresa.Id, ano.Id, cultura.Id, mes)))
                    throw new Exception("Os custos de " + nomeDoMes + " já foram ativados!");
                if (!cultura.IdContaDeEstoque.HasValue) throw new Exception("Conta de estoque da cultura " + cultura.Nome + " não definida!");
                var estoque = Dados.ConsultaContaAnalitica(cultura.IdContaDeEstoque);

                var custos = Custos(empresa.Id, ano.Id, cultura.Id, mes)
                    .GroupBy(p => new { p.Conta, p.Linha.IdCentroDeCusto })
                    .Select(g => new { g.Key.Conta, g.Key.IdCentroDeCusto, Valor = g.Sum(p => p.Valor) })
                    .Where(c => c.Valor != 0)
                    .OrderBy(c => c.Conta.Classificacao, StringComparer.Ordinal).ThenBy(c => c.IdCentroDeCusto)
                    .ToList();
                var total = custos.Sum(c => c.Valor);
                if (total <= 0) throw new Exception("Não há custos a ativar em " + nomeDoMes + "!");

                var unidades = custos.Select(c => Dados.ConsultaCentroDeCusto(c.IdCentroDeCusto.Value).IdUnidade).Distinct().ToList();
                var lancamento = new LancamentoContabilDTO
                {
                    IdEmpresa = empresa.Id,
                    IdAnoAgricola = ano.Id,
                    DataReferencia = data,
                    Origem = Origem,
                    Historico = "Ativação de custos da cultura " + cultura.Nome + " - " + nomeDoMes,
                    Partidas = custos.Select(c => new LancamentoContabilDTO.Partida
                    {
                        IdContaContabil = c.Conta.Id,
                        IdCentroDeCusto = c.IdCentroDeCusto,
                        ValorCredito = c.Valor > 0 ? c.Valor : (decimal?)null,
                        ValorDebito = c.Valor < 0 ? -c.Valor : (decimal?)null
                    }).ToList()
                };
                lancamento.Partidas.Add(new LancamentoContabilDTO.Partida
                {
                    IdContaContabil = estoque.Id,
                    IdUnidadeDeNegocio = unidades.Count == 1 ? unidades[0] : null,
                    ValorDebito = total
                });
                var ativacao = new AtivacaoDeCustosRegistro { IdEmpresa = empresa.Id, IdAnoAgricola = ano.Id, IdCultura = cultura.Id, Mes = mes.Month, Ano = mes.Year, Valor = total };
                novas.Add(Tuple.Create(ativacao, lancamento));
            }

            foreach (var ativacao in aRemover)
                Exclui(ativacao, usuario?.Nome);
            foreach (var nova in novas)
            {
                var ativacao = nova.Item1;
                ativacao.Id = Dados.AtivacoesDeCustosAgricolas.Select(a => a.Id).DefaultIfEmpty().Max() + 1;
                nova.Item2.IdOrigem = ativacao.Id;
                Dados.IncluiLancamento(nova.Item2, usuario?.Nome);
                ativacao.IdLancamento = nova.Item2.Id;
                Dados.AtivacoesDeCustosAgricolas.Add(ativacao);
                Dados.RegistraTransacao(usuario?.Nome, "Inclusão", OrigemDoRegistro, ativacao.Id, Descricao(ativacao));
            }
            return null;
        }

        /// <summary>Removes the activations of the ids (the body) and their entries; each checked before anything changes. Logged.</summary>
        private static object Remove(Pedido pedido)
        {
            var usuario = pedido.Usuario;
            foreach (var ativacao in AsDosIds(pedido.Le<List<int>>(), usuario))
                Exclui(ativacao, usuario?.Nome);
            return null;
        }

        /// <summary>The activations of the ids; refuses an id not found, and one whose entry is dated on or before the close date (as deleting the entry would).</summary>
        private static List<AtivacaoDeCustosRegistro> AsDosIds(List<int> ids, Usuario usuario)
        {
            return (ids ?? new List<int>()).Distinct().Select(id =>
            {
                var ativacao = Dados.AtivacoesDeCustosAgricolas.FirstOrDefault(a => a.Id == id);
                if (ativacao == null) throw new Exception("Ativação não encontrada!");
                var lancamento = Dados.Lancamentos.FirstOrDefault(l => l.Id == ativacao.IdLancamento);
                if (lancamento != null) Dados.VerificaDataDeFechamento(lancamento.DataReferencia, usuario);
                return ativacao;
            }).ToList();
        }

        private static void Exclui(AtivacaoDeCustosRegistro ativacao, string usuario)
        {
            var lancamento = Dados.Lancamentos.FirstOrDefault(l => l.Id == ativacao.IdLancamento);
            if (lancamento != null) Dados.ExcluiLancamento(lancamento, usuario);
            Dados.AtivacoesDeCustosAgricolas.Remove(ativacao);
            Dados.RegistraTransacao(usuario, "Exclusão", OrigemDoRegistro, ativacao.Id, Descricao(ativacao));
        }

        /// <summary>The lines of the month's costs of the company's fields of the crop in the crop year.</summary>
        private static List<CustosAgricolas.Partida> Custos(int idEmpresa, int idAnoAgricola, int idCultura, DateTime mes)
        {
            var centros = CustosAgricolas.CentrosDeCustos(idCultura, idAnoAgricola).Select(c => c.Id);
            return CustosAgricolas.Partidas(centros, mes, mes.AddMonths(1).AddDays(-1), CustosAgricolas.ClassesDeCusto("Custos e despesas"))
                                  .Where(p => p.Lancamento.IdEmpresa == idEmpresa)
                                  .ToList();
        }

        private static bool Do(AtivacaoDeCustosRegistro ativacao, int idEmpresa, int idAnoAgricola, int idCultura, DateTime mes)
        {
            return ativacao.IdEmpresa == idEmpresa && ativacao.IdAnoAgricola == idAnoAgricola && ativacao.IdCultura == idCultura
                   && ativacao.Mes == mes.Month && ativacao.Ano == mes.Year;
        }

        /// <summary>"Soja 2025/2026 - Agropecuária Boa Vista Ltda - 09/2025: 93.500,00".</summary>
        private static string Descricao(AtivacaoDeCustosRegistro ativacao)
        {
            return Dados.Culturas.FirstOrDefault(c => c.Id == ativacao.IdCultura)?.Nome + " "
                   + Dados.AnosAgricolas.FirstOrDefault(a => a.Id == ativacao.IdAnoAgricola)?.AnoFormatado + " - "
                   + Dados.Empresas.FirstOrDefault(e => e.Id == ativacao.IdEmpresa)?.Nome + " - "
                   + ativacao.Mes.ToString("00") + "/" + ativacao.Ano + ": " + ativacao.Valor.ToString("N2", new CultureInfo("pt-BR"));
        }
    }
}
