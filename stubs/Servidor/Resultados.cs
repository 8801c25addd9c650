// Stand-in for the ERP application server: what the P&L reports share: the values of the P&L accounts, taken from the journal lines
// and the projections, and the rows that sum them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DataTransfer.DTO;

namespace Stubs
{
    /// <summary>
    /// The P&L accounts are the analytic accounts whose GrupoDoDRE is not "NÃO SE APLICA". A value is credit − debit (revenues positive,
    /// costs and expenses negative), so a result is a sum. The entries that close a crop year are left out: they zero the result accounts.
    /// The currency of the filters is ignored (no conversion) and so is the criterion of appraisal (CriterioDeApuracao: no inventory here).
    /// </summary>
    internal static class Resultados
    {
        private static Dados Dados { get { return Servidor.Dados; } }

        private static readonly CultureInfo portugues = new CultureInfo("pt-BR");

        /// <summary>One value of a P&L account: of a journal line (its company, unit, cost centre, date and link) or of a projection (no company, the month's first day).</summary>
        public class Movimento
        {
            public ContaContabilDTO Conta { get; set; }
            public int? IdEmpresa { get; set; }
            public int? IdUnidade { get; set; }
            public int? IdCentroDeCusto { get; set; }
            public DateTime Data { get; set; }
            public int? IdVinculo { get; set; }
            public decimal Valor { get; set; }
        }

        /// <summary>A value of an analytic P&L account put in a column of a report (a month, a unit, a basis).</summary>
        public class ValorNaColuna
        {
            public ContaContabilDTO Conta { get; set; }
            public int Coluna { get; set; }
            public decimal Valor { get; set; }
        }

        /// <summary>A row of a report: a DRE group (IdConta 0), an account, or the result; one value per column, and the rows under it.</summary>
        public class Linha
        {
            public int IdConta { get; set; }
            public int Grau { get; set; }
            public string Nome { get; set; }
            public string Classificacao { get; set; }
            public int? CodigoReduzido { get; set; }
            public decimal[] Valores { get; set; }
            public List<Linha> Filhas { get; set; }

            public decimal Total { get { return Valores.Sum(); } }
        }

        public static bool DoResultado(ContaContabilDTO conta)
        {
            return !string.IsNullOrWhiteSpace(conta.GrupoDoDRE) && conta.GrupoDoDRE != "NÃO SE APLICA" && !Dados.ContasContabeis.Any(c => c.IdContaMae == conta.Id);
        }

        /// <summary>The chart's largest grade.</summary>
        public static int GrauMaximo()
        {
            return Dados.ContasContabeis.Select(c => c.Grau).DefaultIfEmpty().Max();
        }

        /// <summary>
        /// The values of the journal lines on P&L accounts: on the accrual basis dated by the entry's DataReferencia; on the cash basis
        /// by the line's DataDePagamento (a line without it is not there), with the competence adjustments as the cash ledger lists them
        /// (Dados.LancamentosDosAjustes): each takes its value from its original date and adds it to its adjusted one.
        /// </summary>
        public static List<Movimento> Movimentos(bool regimeDeCaixa)
        {
            return (from l in regimeDeCaixa ? Dados.Lancamentos.Concat(Dados.LancamentosDosAjustes()) : Dados.Lancamentos
                    where l.Origem != "EncerramentoDeExercicio"
                    from p in l.Partidas
                    let conta = Dados.ContasContabeis.FirstOrDefault(c => c.Id == p.IdContaContabil)
                    where conta != null && DoResultado(conta) && (!regimeDeCaixa || p.DataDePagamento.HasValue)
                    select new Movimento
                    {
                        Conta = conta,
                        IdEmpresa = l.IdEmpresa,
                        IdUnidade = Dados.UnidadeDaPartida(p),
                        IdCentroDeCusto = p.IdCentroDeCusto,
                        Data = (regimeDeCaixa ? p.DataDePagamento.Value : l.DataReferencia.Value).Date,
                        IdVinculo = p.IdVinculo,
                        Valor = (p.ValorCredito ?? 0) - (p.ValorDebito ?? 0)
                    }).ToList();
        }

        /// <summary>The projected results of the scenario, each on the first day of its month; none when they are not asked for.</summary>
        public static List<Movimento> Projecoes(bool incluir, int idCenario)
        {
            if (!incluir) return new List<Movimento>();
            var cenario = Dados.CenariosDeProjecao.FirstOrDefault(c => c.Id == idCenario);
            if (cenario == null) throw new Exception("Cenário de projeção não encontrado!");
            return (from p in cenario.Projecoes
                    let conta = Dados.ContasContabeis.FirstOrDefault(c => c.Id == p.IdContaContabil)
                    where conta != null && DoResultado(conta)
                    select new Movimento
                    {
                        Conta = conta,
                        IdUnidade = p.IdUnidadeDeNegocio,
                        Data = DateTime.ParseExact(p.Mes, "yyyyMM", CultureInfo.InvariantCulture),
                        Valor = p.Valor
                    }).ToList();
        }

