// Stand-in for the ERP application server: the crop costs and results (ContabilidadeGerencialAPI: CustosPorSafra, ConsultaCustosAgricolas,
// ResultadoPorTalhao) and what they share: the crop fields, their plots and cost centres, and the journal lines on those cost centres.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Stubs
{
    /// <summary>
    /// A crop field's figures are the journal lines on its cost centre dated in the crop year, the entries that activate costs and those that
    /// close a year left out. Costs are debit − credit of the analytic accounts of class 4, and of class 5 unless the criterion is "Apenas custos";
    /// revenues (class 3) credit − debit. A metric divides by the area (ha) or by the production (Σ plot area × productivity, estimated or
    /// actual), 0 when that is 0, and rounds to 4 places. A filter turned on with an empty list filters nothing. The currency is ignored.
    /// </summary>
    internal static class CustosAgricolas
    {
        private const int MaximoDeSafras = 20;
        private const int MaximoDeTalhoes = 150;
        private const string PorArea = "Valor por unidade de área";
        private const string PorUnidadeProduzida = "Valor por unidade produzida";
        private const int GrauDaAnalitica = 2;

        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Post("ContabilidadeGerencialAPI/CustosPorSafra/ListaCustos", ListaCustosPorSafra);
            Servidor.Post("ContabilidadeGerencialAPI/ConsultaCustosAgricolas", ConsultaCustosAgricolas);
            Servidor.Post("ContabilidadeGerencialAPI/ResultadoPorTalhao/Consulta", ConsultaResultadoPorTalhao);
            Servidor.Post("ContabilidadeGerencialAPI/ResultadoPorTalhao/Detalhes/Consulta", ConsultaDetalhesDoResultadoPorTalhao);
        }

        /// <summary>A line on a crop field's cost centre: its entry, account, date and value (debit − credit).</summary>
        public class Partida
        {
            public LancamentoContabilDTO Lancamento { get; set; }
            public LancamentoContabilDTO.Partida Linha { get; set; }
            public ContaContabilDTO Conta { get; set; }
            public DateTime Data { get; set; }
            public decimal Valor { get; set; }
        }

        public static CulturaRegistro ConsultaCultura(int idCultura)
        {
            if (idCultura == 0) throw new Exception("Selecione a cultura!");
            var cultura = Dados.Culturas.FirstOrDefault(c => c.Id == idCultura);
            if (cultura == null) throw new Exception("Cultura não encontrada!");
            return cultura;
        }

        public static AnoAgricolaDTO ConsultaAnoAgricola(int idAnoAgricola)
        {
            if (idAnoAgricola == 0) throw new Exception("Selecione o ano agrícola!");
            var ano = Dados.AnosAgricolas.FirstOrDefault(a => a.Id == idAnoAgricola);
            if (ano == null) throw new Exception("Ano agrícola não encontrado!");
            return ano;
        }

        public static List<LavouraRegistro> Lavouras(int idCultura, int idAnoAgricola)
        {
            return Dados.Lavouras.Where(l => l.IdCultura == idCultura && l.IdAnoAgricola == idAnoAgricola).ToList();
        }

        /// <summary>The crop field's productive cost centre (the one whose IdLavoura is its id), or null.</summary>
        public static CentroDeCustoRegistro CentroDeCusto(LavouraRegistro lavoura)
        {
            return Dados.CentrosDeCustos.FirstOrDefault(c => c.IdLavoura == lavoura.Id);
        }

        public static TalhaoDTO Talhao(LavouraRegistro lavoura)
        {
            return Dados.Talhoes.FirstOrDefault(t => t.Id == lavoura.IdTalhao);
        }

        /// <summary>The cost centres of the crop's fields in the crop year, by name.</summary>
        public static List<CentroDeCustoRegistro> CentrosDeCustos(int idCultura, int idAnoAgricola)
        {
            return Lavouras(idCultura, idAnoAgricola).Select(CentroDeCusto).Where(c => c != null).OrderBy(c => c.Nome).ToList();
        }

        /// <summary>The area of the fields' plots.</summary>
        public static decimal Area(IEnumerable<LavouraRegistro> lavouras)
        {
            return lavouras.Sum(l => Talhao(l)?.Area ?? 0);
        }

        /// <summary>What the fields produce: the sum of each plot's area × the field's estimated or actual productivity.</summary>
        public static decimal Producao(IEnumerable<LavouraRegistro> lavouras, bool estimada)
        {
            return lavouras.Sum(l => (Talhao(l)?.Area ?? 0) * (estimada ? l.ProdutividadeEstimada : l.ProdutividadeEfetiva));
        }

        /// <summary>The classes of the costs: "Apenas custos" class 4, any other criterion classes 4 and 5.</summary>
        public static string[] ClassesDeCusto(string criterioDeApuracao)
        {
            return criterioDeApuracao == "Apenas custos" ? new[] { "4" } : new[] { "4", "5" };
        }

        /// <summary>The first part of the account's classification.</summary>
        public static string Classe(ContaContabilDTO conta)
        {
            return conta.Classificacao.Split('.')[0];
        }

        /// <summary>
        /// The lines of the analytic accounts of those classes on those cost centres, dated from inicio to fim (by the entry's date), activation
        /// and closing entries left out; by date, entry and line.
        /// </summary>
        public static List<Partida> Partidas(IEnumerable<int> idsCentrosDeCustos, DateTime inicio, DateTime fim, string[] classes)
        {
            var ids = idsCentrosDeCustos.ToList();
            return (from l in Dados.Lancamentos
                    where l.Origem != AtivacoesDeCustosAgricolas.Origem && l.Origem != "EncerramentoDeExercicio"
                          && l.DataReferencia.Value.Date >= inicio.Date && l.DataReferencia.Value.Date <= fim.Date
                    from p in l.Partidas
                    where p.IdCentroDeCusto.HasValue && ids.Contains(p.IdCentroDeCusto.Value)
                    let conta = Dados.ContasContabeis.FirstOrDefault(c => c.Id == p.IdContaContabil)
                    where conta != null && classes.Contains(Classe(conta)) && Analitica(conta)
                    select new Partida { Lancamento = l, Linha = p, Conta = conta, Data = l.DataReferencia.Value.Date, Valor = (p.ValorDebito ?? 0) - (p.ValorCredito ?? 0) })
                   .OrderBy(p => p.Data).ThenBy(p => p.Lancamento.Id).ThenBy(p => p.Linha.Id)
                   .ToList();
        }

        /// <summary>The accounts a report shows even without lines: every active analytic account of its classes when asked, else none.</summary>
        private static IEnumerable<ContaContabilDTO> SemMovimento(bool incluir, IEnumerable<string> classes)
        {
            return incluir ? Dados.ContasContabeis.Where(c => c.Ativa && classes.Contains(Classe(c)) && Analitica(c)).ToList() : new List<ContaContabilDTO>();
        }

        /// <summary>
        /// The rows of the accounts' classes (their grade-1 account: RECEITAS, CUSTOS, DESPESAS), in the chart's order; under each class the
        /// synthetic parents of its analytic accounts, and under each parent its analytic accounts; Grau is the row's level, as the screens take it:
        /// 0 the class, 1 the parent, 2 the analytic account (whose lines the screens may show).
        /// The accounts semMovimento are there with zeros. "Alfabética" orders the rows by name, any other order by chave's absolute value, descending.
        /// </summary>
        private static List<Resultados.Linha> PorClasses(IEnumerable<Resultados.ValorNaColuna> valores, IEnumerable<ContaContabilDTO> semMovimento, int colunas,
                                                         string ordem, Func<decimal[], decimal> chave)
        {
            var analiticas = new Dictionary<int, Resultados.Linha>();
            foreach (var conta in semMovimento)
                analiticas[conta.Id] = Resultados.DaConta(conta, GrauDaAnalitica, colunas);
            foreach (var valor in valores)
            {
                Resultados.Linha linha;
                if (!analiticas.TryGetValue(valor.Conta.Id, out linha)) analiticas[valor.Conta.Id] = linha = Resultados.DaConta(valor.Conta, GrauDaAnalitica, colunas);
                linha.Valores[valor.Coluna] += valor.Valor;
            }

            return analiticas.Values.GroupBy(a => a.Classificacao.Split('.')[0]).OrderBy(g => g.Key, StringComparer.Ordinal).Select(daClasse =>
            {
                var grupo = Soma(Dados.ContasContabeis.First(c => c.Classificacao == daClasse.Key), 0, daClasse, colunas);
                grupo.Filhas = Ordena(daClasse.GroupBy(a => Conta(a.IdConta).IdContaMae).Select(daMae =>
                {
                    var mae = Soma(Conta(daMae.Key.Value), 1, daMae, colunas);
                    mae.Filhas = Ordena(daMae, ordem, chave);
                    return mae;
                }), ordem, chave);
                return grupo;
            }).ToList();
        }

        /// <summary>The analytic accounts of a class's row, in one list, in the order asked.</summary>
        private static List<Resultados.Linha> Analiticas(Resultados.Linha grupo, string ordem, Func<decimal[], decimal> chave)
        {
            return Ordena(grupo.Filhas.SelectMany(m => m.Filhas), ordem, chave);
        }

        private static List<Resultados.Linha> Ordena(IEnumerable<Resultados.Linha> linhas, string ordem, Func<decimal[], decimal> chave)
        {
            return Resultados.Ordena(linhas, ordem == "Alfabética" ? ordem : "Valor", chave);
        }

        private static Resultados.Linha Soma(ContaContabilDTO conta, int grau, IEnumerable<Resultados.Linha> abaixo, int colunas)
        {
            var linha = Resultados.DaConta(conta, grau, colunas);
            linha.Valores = Resultados.Soma(abaixo, colunas);
            return linha;
        }

        /// <summary>The value in the metric: "Valor por unidade de área" / area, "Valor por unidade produzida" / production (0 when it is 0), any other the value; to 4 places.</summary>
        private static decimal NaMetrica(decimal valor, string metrica, decimal area, decimal producao)
        {
            if (metrica == PorArea) valor = area == 0 ? 0 : valor / area;
            else if (metrica == PorUnidadeProduzida) valor = producao == 0 ? 0 : valor / producao;
            return Math.Round(valor, 4);
        }

        private static List<decimal> Completa(List<decimal> valores, int quantos)
        {
            return valores.Concat(Enumerable.Repeat(0m, quantos - valores.Count)).ToList();
        }

        private static ContaContabilDTO Conta(int id)
        {
            return Dados.ContasContabeis.First(c => c.Id == id);
        }

        /// <summary>Whether no account is under it.</summary>
        public static bool Analitica(ContaContabilDTO conta)
        {
            return !Dados.ContasContabeis.Any(c => c.IdContaMae == conta.Id);
        }

        /// <summary>
        /// The crop in each crop year that has fields of it (those of IdsAnosAgricolas when IsFiltrarAnosAgricolas, on plots of IdsFazendas
        /// when IsFiltrarFazendas), the latest 20, in year order; per year its costs by account in the metric, Valores padded to 20, Media the mean
        /// of the years shown. Groups: Itens the synthetic parents holding their analytic accounts, ItensSemHierarquia the analytic accounts.
        /// No crop chosen yet: no years.
        /// </summary>
        private static object ListaCustosPorSafra(Pedido pedido)
        {
            var corpo = pedido.Le<CustosPorSafraRequestDTO>();
            var filtro = corpo?.Filtro;
            if (filtro == null) throw new Exception("Filtro não informado!");
            var criterios = corpo.Criterios ?? new CriteriosDeCustosPorSafraDTO();
            if (filtro.IdCultura == 0) return new CustosPorSafraDTO { Safras = new List<CustosPorSafraDTO.SafraDTO>(), Grupos = new List<CustosPorSafraDTO.ItemDTO>(), UnidadeDeArea = "ha" };
            var cultura = ConsultaCultura(filtro.IdCultura);

            var lavouras = Dados.Lavouras.Where(l => l.IdCultura == cultura.Id
                                                     && (!filtro.IsFiltrarAnosAgricolas || ContabilidadeGerencialAPI.Contem(filtro.IdsAnosAgricolas, l.IdAnoAgricola))
                                                     && (!filtro.IsFiltrarFazendas || ContabilidadeGerencialAPI.Contem(filtro.IdsFazendas, Talhao(l)?.IdFazenda))).ToList();
            var anos = Dados.AnosAgricolas.Where(a => lavouras.Any(l => l.IdAnoAgricola == a.Id)).OrderBy(a => a.DataInicial).ToList();
            anos = anos.Skip(Math.Max(0, anos.Count - MaximoDeSafras)).ToList();

            var doAno = anos.Select(a => lavouras.Where(l => l.IdAnoAgricola == a.Id).ToList()).ToList();
            var areas = doAno.Select(Area).ToList();
            var producoes = doAno.Select(l => Producao(l, criterios.IsProducaoEstimada)).ToList();
            var classes = ClassesDeCusto(criterios.CriterioDeApuracao);
            var valores = anos.SelectMany((ano, coluna) =>
                Partidas(doAno[coluna].Select(CentroDeCusto).Where(c => c != null).Select(c => c.Id), ano.DataInicial, ano.DataFinal, classes)
                    .Select(p => new Resultados.ValorNaColuna { Conta = p.Conta, Coluna = coluna, Valor = p.Valor })).ToList();
            Func<decimal[], decimal> chave = v => v.Sum();
            var grupos = PorClasses(valores, SemMovimento(criterios.IncluirContasSemMovimentacao, classes), anos.Count, criterios.Ordem, chave);

            Func<Resultados.Linha, CustosPorSafraDTO.ItemDTO> item = null;
            item = linha =>
            {
                var conta = Conta(linha.IdConta);
                var naMetrica = linha.Valores.Select((v, i) => NaMetrica(v, criterios.Metrica, areas[i], producoes[i])).ToList();
                return new CustosPorSafraDTO.ItemDTO
                {
                    IdConta = linha.IdConta,
                    Grau = linha.Grau,
                    CodigoReduzido = linha.CodigoReduzido,
                    NomeConta = linha.Nome,
                    Natureza = conta.Natureza,
                    GrupoDeOrcamentoAgricola = conta.GrupoDeOrcamentoAgricola,
                    Valores = Completa(naMetrica, MaximoDeSafras),
                    Media = naMetrica.Count == 0 ? 0 : Math.Round(naMetrica.Average(), 4),
                    Itens = (linha.Filhas ?? new List<Resultados.Linha>()).Select(item).ToList(),
                    ItensSemHierarquia = new List<CustosPorSafraDTO.ItemDTO>()
                };
            };

            return new CustosPorSafraDTO
            {
                Safras = anos.Select((ano, i) => new CustosPorSafraDTO.SafraDTO
                {
                    Sequencia = i,
                    IdAnoAgricola = ano.Id,
                    AnoFormatado = ano.AnoFormatado,
                    NomeDaSafra = cultura.Nome + " " + ano.AnoFormatado,
                    Area = areas[i],
                    ProdutividadeEstimada = areas[i] == 0 ? 0 : Math.Round(Producao(doAno[i], true) / areas[i], 4),
                    ProdutividadeEfetiva = areas[i] == 0 ? 0 : Math.Round(Producao(doAno[i], false) / areas[i], 4)
                }).ToList(),
                UnidadeDeArea = "ha",
                UnidadeDeProduto = cultura.UnidadeDeProduto,
                Grupos = grupos.Select(g =>
                {
                    var grupo = item(g);
                    grupo.ItensSemHierarquia = Analiticas(g, criterios.Ordem, chave).Select(item).ToList();
                    return grupo;
                }).ToList()
            };
        }

        /// <summary>
        /// The costs of the crop's fields in the crop year, on IdsCentrosDeCustos (none: all of them), by account: groups, their synthetic
        /// parents, their analytic accounts; each in total, per hectare, per unit produced and as a percentage of the total cost (2 places).
        /// </summary>
        private static object ConsultaCustosAgricolas(Pedido pedido)
        {
            var filtro = pedido.Le<FiltroDeCustosAgricolasDTO>();
            if (filtro == null) throw new Exception("Filtro não informado!");
            var ano = ConsultaAnoAgricola(filtro.IdAnoAgricola);
            var cultura = ConsultaCultura(filtro.IdCultura);

            var lavouras = Lavouras(cultura.Id, ano.Id).Where(l => CentroDeCusto(l) != null && ContabilidadeGerencialAPI.Contem(filtro.IdsCentrosDeCustos, CentroDeCusto(l).Id)).ToList();
            var centros = lavouras.Select(CentroDeCusto).OrderBy(c => c.Nome).ToList();
            var area = Area(lavouras);
            var producao = Producao(lavouras, filtro.CriterioDeCalculoDaProducao == "Produção estimada");
            var classes = ClassesDeCusto(filtro.CriterioDeApuracao);
            var valores = Partidas(centros.Select(c => c.Id), ano.DataInicial, ano.DataFinal, classes)
                .Select(p => new Resultados.ValorNaColuna { Conta = p.Conta, Coluna = 0, Valor = p.Valor });
            var grupos = PorClasses(valores, SemMovimento(filtro.IncluirContasSemMovimentacao, classes), 1, filtro.Ordem, v => v[0]);
            var total = grupos.Sum(g => g.Valores[0]);

            Func<Resultados.Linha, CustosAgricolasDTO.Item> item = null;
            item = linha =>
            {
                var conta = Conta(linha.IdConta);
                var valor = linha.Valores[0];
                return new CustosAgricolasDTO.Item
                {
                    IdConta = linha.IdConta,
                    Grau = linha.Grau,
                    CodigoReduzido = linha.CodigoReduzido,
                    NomeConta = linha.Nome,
                    Natureza = conta.Natureza,
                    GrupoDeOrcamentoAgricola = conta.GrupoDeOrcamentoAgricola,
                    ValorTotal = valor,
                    ValorPorUnidadeDeArea = NaMetrica(valor, PorArea, area, producao),
                    ValorPorUnidadeProduzida = NaMetrica(valor, PorUnidadeProduzida, area, producao),
                    PercentagemDoCustoTotal = total == 0 ? 0 : Math.Round(valor / total * 100, 2),
                    Itens = (linha.Filhas ?? new List<Resultados.Linha>()).Select(item).ToList()
                };
            };

            return new CustosAgricolasDTO
            {
                AnoFormatado = ano.AnoFormatado,
                NomeDaCultura = cultura.Nome,
                Area = area,
                UnidadeDeArea = "ha",
                Producao = producao,
                UnidadeDeProduto = cultura.UnidadeDeProduto,
                CentrosDeCustos = string.Join(", ", centros.Select(c => c.Nome)),
                Grupos = grupos.Select(item).ToList()
            };
        }

        /// <summary>
        /// The result of each field of the crop in the crop year (on plots of IdsFazendas / IdsTalhoes when their filters are on), by plot code,
        /// at most 150: a row per class (RECEITAS, CUSTOS, DESPESAS; Grau 1) with its analytic accounts after it (Grau 2, the level the screen
        /// takes for an account whose lines it may show), then RESULTADO (Grau 0); revenues positive, costs negative, per plot in the metric
        /// (Valores padded to 150); Sumario the total ("Valor total") or the mean of the plots. The hierarchy asked changes nothing: there are
        /// no rows of synthetic parents.
        /// </summary>
        private static object ConsultaResultadoPorTalhao(Pedido pedido)
        {
            var corpo = pedido.Le<ResultadoPorTalhaoRequestDTO>();
            var filtro = corpo?.Filtro;
            if (filtro == null) throw new Exception("Filtro não informado!");
            var preferencias = corpo.Preferencias ?? new PreferenciasDeResultadoPorTalhaoDTO();
            var ano = ConsultaAnoAgricola(filtro.IdAnoAgricola);
            var cultura = ConsultaCultura(filtro.IdCultura);

            var talhoes = Lavouras(cultura.Id, ano.Id)
                .Select(l => new { Lavoura = l, Talhao = Talhao(l), Centro = CentroDeCusto(l) })
                .Where(t => t.Talhao != null && t.Centro != null
                            && (!filtro.IsFiltrarFazendas || ContabilidadeGerencialAPI.Contem(filtro.IdsFazendas, t.Talhao.IdFazenda))
                            && (!filtro.IsFiltrarTalhoes || ContabilidadeGerencialAPI.Contem(filtro.IdsTalhoes, t.Talhao.Id)))
                .OrderBy(t => t.Talhao.Codigo, StringComparer.Ordinal).ThenBy(t => t.Lavoura.Id)
                .Take(MaximoDeTalhoes)
                .ToList();
            var n = talhoes.Count;

            var classes = new[] { "3" }.Concat(ClassesDeCusto(preferencias.CriterioDeApuracao)).ToArray();
            var valores = talhoes.SelectMany((t, coluna) => Partidas(new[] { t.Centro.Id }, ano.DataInicial, ano.DataFinal, classes)
                .Select(p => new Resultados.ValorNaColuna { Conta = p.Conta, Coluna = coluna, Valor = -p.Valor })).ToList();
            Func<decimal[], decimal> chave = v => v.Sum();
            var grupos = PorClasses(valores, SemMovimento(preferencias.IncluirContasSemMovimentacao, classes), n, preferencias.Ordem, chave);
            var linhas = grupos.SelectMany(g => new[] { g }.Concat(Analiticas(g, preferencias.Ordem, chave))).ToList();
            foreach (var analitica in linhas.Where(l => l.Grau > 1)) analitica.Grau = GrauDaAnalitica;
            linhas.Add(Resultados.Total(grupos, "RESULTADO", n));

            Func<Resultados.Linha, ResultadoPorTalhaoDTO.Item> item = linha =>
            {
                var naMetrica = linha.Valores.Select((v, i) => NaMetrica(v, preferencias.Metrica, talhoes[i].Talhao.Area,
                                                                          Producao(new[] { talhoes[i].Lavoura }, preferencias.IsProducaoEstimada))).ToList();
                return new ResultadoPorTalhaoDTO.Item
                {
                    IdConta = linha.IdConta,
                    Grau = linha.Grau,
                    CodigoReduzido = linha.CodigoReduzido,
                    NomeConta = linha.Nome,
                    Valores = Completa(naMetrica, MaximoDeTalhoes),
                    Sumario = preferencias.Metrica == "Valor total" ? naMetrica.Sum() : naMetrica.Count == 0 ? 0 : Math.Round(naMetrica.Average(), 4)
                };
            };

            return new ResultadoPorTalhaoDTO
            {
                Talhoes = talhoes.Select((t, i) => new ResultadoPorTalhaoDTO.Talhao
                {
                    Sequencia = i,
                    IdTalhao = t.Talhao.Id,
                    IdCentroDeCustos = t.Centro.Id,
                    Safra = cultura.Nome + " " + ano.AnoFormatado,
                    CodigoDoTalhao = t.Talhao.Codigo,
                    NomeDaVariedade = t.Lavoura.NomeDaVariedade,
                    Area = t.Talhao.Area,
                    ProdutividadeEstimada = (int)Math.Round(t.Lavoura.ProdutividadeEstimada),
                    ProdutividadeEfetiva = (int)Math.Round(t.Lavoura.ProdutividadeEfetiva)
                }).ToList(),
                UnidadeDeArea = "ha",
                UnidadeDeProducao = cultura.UnidadeDeProduto,
                Itens = linhas.Select(item).ToList()
            };
        }

        /// <summary>
        /// The lines of the account on the cost centre dated in the crop year (activation and closing entries left out), by date, with the
        /// running balance (debit − credit); then the final balance, with the sums of the debits and credits.
        /// </summary>
        private static object ConsultaDetalhesDoResultadoPorTalhao(Pedido pedido)
        {
            var filtro = pedido.Le<DetalhesResultadoPorTalhaoRequestDTO>()?.Filtro;
            if (filtro == null) throw new Exception("Filtro não informado!");
            var ano = ConsultaAnoAgricola(filtro.IdAnoAgricola);
            var conta = Dados.ContasContabeis.FirstOrDefault(c => c.Id == filtro.IdContaContabil);
            if (conta == null) throw new Exception("Conta contábil não encontrada!");
            var centro = Dados.ConsultaCentroDeCusto(filtro.IdCentroDeCustos);

            var partidas = Partidas(new[] { centro.Id }, ano.DataInicial, ano.DataFinal, new[] { Classe(conta) }).Where(p => p.Conta.Id == conta.Id).ToList();
            var saldo = 0m;
            var detalhes = partidas.Select(p =>
            {
                saldo += p.Valor;
                return new DetalhesResultadoPorTalhaoDTO.Detalhe
                {
                    IdMovimentacao = p.Lancamento.Id,
                    Data = p.Data,
                    Descricao = p.Lancamento.Historico,
                    Documento = p.Lancamento.NumeroDocumento,
                    ValorDebito = p.Linha.ValorDebito,
                    ValorCredito = p.Linha.ValorCredito,
                    ValorSaldo = saldo
                };
            }).ToList();
            detalhes.Add(new DetalhesResultadoPorTalhaoDTO.Detalhe
            {
                Descricao = "Saldo final",
                ValorDebito = partidas.Sum(p => p.Linha.ValorDebito ?? 0),
                ValorCredito = partidas.Sum(p => p.Linha.ValorCredito ?? 0),
                ValorSaldo = saldo,
                IsSaldoFinal = true
            });

            return new DetalhesResultadoPorTalhaoDTO
            {
                DescricaoDaContaContabil = conta.Descricao,
                NomeDoCentroDeCustos = centro.Nome,
                Detalhes = detalhes
            };
        }
    }
}
