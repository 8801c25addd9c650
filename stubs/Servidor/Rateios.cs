// Stand-in for the ERP application server: the allocations (rateios) of the expenses of the non-productive cost centres
// (ContabilidadeGerencialAPI/Rateios/…, ContabilidadeGerencial2: ExecutaRateioPorCentroDeCusto, SalvaRateioPorContrato): the report of what
// is left to allocate, the livestock locations and lots an allocation may reach, and the journal entries the allocations make.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DataTransfer.DTO;

namespace Stubs
{
    /// <summary>
    /// An allocation makes one journal entry per company of its origins: Origem "RateioAgricola", "RateioPecuario", "RateioPorCentroDeCusto",
    /// "RateioPorContrato" or "RateioMisto", IdOrigem the allocation's number (shared by its entries), the allocation's crop year, dated its
    /// reference date, the history naming the allocation and the crop year (none outside the agricultural vertical, where the year may be left out). For each origin (company, cost centre, account, value) it credits
    /// the origin's cost centre on the account by the value, then debits each destination on the same account its share, rounded to 2 places,
    /// the last destination taking what is left so the entry balances: a cost centre with its business unit, or a service contract (IdVinculo)
    /// with the contract's unit and no cost centre. In cash regime (RATEIO_EM_REGIME_DE_CAIXA) the lines carry the reference date as their
    /// DataDePagamento, so the report sees them. Refused: no origin, a value ≤ 0, no destination, percentages not adding up to 100, a
    /// reference date on or before the close date (unless the user is authorised). Each allocation is logged under "RATEIOS".
    /// </summary>
    internal static class Rateios
    {
        private const string OrigemDoRegistro = "RATEIOS";

        private static readonly CultureInfo portugues = new CultureInfo("pt-BR");

        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Get("ContabilidadeGerencialAPI/Rateios/RelatorioDeRateio", RelatorioDeRateio);
            Servidor.Get("ContabilidadeGerencialAPI/Rateios/LocaisELotesParaRateioPecuario", LocaisELotesParaRateioPecuario);
            Servidor.Post("ContabilidadeGerencialAPI/Rateios/ExecutaRateioAgricola", ExecutaRateioAgricola);
            Servidor.Post("ContabilidadeGerencialAPI/Rateios/ExecutaRateioPecuario", ExecutaRateioPecuario);
            Servidor.Post("ContabilidadeGerencialAPI/Rateios/ExecutaRateioMisto", ExecutaRateioMisto);
            Servidor.Post("ContabilidadeGerencial2/ExecutaRateioPorCentroDeCusto", ExecutaRateioPorCentroDeCusto);
            Servidor.Post("ContabilidadeGerencial2/SalvaRateioPorContrato", SalvaRateioPorContrato);
        }

        /// <summary>What an allocation takes: the value of a company's cost centre on an account.</summary>
        private class Origem
        {
            public int IdEmpresa { get; set; }
            public int IdCentroDeCusto { get; set; }
            public int? IdConta { get; set; }
            public decimal Valor { get; set; }
        }

        /// <summary>Where an allocation puts it: a cost centre or a contract, with its unit and its weight in the split.</summary>
        private class Destino
        {
            public int? IdCentroDeCusto { get; set; }
            public int? IdContrato { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            public decimal Peso { get; set; }
        }

        /// <summary>
        /// GET …/RelatorioDeRateio/{idAnoAgricola}/{dataInicial}/{dataFinal}: per company, non-productive cost centre and analytic expense account,
        /// its expense lines (DespesasPorCentroDeCustos: closings and activations left out) of the crop year (any year when 0) dated in the period
        /// (a bound "-" is open): the debits of the entries that are not allocations, the credits of the allocations, the other credits. In cash
        /// regime a line is dated by its DataDePagamento (a line without it is left out). Items with nothing are left out; by company, cost
        /// centre's name and classification; the names once in the lists.
        /// </summary>
        private static object RelatorioDeRateio(Pedido pedido)
        {
            int idAno;
            int.TryParse(pedido.Segmento(0), out idAno);
            if (idAno != 0) CustosAgricolas.ConsultaAnoAgricola(idAno);
            var dataInicial = pedido.Data(1);
            var dataFinal = pedido.Data(2);
            var regimeDeCaixa = Dados.ParametroBooleano("RATEIO_EM_REGIME_DE_CAIXA");