        /// <summary>Each value in the column given; a negative column leaves it out.</summary>
        public static IEnumerable<ValorNaColuna> NasColunas(IEnumerable<Movimento> movimentos, Func<Movimento, int> coluna)
        {
            return movimentos.Select(m => new ValorNaColuna { Conta = m.Conta, Coluna = coluna(m), Valor = m.Valor }).Where(v => v.Coluna >= 0);
        }

        /// <summary>Whether the unit passes the filter: an empty list takes every unit; a line without a unit passes only when asked.</summary>
        public static bool NaUnidade(int? idUnidade, List<int> idsUnidades, bool incluirSemUnidade)
        {
            if (!idUnidade.HasValue) return incluirSemUnidade;
            return idsUnidades == null || idsUnidades.Count == 0 || idsUnidades.Contains(idUnidade.Value);
        }

        /// <summary>Refuses an empty list of companies.</summary>
        public static List<int> Empresas(List<int> idsEmpresas)
        {
            if (idsEmpresas == null || idsEmpresas.Count == 0) throw new Exception("Selecione pelo menos uma empresa!");
            return idsEmpresas;
        }

        /// <summary>The months from one "yyyyMM" to another, at most twelve.</summary>
        public static List<DateTime> Meses(string mesInicial, string mesFinal)
        {
            var inicial = Mes(mesInicial, "Mês inicial inválido!");
            var final = Mes(mesFinal, "Mês final inválido!");
            if (inicial > final) throw new Exception("Mês inicial superior ao mês final!");
            return Meses(inicial, final);
        }

        /// <summary>The months from the one of a date to the one of another, at most twelve.</summary>
        public static List<DateTime> Meses(DateTime inicial, DateTime final)
        {
            var meses = new List<DateTime>();
            for (var mes = new DateTime(inicial.Year, inicial.Month, 1); mes <= final; mes = mes.AddMonths(1))
                meses.Add(mes);
            if (meses.Count > 12) throw new Exception("Intervalo superior a 12 meses!");
            return meses;
        }

