// Stand-in for the ERP application server: the expenses by cost centre (ContabilidadeGerencial2/ConsultaRelatorioDeDespesasPorCentroDeCustos,
// ContabilidadeGerencialAPI: DespesasPorAnoECentroDeCustos, ComparativoDeDespesasPorCentroDeCustos) and what they share: the expense lines.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Stubs
{
    /// <summary>
    /// An expense line is a journal line on an analytic account of class 4 or 5 that carries a cost centre; its value is debit − credit.
    /// The entries that close a year and those that activate crop costs are left out; the allocation entries (Origem starting "Rateio")
    /// count only when the filter asks for them. The reports group the analytic accounts under their synthetic parents, by classification.
    /// </summary>
    internal static class DespesasPorCentroDeCustos
    {
        private const int MaximoDeColunas = 20;

        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Post("ContabilidadeGerencial2/ConsultaRelatorioDeDespesasPorCentroDeCustos", ConsultaRelatorio);
            Servidor.Post("ContabilidadeGerencialAPI/DespesasPorAnoECentroDeCustos/ListaDespesas", ListaDespesasPorAno);
            Servidor.Post("ContabilidadeGerencialAPI/ComparativoDeDespesasPorCentroDeCustos/Consulta", ConsultaComparativo);
        }

        /// <summary>An expense line: its entry, the line itself, analytic account, cost centre, date and value (debit − credit).</summary>
        public class Despesa
        {
            public LancamentoContabilDTO Lancamento { get; set; }
            public LancamentoContabilDTO.Partida Linha { get; set; }
            public ContaContabilDTO Conta { get; set; }
            public int IdCentroDeCusto { get; set; }
            public DateTime Data { get; set; }
            public decimal Valor { get; set; }
        }

        /// <summary>Whether the entry is an allocation (its Origem starts with "Rateio").</summary>
        public static bool Rateio(LancamentoContabilDTO lancamento)
        {
            return lancamento.Origem != null && lancamento.Origem.StartsWith("Rateio", StringComparison.Ordinal);
        }

        /// <summary>Every expense line; the allocations only when asked.</summary>
        public static List<Despesa> Despesas(bool incluirRateios)
        {
            return (from l in Dados.Lancamentos
                    where l.Origem != "EncerramentoDeExercicio" && l.Origem != AtivacoesDeCustosAgricolas.Origem && (incluirRateios || !Rateio(l))
                    from p in l.Partidas
                    where p.IdCentroDeCusto.HasValue
                    let conta = Dados.ContasContabeis.FirstOrDefault(c => c.Id == p.IdContaContabil)
                    where conta != null && (CustosAgricolas.Classe(conta) == "4" || CustosAgricolas.Classe(conta) == "5") && CustosAgricolas.Analitica(conta)
                    select new Despesa
                    {
                        Lancamento = l,
                        Linha = p,
                        Conta = conta,
                        IdCentroDeCusto = p.IdCentroDeCusto.Value,
                        Data = l.DataReferencia.Value.Date,
                        Valor = (p.ValorDebito ?? 0) - (p.ValorCredito ?? 0)
                    }).ToList();
        }

        /// <summary>
        /// The twelve months ending in DataFinal's month, the lines of IdsEmpresas on IdsCentrosDeCustos (an empty list: all), the allocations
        /// when IncluirRateios; per synthetic parent its analytic accounts, one value a month, oldest first.
        /// </summary>
        private static object ConsultaRelatorio(Pedido pedido)
        {
            var filtro = pedido.Argumento<FiltroDeDespesasPorCentroDeCustosDTO>(0);
            if (filtro == null) throw new Exception("Filtro não informado!");
            var meses = Resultados.Meses(filtro.DataFinal.AddMonths(-11), filtro.DataFinal);

            var despesas = Despesas(filtro.IncluirRateios)
                .Where(d => ContabilidadeGerencialAPI.Contem(filtro.IdsEmpresas, d.Lancamento.IdEmpresa) && ContabilidadeGerencialAPI.Contem(filtro.IdsCentrosDeCustos, d.IdCentroDeCusto));
            return new DespesasPorCentroDeCustosDTO
            {
                Grupos = PorContasMaes(despesas, d => meses.IndexOf(new DateTime(d.Data.Year, d.Data.Month, 1)), meses.Count).Select(mae => new DespesasPorCentroDeCustosDTO.Grupo
                {
                    IdConta = mae.IdConta,
                    Classificacao = mae.Classificacao,
                    Nome = mae.Nome,
                    Itens = mae.Filhas.Select(conta => new DespesasPorCentroDeCustosDTO.Item
                    {
                        IdConta = conta.IdConta,
                        Classificacao = conta.Classificacao,
                        CodigoReduzido = conta.CodigoReduzido,
                        Nome = conta.Nome,
                        Valores = conta.Valores.ToList()
                    }).ToList()
                }).ToList()
            };
        }

        /// <summary>
        /// The crop years (IdsAnosAgricolas when IsFiltrarAnosAgricolas, else every year with expense lines), the latest 20, in year order; a line
        /// belongs to its entry's year. Per cost centre (IdsCentrosDeCustos when IsFiltrarCentrosDeCustos, else every one with lines in those years),
        /// by name, its accounts under their synthetic parents, one value a year, padded to 20. No allocations.
        /// </summary>
        private static object ListaDespesasPorAno(Pedido pedido)
        {
            var filtro = pedido.Le<FiltroDeDespesasPorAnoECentroDeCustosDTO>();
            if (filtro == null) throw new Exception("Filtro não informado!");
            var despesas = Despesas(false);

            var anos = Dados.AnosAgricolas
                .Where(a => filtro.IsFiltrarAnosAgricolas && filtro.IdsAnosAgricolas != null && filtro.IdsAnosAgricolas.Count > 0
                    ? filtro.IdsAnosAgricolas.Contains(a.Id)
                    : despesas.Any(d => d.Lancamento.IdAnoAgricola == a.Id))
                .OrderBy(a => a.DataInicial).ToList();
            anos = anos.Skip(Math.Max(0, anos.Count - MaximoDeColunas)).ToList();
            var idsAnos = anos.Select(a => a.Id).ToList();
            despesas = despesas.Where(d => idsAnos.Contains(d.Lancamento.IdAnoAgricola)).ToList();

            return new DespesasPorAnoECentroDeCustosDTO
            {
                Anos = anos.Select((a, i) => new DespesasPorAnoECentroDeCustosDTO.AnoAgricolaDTO { Sequencia = i, IdAnoAgricola = a.Id, AnoFormatado = a.AnoFormatado }).ToList(),
                CentrosDeCustos = CentrosDeCustos(filtro.IsFiltrarCentrosDeCustos, filtro.IdsCentrosDeCustos, despesas).Select(centro => new DespesasPorAnoECentroDeCustosDTO.CentroDeCustosDTO
                {
                    Id = centro.Id,
                    Nome = centro.Nome,
                    GruposContabeis = PorContasMaes(despesas.Where(d => d.IdCentroDeCusto == centro.Id), d => idsAnos.IndexOf(d.Lancamento.IdAnoAgricola), MaximoDeColunas)
                        .Select(mae => new DespesasPorAnoECentroDeCustosDTO.GrupoContabilDTO
                        {
                            Id = mae.IdConta,
                            Nome = mae.Nome,
                            Contas = mae.Filhas.Select(conta => new DespesasPorAnoECentroDeCustosDTO.ContaContabilDTO
                            {
                                Id = conta.IdConta,
                                Nome = conta.Nome,
                                CodigoReduzido = conta.CodigoReduzido,
                                Valores = conta.Valores.ToList()
                            }).ToList()
                        }).ToList()
                }).ToList()
            };
        }

        /// <summary>
        /// The crop year's expense lines (by their entry's year), the cost centres side by side (IdsCentrosDeCustos when IsFiltrarCentrosDeCustos,
        /// else every one with lines that year), by name, at most 20; per synthetic parent its accounts, one value a cost centre, padded to 20. No allocations.
        /// </summary>
        private static object ConsultaComparativo(Pedido pedido)
        {
            var filtro = pedido.Le<FiltroDoComparativoDeDespesasPorCentroDeCustosDTO>();
            if (filtro == null) throw new Exception("Filtro não informado!");
            var ano = CustosAgricolas.ConsultaAnoAgricola(filtro.IdAnoAgricola);

            var despesas = Despesas(false).Where(d => d.Lancamento.IdAnoAgricola == ano.Id).ToList();
            var centros = CentrosDeCustos(filtro.IsFiltrarCentrosDeCustos, filtro.IdsCentrosDeCustos, despesas).Take(MaximoDeColunas).ToList();
            var idsCentros = centros.Select(c => c.Id).ToList();

            return new ComparativoDeDespesasPorCentroDeCustosDTO
            {
                CentrosDeCustos = centros.Select((c, i) => new ComparativoDeDespesasPorCentroDeCustosDTO.CentroDeCustoDTO { Sequencia = i, IdCentroDeCusto = c.Id, Nome = c.Nome }).ToList(),
                GruposContabeis = PorContasMaes(despesas, d => idsCentros.IndexOf(d.IdCentroDeCusto), MaximoDeColunas).Select(mae => new ComparativoDeDespesasPorCentroDeCustosDTO.GrupoContabilDTO
                {
                    Id = mae.IdConta,
                    Nome = mae.Nome,
                    Contas = mae.Filhas.Select(conta => new ComparativoDeDespesasPorCentroDeCustosDTO.ContaContabilDTO
                    {
                        Id = conta.IdConta,
                        Nome = conta.Nome,
                        CodigoReduzido = conta.CodigoReduzido,
                        Valores = conta.Valores.ToList()
                    }).ToList()
                }).ToList()
            };
        }

        /// <summary>The cost centres of those ids when filtering with a list, else every one with lines; by name.</summary>
        private static List<CentroDeCustoRegistro> CentrosDeCustos(bool filtrar, List<int> ids, List<Despesa> despesas)
        {
            return Dados.CentrosDeCustos
                .Where(c => filtrar && ids != null && ids.Count > 0 ? ids.Contains(c.Id) : despesas.Any(d => d.IdCentroDeCusto == c.Id))
                .OrderBy(c => c.Nome).ThenBy(c => c.Id).ToList();
        }

        /// <summary>
        /// The synthetic parents of the lines' analytic accounts, by classification, each with its analytic accounts (Filhas, by classification);
        /// each line's value in the column given (a negative column leaves it out).
        /// </summary>
        private static List<Resultados.Linha> PorContasMaes(IEnumerable<Despesa> despesas, Func<Despesa, int> coluna, int colunas)
        {
            var analiticas = despesas.Select(d => new { d.Conta, Coluna = coluna(d), d.Valor }).Where(v => v.Coluna >= 0)
                .GroupBy(v => v.Conta).Select(daConta =>
                {
                    var linha = Resultados.DaConta(daConta.Key, daConta.Key.Grau, colunas);
                    foreach (var valor in daConta) linha.Valores[valor.Coluna] += valor.Valor;
                    return linha;
                });
            return analiticas.GroupBy(a => Conta(a.IdConta).IdContaMae ?? a.IdConta).Select(daMae =>
            {
                var mae = Conta(daMae.Key);
                var linha = Resultados.DaConta(mae, mae.Grau, colunas);
                linha.Valores = Resultados.Soma(daMae, colunas);
                linha.Filhas = daMae.OrderBy(a => a.Classificacao, StringComparer.Ordinal).ToList();
                return linha;
            }).OrderBy(l => l.Classificacao, StringComparer.Ordinal).ToList();
        }

        private static ContaContabilDTO Conta(int id)
        {
            return Dados.ContasContabeis.First(c => c.Id == id);
        }
    }
}