            var itens = (from d in DespesasPorCentroDeCustos.Despesas(true)
                         let centro = Dados.CentrosDeCustos.FirstOrDefault(c => c.Id == d.IdCentroDeCusto)
                         let data = regimeDeCaixa ? d.Linha.DataDePagamento?.Date : d.Data
                         where centro != null && centro.Tipo != "Produtivo" && (idAno == 0 || d.Lancamento.IdAnoAgricola == idAno)
                               && data.HasValue && (!dataInicial.HasValue || data >= dataInicial.Value.Date) && (!dataFinal.HasValue || data <= dataFinal.Value.Date)
                         group d by new { d.Lancamento.IdEmpresa, Centro = centro, d.Conta } into g
                         select new
                         {
                             g.Key.Centro.Nome,
                             g.Key.Conta.Classificacao,
                             Item = new RelatorioDeRateioDTO.Item
                             {
                                 IdEmpresa = g.Key.IdEmpresa,
                                 IdCentroDeCusto = g.Key.Centro.Id,
                                 IdConta = g.Key.Conta.Id,
                                 IdUnidadeDeNegocio = g.Key.Centro.IdUnidade,
                                 Debitos = g.Where(d => !DespesasPorCentroDeCustos.Rateio(d.Lancamento)).Sum(d => d.Linha.ValorDebito ?? 0),
                                 CreditosDeRateio = g.Where(d => DespesasPorCentroDeCustos.Rateio(d.Lancamento)).Sum(d => d.Linha.ValorCredito ?? 0),
                                 OutrosCreditos = g.Where(d => !DespesasPorCentroDeCustos.Rateio(d.Lancamento)).Sum(d => d.Linha.ValorCredito ?? 0)
                             }
                         })
                .OrderBy(i => i.Item.IdEmpresa).ThenBy(i => i.Nome).ThenBy(i => i.Classificacao, StringComparer.Ordinal)
                .Select(i => i.Item)
                .Where(i => i.Debitos != 0 || i.CreditosDeRateio != 0 || i.OutrosCreditos != 0)
                .ToList();

            return new RelatorioDeRateioDTO
            {
                Itens = itens,
                Empresas = itens.Select(i => i.IdEmpresa).Distinct().ToDictionary(id => id, id => Dados.ConsultaEmpresa(id).Nome),
                CentrosDeCustos = itens.Select(i => i.IdCentroDeCusto).Distinct().ToDictionary(id => id, id => Dados.ConsultaCentroDeCusto(id).Nome),
                Contas = itens.Select(i => i.IdConta).Distinct().ToDictionary(id => id, id =>
                {
                    var copia = new ContaContabilDTO();
                    ContaContabilDTO.Copia(Dados.ContasContabeis.First(c => c.Id == id), copia);
                    return copia;
                })
            };
        }

        /// <summary>
        /// GET …/LocaisELotesParaRateioPecuario/{data}: per livestock location (by name) one item per lot in it on the date (by number), or one
        /// item of the location alone when none is; with the location's cost centre, its unit and capacity, and the lot's dates and production.
        /// </summary>
        private static object LocaisELotesParaRateioPecuario(Pedido pedido)
        {
            var data = pedido.Data(0);
            if (!data.HasValue) throw new Exception("Data não informada!");