        private static DateTime Mes(string mes, string recusa)
        {
            DateTime data;
            if (!DateTime.TryParseExact(mes?.Trim(), "yyyyMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out data)) throw new Exception(recusa);
            return data;
        }

        /// <summary>The names of the records of those ids, joined by ", ", or "Todas" when the list is empty or every record is in it.</summary>
        public static string Nomes<T>(List<T> todos, List<int> ids, Func<T, int> id, Func<T, string> nome)
        {
            ids = ids ?? new List<int>();
            if (ids.Count == 0 || todos.All(t => ids.Contains(id(t)))) return "Todas";
            return string.Join(", ", todos.Where(t => ids.Contains(id(t))).Select(nome));
        }

        /// <summary>
        /// The rows of the DRE groups (Grau 0, IdConta 0, the group's name in upper case), in the order of each group's first account in the chart.
        /// Under a group the synthetic parents of its analytic accounts (Grau: the largest − 1) and under each parent its analytic accounts
        /// (Grau: the largest); "Sintético" leaves out the analytic accounts, "Analítico sem hierarquia" the parents (the analytic accounts go
        /// right under the group). Only the accounts with a value (and their parents and groups) are there. chave gives the total the
        /// order "Valor" uses.
        /// </summary>
        public static List<Linha> PorGrupos(IEnumerable<ValorNaColuna> valores, int colunas, string grau, string ordem, Func<decimal[], decimal> chave)
        {
            var grauMaximo = GrauMaximo();
            var analiticas = valores.GroupBy(v => v.Conta).Select(g =>
            {
                var linha = DaConta(g.Key, grauMaximo, colunas);
                foreach (var valor in g) linha.Valores[valor.Coluna] += valor.Valor;
                return linha;
            }).ToList();

            var grupos = new List<Linha>();
            var ordemDosGrupos = analiticas.Select(a => Conta(a.IdConta).GrupoDoDRE).Distinct()
                .OrderBy(g => Dados.ContasContabeis.Where(c => c.GrupoDoDRE == g).Select(c => c.Classificacao).OrderBy(c => c, StringComparer.Ordinal).First(), StringComparer.Ordinal);
            foreach (var nomeDoGrupo in ordemDosGrupos)
            {
                var doGrupo = analiticas.Where(a => Conta(a.IdConta).GrupoDoDRE == nomeDoGrupo).ToList();
                var grupo = new Linha { Nome = nomeDoGrupo.ToUpper(portugues), Valores = Soma(doGrupo, colunas) };
                if (grau == "Analítico sem hierarquia")
                {
                    grupo.Filhas = Ordena(doGrupo, ordem, chave);
                }
                else
                {
                    var maes = doGrupo.GroupBy(a => Conta(a.IdConta).IdContaMae).Select(g =>
                    {
                        var mae = Dados.ContasContabeis.FirstOrDefault(c => c.Id == g.Key);
                        if (mae == null) return g.ToList();
                        var linha = DaConta(mae, grauMaximo - 1, colunas);
                        linha.Valores = Soma(g, colunas);
                        linha.Filhas = grau == "Sintético" ? new List<Linha>() : Ordena(g, ordem, chave);
                        return new List<Linha> { linha };
                    }).SelectMany(l => l);
                    grupo.Filhas = Ordena(maes, ordem, chave);
                }
                grupos.Add(grupo);
            }
            return grupos;
        }

        /// <summary>The row of the total of the groups.</summary>
        public static Linha Total(List<Linha> grupos, string nome, int colunas)
        {
            return new Linha { Nome = nome, Valores = Soma(grupos, colunas) };
        }

        /// <summary>The groups' rows one after the other: each group, then each row under it followed by those under that one.</summary>
        public static IEnumerable<Linha> EmSequencia(IEnumerable<Linha> linhas)
        {
            foreach (var linha in linhas)
            {
                yield return linha;
                foreach (var abaixo in EmSequencia(linha.Filhas ?? new List<Linha>()))
                    yield return abaixo;
            }
        }

        /// <summary>
        /// The rows as the chart's hierarchy has them: each account with a value and every synthetic account above it (its own grade),
        /// each followed by the accounts right under it. "Sintético" keeps only the synthetic accounts, "Analítico sem hierarquia" only the
        /// analytic ones (all in one list, in the order asked).
        /// </summary>
        public static List<Linha> PelaHierarquia(IEnumerable<ValorNaColuna> valores, int colunas, string grau, string ordem)
        {
            var linhas = new Dictionary<int, Linha>();
            foreach (var valor in valores)
            {
                for (var conta = valor.Conta; conta != null; conta = Dados.ContasContabeis.FirstOrDefault(c => c.Id == conta.IdContaMae))
                {
                    Linha linha;
                    if (!linhas.TryGetValue(conta.Id, out linha)) linhas[conta.Id] = linha = DaConta(conta, conta.Grau, colunas);
                    linha.Valores[valor.Coluna] += valor.Valor;
                }
            }
            foreach (var linha in linhas.Values)
                linha.Filhas = Ordena(linhas.Values.Where(l => Conta(l.IdConta).IdContaMae == linha.IdConta), ordem, l => l.Sum());

            Func<Linha, bool> analitica = l => !Dados.ContasContabeis.Any(c => c.IdContaMae == l.IdConta);
            if (grau == "Analítico sem hierarquia") return Ordena(linhas.Values.Where(analitica), ordem, l => l.Sum());

            var raizes = Ordena(linhas.Values.Where(l => !linhas.ContainsKey(Conta(l.IdConta).IdContaMae ?? 0)), ordem, l => l.Sum());
            return EmSequencia(raizes).Where(l => grau != "Sintético" || !analitica(l)).ToList();
        }

        /// <summary>Fills Valor01…Valor12 (and ValorTotal) of the object with the values, in order; the months beyond them are left as they are.</summary>
        public static void AtribuiValoresMensais(object destino, decimal[] valores)
        {
            for (var i = 0; i < valores.Length && i < 12; i++)
                destino.GetType().GetProperty("Valor" + (i + 1).ToString("00")).SetValue(destino, valores[i]);
            destino.GetType().GetProperty("ValorTotal").SetValue(destino, valores.Sum());
        }

        /// <summary>By classification (any order containing "Classificação", and when none is given), by the absolute total descending ("Valor") or by name ("Alfabética").</summary>
        public static List<Linha> Ordena(IEnumerable<Linha> linhas, string ordem, Func<decimal[], decimal> chave)
        {
            if (ordem == "Valor")
                return linhas.OrderByDescending(l => Math.Abs(chave(l.Valores))).ThenBy(l => l.Classificacao, StringComparer.Ordinal).ToList();
            if (ordem == "Alfabética")
                return linhas.OrderBy(l => l.Nome, StringComparer.Create(portugues, true)).ThenBy(l => l.Classificacao, StringComparer.Ordinal).ToList();
            return linhas.OrderBy(l => l.Classificacao, StringComparer.Ordinal).ToList();
        }

        /// <summary>The row of an account, with that grade and a zero per column.</summary>
        public static Linha DaConta(ContaContabilDTO conta, int grau, int colunas)
        {
            return new Linha
            {
                IdConta = conta.Id,
                Grau = grau,
                Nome = conta.Nome,
                Classificacao = conta.Classificacao,
                CodigoReduzido = conta.CodigoReduzido,
                Valores = new decimal[colunas]
            };
        }

        /// <summary>Column by column, the sum of the rows.</summary>
        public static decimal[] Soma(IEnumerable<Linha> linhas, int colunas)
        {
            var soma = new decimal[colunas];
            foreach (var linha in linhas)
                for (var i = 0; i < colunas; i++) soma[i] += linha.Valores[i];
            return soma;
        }

        private static ContaContabilDTO Conta(int id)
        {
            return Dados.ContasContabeis.First(c => c.Id == id);
        }
    }
}
