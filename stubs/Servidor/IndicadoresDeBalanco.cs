// Stand-in for the ERP application server: the balance-sheet ratios of a period (ContabilidadeGerencialAPI/IndicadoresDeBalanco).
using System;
using System.Linq;
using DataTransfer.DTO;

namespace Stubs
{
    internal static class IndicadoresDeBalanco
    {
        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Post("ContabilidadeGerencialAPI/IndicadoresDeBalanco/Consulta", Consulta);
        }

        /// <summary>
        /// From the lines of the companies' entries (every company when IsIncluirQualquerEmpresa or none is given). In the period:
        /// Receitas (class 3, credit − debit), Ebitda (the P&L result, as the P&L reports sum it), both without the entries that close a
        /// crop year, and ServicoDaDivida (the debits under "2.1"). At DataFinal: the balances of "1.1" (debit − credit), "2.1", class 2 without "2.3" (credit − debit) and of the cash
        /// accounts "1.1.1". Each ratio is 0 when its denominator is 0; every figure is rounded to 2 places.
        /// </summary>
        private static object Consulta(Pedido pedido)
        {
            var filtro = pedido.Le<FiltroDosIndicadoresDeBalancoDTO>();
            if (filtro?.Periodo == null) throw new Exception("Período não informado!");
            var inicio = filtro.Periodo.DataInicial.Date;
            var fim = filtro.Periodo.DataFinal.Date;
            if (inicio > fim) throw new Exception("Data inicial superior à data final!");
            var idsEmpresas = (filtro.IdsEmpresas ?? Enumerable.Empty<int>()).ToList();
            var todas = filtro.IsIncluirQualquerEmpresa || idsEmpresas.Count == 0;

            var partidas = (from l in Dados.Lancamentos
                            where (todas || idsEmpresas.Contains(l.IdEmpresa)) && l.DataReferencia.Value.Date <= fim
                            from p in l.Partidas
                            let conta = Dados.ContasContabeis.FirstOrDefault(c => c.Id == p.IdContaContabil)
                            where conta != null
                            select new
                            {
                                Conta = conta,
                                NoPeriodo = l.DataReferencia.Value.Date >= inicio,
                                DoResultado = l.Origem != "EncerramentoDeExercicio",
                                Debito = p.ValorDebito ?? 0,
                                Credito = p.ValorCredito ?? 0
                            }).ToList();
            Func<string, decimal> saldoDevedor = prefixo => partidas.Where(i => Sob(i.Conta, prefixo)).Sum(i => i.Debito - i.Credito);
            Func<string, decimal> saldoCredor = prefixo => -saldoDevedor(prefixo);

            var doPeriodo = partidas.Where(i => i.NoPeriodo && i.DoResultado).ToList();
            var receitas = doPeriodo.Where(i => Sob(i.Conta, "3")).Sum(i => i.Credito - i.Debito);
            var ebitda = doPeriodo.Where(i => Resultados.DoResultado(i.Conta)).Sum(i => i.Credito - i.Debito);
            var ativoCirculante = saldoDevedor("1.1");
            var passivoCirculante = saldoCredor("2.1");
            var passivoTotal = saldoCredor("2") - saldoCredor("2.3");
            var dividaLiquida = passivoTotal - saldoDevedor("1.1.1");
            var servicoDaDivida = partidas.Where(i => i.NoPeriodo && Sob(i.Conta, "2.1")).Sum(i => i.Debito);

            return new IndicadoresDeBalancoDTO
            {
                Receitas = Arredonda(receitas),
                Ebitda = Arredonda(ebitda),
                PercEbitdaSobreReceitas = Arredonda(Razao(ebitda, receitas) * 100),
                AtivoCirculante = Arredonda(ativoCirculante),
                PassivoCirculante = Arredonda(passivoCirculante),
                PassivoTotal = Arredonda(passivoTotal),
                DividaLiquida = Arredonda(dividaLiquida),
                AlavancagemOperacional = Arredonda(Razao(dividaLiquida, ebitda)),
                Liquidez = Arredonda(Razao(ativoCirculante, passivoCirculante)),
                ServicoDaDivida = Arredonda(servicoDaDivida),
                IndiceDeCoberturaDoServicoDaDivida = Arredonda(Razao(ebitda, servicoDaDivida))
            };
        }

        /// <summary>Whether the account is the one of that classification or under it.</summary>
        public static bool Sob(ContaContabilDTO conta, string classificacao)
        {
            return conta.Classificacao == classificacao || conta.Classificacao.StartsWith(classificacao + ".");
        }

        private static decimal Razao(decimal numerador, decimal denominador)
        {
            return denominador == 0 ? 0 : numerador / denominador;
        }

        private static decimal Arredonda(decimal valor)
        {
            return Math.Round(valor, 2, MidpointRounding.AwayFromZero);
        }
    }
}