            var itens = new List<LocaisELotesParaRateioPecuarioDTO.ItemDTO>();
            foreach (var local in Dados.LocaisDePecuaria.OrderBy(l => l.Nome).ThenBy(l => l.Id))
            {
                var centro = Dados.CentrosDeCustos.FirstOrDefault(c => c.Id == local.IdCentroDeCusto);
                Func<LoteDePecuariaRegistro, LocaisELotesParaRateioPecuarioDTO.ItemDTO> item = lote => new LocaisELotesParaRateioPecuarioDTO.ItemDTO
                {
                    IdLocal = local.Id,
                    NomeDoLocal = local.Nome,
                    IdLote = lote?.Id,
                    NumeroDoLote = lote?.Numero,
                    IdCentroDeCusto = centro?.Id,
                    IdUnidadeDeNegocio = centro?.IdUnidade,
                    DataDaEntrada = lote?.DataDaEntrada,
                    DataDaSaida = lote?.DataDaSaida,
                    Capacidade = local.Capacidade,
                    QuantidadeProduzida = lote?.QuantidadeProduzida,
                    AbreviaturaDaUnidadeDeMedida = Abreviatura(local.IdUnidadeDeMedida),
                    AbreviaturaDaUnidadeDeMedidaDoProduto = Abreviatura(lote?.IdUnidadeDeMedida)
                };
                var lotes = Dados.LotesDePecuaria.Where(l => l.IdLocal == local.Id && l.PresenteEm(data.Value)).OrderBy(l => l.Numero, StringComparer.Ordinal).ToList();
                if (lotes.Count == 0) itens.Add(item(null));
                itens.AddRange(lotes.Select(item));
            }
            return new LocaisELotesParaRateioPecuarioDTO { Itens = itens };
        }

        /// <summary>The origins split over the crop fields IdsLavouras by their plots' areas, onto each field's cost centre; the stage named when given.</summary>
        private static object ExecutaRateioAgricola(Pedido pedido)
        {
            var rateio = pedido.Le<RateioAgricolaDTO>();
            if (rateio == null) throw new Exception("Rateio não informado!");
            var nome = "Rateio agrícola";
            if (rateio.IdEtapaDeProducao.HasValue)
            {
                var etapa = Dados.EtapasDeProducao.FirstOrDefault(e => e.Id == rateio.IdEtapaDeProducao);
                if (etapa == null) throw new Exception("Etapa de produção não encontrada!");
                nome += " (" + etapa.Nome + ")";
            }
            var origens = (rateio.Origens ?? new List<RateioAgricolaDTO.Origem>())
                .Select(o => new Origem { IdEmpresa = o.IdEmpresa, IdCentroDeCusto = o.IdCentroDeCusto, IdConta = o.IdConta, Valor = o.ValorARatear }).ToList();

            return Executa(pedido, "RateioAgricola", nome, rateio.IdAnoAgricola, rateio.DataReferencia, origens, () =>
            {
                var ids = (rateio.IdsLavouras ?? new List<int>()).Distinct().ToList();
                if (ids.Count == 0) throw new Exception("Nenhuma lavoura selecionada!");
                var destinos = ids.Select(id =>
                {
                    var lavoura = Dados.Lavouras.FirstOrDefault(l => l.Id == id);
                    if (lavoura == null) throw new Exception("Lavoura não encontrada!");
                    var centro = CustosAgricolas.CentroDeCusto(lavoura);
                    if (centro == null) throw new Exception("A lavoura " + CustosAgricolas.Talhao(lavoura)?.Codigo + " não tem centro de custos!");
                    return NoCentroDeCusto(centro.Id, CustosAgricolas.Area(new[] { lavoura }));
                }).Where(d => d.Peso > 0).ToList();
                if (destinos.Count == 0) throw new Exception("As lavouras selecionadas não têm área!");
                return destinos;
            });
        }

        /// <summary>
        /// The origins split onto the cost centres of the locations and lots chosen by Metodo: "Capacidade" (each location's capacity, once),
        /// "Produção" (each lot's quantity produced) or "Percentagem" (the destinations' percentages).
        /// </summary>
        private static object ExecutaRateioPecuario(Pedido pedido)
        {
            var rateio = pedido.Le<RateioPecuarioDTO>();
            if (rateio == null) throw new Exception("Rateio não informado!");
            var origens = (rateio.Origens ?? new List<RateioPecuarioDTO.OrigemDTO>())
                .Select(o => new Origem { IdEmpresa = o.IdEmpresa, IdCentroDeCusto = o.IdCentroDeCusto, IdConta = o.IdConta, Valor = o.ValorARatear }).ToList();

            return Executa(pedido, "RateioPecuario", "Rateio pecuário (" + rateio.Metodo + ")", rateio.IdAnoAgricola, rateio.DataReferencia, origens, () =>
            {
                var escolhidos = (rateio.Destinos ?? new List<RateioPecuarioDTO.DestinoDTO>()).Where(d => rateio.Metodo != "Percentagem" || d.Percentagem > 0).ToList();
                if (escolhidos.Count == 0) throw new Exception("Nenhum local selecionado!");
                if (escolhidos.Any(d => !d.IdCentroDeCusto.HasValue)) throw new Exception("Local sem centro de custos!");
                List<Destino> destinos;
                switch (rateio.Metodo)
                {
                    case "Capacidade":
                        destinos = escolhidos.GroupBy(d => d.IdLocal)
                            .Select(g => NoCentroDeCusto(g.First().IdCentroDeCusto.Value, Dados.LocaisDePecuaria.FirstOrDefault(l => l.Id == g.Key)?.Capacidade ?? 0)).ToList();
                        break;
                    case "Produção":
                        destinos = escolhidos.Select(d => NoCentroDeCusto(d.IdCentroDeCusto.Value, Dados.LotesDePecuaria.FirstOrDefault(l => l.Id == d.IdLote)?.QuantidadeProduzida ?? 0)).ToList();
                        break;
                    case "Percentagem":
                        VerificaPercentagens(escolhidos.Select(d => d.Percentagem));
                        destinos = escolhidos.Select(d => NoCentroDeCusto(d.IdCentroDeCusto.Value, d.Percentagem)).ToList();
                        break;
                    default:
                        throw new Exception("Método de rateio não informado!");
                }
                destinos = destinos.Where(d => d.Peso > 0).ToList();
                if (destinos.Count == 0) throw new Exception("Os locais selecionados não têm " + (rateio.Metodo == "Capacidade" ? "capacidade" : "produção") + " informada!");
                return destinos;
            });
        }

        /// <summary>
        /// The origins (the allocation's company and cost centre, each origin's account and value) split over the destinations with a percentage:
        /// a cost centre onto it, a service contract as a line of the contract.
        /// </summary>
        private static object ExecutaRateioMisto(Pedido pedido)
        {
            var rateio = pedido.Le<RateioDTO>();
            if (rateio == null) throw new Exception("Rateio não informado!");
            var origens = (rateio.Origens ?? new List<RateioDTO.Origem>())
                .Select(o => new Origem { IdEmpresa = rateio.IdEmpresa, IdCentroDeCusto = rateio.IdCentroDeCustos, IdConta = o.IdContaContabil, Valor = o.ValorARatear }).ToList();

            return Executa(pedido, "RateioMisto", "Rateio misto", rateio.IdAnoAgricola, rateio.DataDeReferencia, origens, () =>
            {
                var destinos = (rateio.Destinos ?? new List<RateioDTO.Destino>()).Where(d => d.Percentagem > 0).ToList();
                if (destinos.Count == 0) throw new Exception("Nenhum destino selecionado!");
                VerificaPercentagens(destinos.Select(d => d.Percentagem));
                return destinos.Select(d => d.TipoDeDestino == RateioDTO.TipoDeDestino.ContratoDeServicos
                    ? NoContrato(d.IdDestino, d.Percentagem)
                    : NoCentroDeCusto(d.IdDestino, d.Percentagem)).ToList();
            });
        }

        /// <summary>
        /// The origins split over IdsCentrosDeCustosDeDestino by Metodo: "Capacidade" (their capacities), "Produção" (their quantities produced)
        /// or "Percentagem" (Percentagens, cost centre id → %); a destination with nothing gets nothing.
        /// </summary>
        private static object ExecutaRateioPorCentroDeCusto(Pedido pedido)
        {
            var rateio = pedido.Argumento<RateioPorCentroDeCustoDTO>(0);
            if (rateio == null) throw new Exception("Rateio não informado!");
            var origens = (rateio.Origens ?? new List<RateioPorCentroDeCustoDTO.Origem>())
                .Select(o => new Origem { IdEmpresa = o.IdEmpresa, IdCentroDeCusto = o.IdCentroDeCusto, IdConta = o.IdConta, Valor = o.ValorARatear }).ToList();

            return Executa(pedido, "RateioPorCentroDeCusto", "Rateio por centro de custo (" + rateio.Metodo + ")", rateio.IdAnoAgricola, rateio.DataReferencia, origens, () =>
            {
                var centros = (rateio.IdsCentrosDeCustosDeDestino ?? new List<int>()).Distinct().Select(Dados.ConsultaCentroDeCusto).ToList();
                if (centros.Count == 0) throw new Exception("Nenhum centro de custos selecionado!");
                var percentagens = rateio.Percentagens ?? new Dictionary<int, decimal>();
                Func<CentroDeCustoRegistro, decimal> peso;
                switch (rateio.Metodo)
                {
                    case "Capacidade":
                        peso = c => c.Capacidade ?? 0;
                        break;
                    case "Produção":
                        peso = c => c.QuantidadeProduzida ?? 0;
                        break;
                    case "Percentagem":
                        peso = c => percentagens.ContainsKey(c.Id) ? percentagens[c.Id] : 0;
                        VerificaPercentagens(centros.Select(peso));
                        break;
                    default:
                        throw new Exception("Método de rateio não informado!");
                }
                var destinos = centros.Select(c => NoCentroDeCusto(c.Id, peso(c))).Where(d => d.Peso > 0).ToList();
                if (destinos.Count == 0) throw new Exception("Os centros de custos selecionados não têm " + (rateio.Metodo == "Capacidade" ? "capacidade" : "produção") + " informada!");
                return destinos;
            });
        }

        /// <summary>The balance of the account ContaDeOrigem of the cost centre split over the contracts with a value: each one's line gets its Valor.</summary>
        private static object SalvaRateioPorContrato(Pedido pedido)
        {
            var rateio = pedido.Argumento<RateioPorContratoDTO>(0);
            if (rateio == null) throw new Exception("Rateio não informado!");
            var origens = new List<Origem> { new Origem { IdEmpresa = rateio.IdEmpresa, IdCentroDeCusto = rateio.IdCentroDeCustos, IdConta = rateio.ContaDeOrigem?.Id, Valor = rateio.ValorARatear } };
            var nome = "Rateio por contrato" + (string.IsNullOrEmpty(rateio.Metodo) ? "" : " (" + rateio.Metodo + ")");

            return Executa(pedido, "RateioPorContrato", nome, rateio.IdAnoAgricola, rateio.DataDeReferencia, origens, () =>
            {
                var contratos = rateio.Contratos.Where(c => c.Valor > 0).ToList();
                if (contratos.Count == 0) throw new Exception("Nenhum contrato selecionado!");
                VerificaPercentagens(rateio.Contratos.Select(c => c.Percentagem));
                return contratos.Select(c => NoContrato(c.IdContrato, c.Valor)).ToList();
            });
        }

        /// <summary>
        /// Checks the crop year, the origins (company, cost centre, analytic account, value &gt; 0), the destinations (asked only then) and the
        /// close date; then makes the entries, one per company of the origins, and logs the allocation.
        /// </summary>
        private static object Executa(Pedido pedido, string origem, string nome, int idAnoAgricola, DateTime dataReferencia, List<Origem> origens, Func<List<Destino>> destinosDoRateio)
        {
            var ano = idAnoAgricola == 0 && Dados.Parametro("VERTICAL")?.Valor != "Agrícola" ? null : CustosAgricolas.ConsultaAnoAgricola(idAnoAgricola);
            if (origens.Count == 0) throw new Exception("Nenhuma origem selecionada!");
            foreach (var o in origens)
            {
                Dados.ConsultaEmpresa(o.IdEmpresa);
                Dados.ConsultaCentroDeCusto(o.IdCentroDeCusto);
                Dados.ConsultaContaAnalitica(o.IdConta);
                if (o.Valor <= 0) throw new Exception("O valor a ratear deve ser maior que zero!");
            }
            var destinos = destinosDoRateio();
            var data = dataReferencia.Date;
            Dados.VerificaDataDeFechamento(data, pedido.Usuario);

            var numero = Dados.Lancamentos.Where(DespesasPorCentroDeCustos.Rateio).Select(l => l.IdOrigem).DefaultIfEmpty().Max() + 1;
            var historico = ano == null ? nome : nome + " - " + ano.AnoFormatado;
            var pagamento = Dados.ParametroBooleano("RATEIO_EM_REGIME_DE_CAIXA") ? data : (DateTime?)null;
            var usuario = pedido.Usuario?.Nome;
            var ids = new List<int>();
            foreach (var daEmpresa in origens.GroupBy(o => o.IdEmpresa).OrderBy(g => g.Key))
            {
                var lancamento = new LancamentoContabilDTO
                {
                    IdEmpresa = daEmpresa.Key,
                    IdAnoAgricola = ano?.Id ?? 0,
                    DataReferencia = data,
                    Origem = origem,
                    IdOrigem = numero,
                    Historico = historico
                };
                foreach (var o in daEmpresa)
                {
                    var centro = Dados.ConsultaCentroDeCusto(o.IdCentroDeCusto);
                    lancamento.Partidas.Add(new LancamentoContabilDTO.Partida
                    {
                        IdContaContabil = o.IdConta, IdCentroDeCusto = centro.Id, IdUnidadeDeNegocio = centro.IdUnidade, ValorCredito = o.Valor, DataDePagamento = pagamento
                    });
                    var partes = Partes(o.Valor, destinos);
                    for (var i = 0; i < destinos.Count; i++)
                    {
                        if (partes[i] == 0) continue;
                        lancamento.Partidas.Add(new LancamentoContabilDTO.Partida
                        {
                            IdContaContabil = o.IdConta,
                            IdCentroDeCusto = destinos[i].IdCentroDeCusto,
                            IdVinculo = destinos[i].IdContrato,
                            IdUnidadeDeNegocio = destinos[i].IdUnidadeDeNegocio,
                            ValorDebito = partes[i],
                            DataDePagamento = pagamento
                        });
                    }
                }
                Dados.IncluiLancamento(lancamento, usuario);
                ids.Add(lancamento.Id);
            }
            Dados.RegistraTransacao(usuario, "Inclusão", OrigemDoRegistro, numero,
                                    historico + " em " + Dados.Data(data) + ": " + origens.Sum(o => o.Valor).ToString("N2", portugues) + " (lançamentos " + string.Join(", ", ids) + ")");
            return null;
        }

        /// <summary>The value's share of each destination by its weight, rounded to 2 places; the last one takes what is left.</summary>
        private static decimal[] Partes(decimal valor, List<Destino> destinos)
        {
            var pesoTotal = destinos.Sum(d => d.Peso);
            var partes = destinos.Select(d => Math.Round(valor * d.Peso / pesoTotal, 2, MidpointRounding.AwayFromZero)).ToArray();
            partes[partes.Length - 1] = valor - partes.Take(partes.Length - 1).Sum();
            return partes;
        }

        private static void VerificaPercentagens(IEnumerable<decimal> percentagens)
        {
            if (Math.Abs(percentagens.Sum() - 100) > 0.01m) throw new Exception("A soma das percentagens deve ser 100%!");
        }

        private static Destino NoCentroDeCusto(int idCentroDeCusto, decimal peso)
        {
            var centro = Dados.ConsultaCentroDeCusto(idCentroDeCusto);
            return new Destino { IdCentroDeCusto = centro.Id, IdUnidadeDeNegocio = centro.IdUnidade, Peso = peso };
        }

        private static Destino NoContrato(int idContrato, decimal peso)
        {
            var contrato = Dados.ContratosDeServicos.FirstOrDefault(c => c.Id == idContrato);
            if (contrato == null) throw new Exception("Contrato de serviços não encontrado!");
            return new Destino { IdContrato = contrato.Id, IdUnidadeDeNegocio = contrato.IdUnidadeDeNegocio, Peso = peso };
        }

        private static string Abreviatura(int? idUnidadeDeMedida)
        {
            return Dados.UnidadesDeMedida.FirstOrDefault(u => u.Id == idUnidadeDeMedida)?.Abreviatura;
        }
    }
}
