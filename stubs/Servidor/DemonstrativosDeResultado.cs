// Stand-in for the ERP application server: the P&L reports (monthly, annual, by business unit, of service contracts) and the projection scenarios they may add.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DataTransfer.DTO;

namespace Stubs
{
    /// <summary>
    /// Every report sums the values of Resultados (credit − debit of the P&L accounts). The currency (IdMoeda) and the criterion of appraisal
    /// (CriterioDeApuracao) are accepted and change nothing: there is no conversion and no inventory in the stand-in.
    /// </summary>
    internal static class DemonstrativosDeResultado
    {
        private const string ResultadoDoPeriodo = "RESULTADO DO PERÍODO";

        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Get("ContabilidadeGerencialAPI/CenariosDeProjecao", CenariosDeProjecao);
            Servidor.Post("ContabilidadeGerencialAPI/DemonstrativoDeResultadoMensal/Gera", GeraMensal);
            Servidor.Post("ContabilidadeGerencialAPI/DemonstrativoDeResultadoAnual/Gera", GeraAnual);
            Servidor.Post("ContabilidadeGerencialAPI/DemonstrativoDeResultadoPorUnidade/Gera", GeraPorUnidade);
            Servidor.Post("ContabilidadeGerencial2/ConsultaDemonstrativoDeResultadoDeContratos", ConsultaDemonstrativoDeResultadoDeContratos);
        }

        private static object CenariosDeProjecao(Pedido pedido)
        {
            return Dados.CenariosDeProjecao.OrderBy(c => c.Id).Select(c => c.ComoDTO()).ToList();
        }

        /// <summary>
        /// Up to twelve months (MesInicial..MesFinal, or the crop year's), the accrual basis in the first columns and the cash basis after them.
        /// The projections of the scenario, when asked, go to both bases.
        /// </summary>
        private static object GeraMensal(Pedido pedido)
        {
            var filtro = pedido.Le<FiltroDoDemonstrativoDeResultadoMensalDTO>();
            if (filtro == null) throw new Exception("Filtro não informado!");
            var idsEmpresas = Resultados.Empresas(filtro.IdsEmpresas);

            AnoAgricolaDTO ano = null;
            List<DateTime> meses;
            if (filtro.IdAnoAgricola.HasValue)
            {
                ano = Dados.AnosAgricolas.FirstOrDefault(a => a.Id == filtro.IdAnoAgricola);
                if (ano == null) throw new Exception("Ano agrícola não encontrado!");
                meses = Resultados.Meses(ano.DataInicial, ano.DataFinal);
            }
            else
            {
                meses = Resultados.Meses(filtro.MesInicial, filtro.MesFinal);
            }
            var n = meses.Count;
            Func<DateTime, int> mes = d => meses.IndexOf(new DateTime(d.Year, d.Month, 1));
            Func<Resultados.Movimento, bool> filtrado = m => (!m.IdEmpresa.HasValue || idsEmpresas.Contains(m.IdEmpresa.Value))
                                                            && Resultados.NaUnidade(m.IdUnidade, filtro.IdsUnidadesDeNegocio, filtro.IncluirLancamentosSemUnidadeDefinida);
            var projecoes = Resultados.Projecoes(filtro.IncluirProjecaoDeResultadosAgricolas, filtro.IdCenario).Where(filtrado).ToList();

            var valores = new List<Resultados.ValorNaColuna>();
            if (filtro.IsIncluirRegimeDeCompetencia)
                valores.AddRange(Resultados.NasColunas(Resultados.Movimentos(false).Where(filtrado).Concat(projecoes), m => mes(m.Data)));
            if (filtro.IsIncluirRegimeDeCaixa)
                valores.AddRange(Resultados.NasColunas(Resultados.Movimentos(true).Where(filtrado).Concat(projecoes), m => mes(m.Data) < 0 ? -1 : n + mes(m.Data)));

            var inicioDoTotal = filtro.IsIncluirRegimeDeCompetencia ? 0 : n;
            var grupos = Resultados.PorGrupos(valores, 2 * n, filtro.Grau, filtro.Ordem, v => v.Skip(inicioDoTotal).Take(n).Sum());
            var linhas = Resultados.EmSequencia(grupos).ToList();
            linhas.Add(Resultados.Total(grupos, ResultadoDoPeriodo, 2 * n));

            var empresas = Resultados.Nomes(Dados.Empresas, idsEmpresas, e => e.Id, e => e.Nome);
            var unidades = Resultados.Nomes(Dados.UnidadesDeNegocio, filtro.IdsUnidadesDeNegocio, u => u.Id, u => u.Nome);
            var regime = filtro.IsIncluirRegimeDeCompetencia && filtro.IsIncluirRegimeDeCaixa ? "Competência e caixa"
                         : filtro.IsIncluirRegimeDeCaixa ? "Caixa" : "Competência";
            return new DemonstrativoDeResultadoMensalDTO
            {
                Cabecalho = new DemonstrativoDeResultadoMensalDTO.CabecalhoDTO
                {
                    Descricoes = new Dictionary<string, string>
                    {
                        { "Período:", ano != null ? ano.AnoFormatado : meses.First().ToString("MM/yyyy", CultureInfo.InvariantCulture) + " a " + meses.Last().ToString("MM/yyyy", CultureInfo.InvariantCulture) },
                        { "Regime:", regime },
                        { "Empresas:", empresas },
                        { "Unidades:", unidades }
                    },
                    Empresas = empresas,
                    Unidades = unidades
                },
                Meses = meses.Select(m => m.ToString("yyyyMM", CultureInfo.InvariantCulture)).ToList(),
                Detalhes = linhas.Select(l => new DemonstrativoDeResultadoMensalDTO.DetalheDTO
                {
                    IdConta = l.IdConta,
                    Grau = l.Grau,
                    NomeConta = l.Nome,
                    ValoresRegimeDeCompetencia = filtro.IsIncluirRegimeDeCompetencia ? ValoresMensais(l.Valores.Take(n)) : null,
                    ValoresRegimeDeCaixa = filtro.IsIncluirRegimeDeCaixa ? ValoresMensais(l.Valores.Skip(n)) : null
                }).ToList()
            };
        }

        private static DemonstrativoDeResultadoMensalDTO.ValoresDTO ValoresMensais(IEnumerable<decimal> valores)
        {
            var dto = new DemonstrativoDeResultadoMensalDTO.ValoresDTO();
            Resultados.AtribuiValoresMensais(dto, valores.ToArray());
            return dto;
        }

        /// <summary>The crop year on the accrual basis, as a tree: groups, their synthetic parents, their analytic accounts; then the result.</summary>
        private static object GeraAnual(Pedido pedido)
        {
            var filtro = pedido.Le<FiltroDoDemonstrativoDeResultadoAnualDTO>();
            if (filtro == null) throw new Exception("Filtro não informado!");
            var idsEmpresas = Resultados.Empresas(filtro.IdsEmpresas);
            var ano = Dados.AnosAgricolas.FirstOrDefault(a => a.Id == filtro.IdAnoAgricola);
            if (ano == null) throw new Exception("Ano agrícola não encontrado!");

            Func<Resultados.Movimento, bool> filtrado = m => (!m.IdEmpresa.HasValue || idsEmpresas.Contains(m.IdEmpresa.Value))
                                                            && Resultados.NaUnidade(m.IdUnidade, filtro.IdsUnidadesDeNegocio, filtro.IncluirLancamentosSemUnidadeDefinida)
                                                            && m.Data >= ano.DataInicial.Date && m.Data <= ano.DataFinal.Date;
            var movimentos = Resultados.Movimentos(false).Concat(Resultados.Projecoes(filtro.IncluirProjecaoDeResultadosAgricolas, filtro.IdCenario)).Where(filtrado);
            var grupos = Resultados.PorGrupos(Resultados.NasColunas(movimentos, m => 0), 1, filtro.Grau, filtro.Ordem, v => v[0]);

            var detalhes = grupos.Select(Arvore).ToList();
            detalhes.Add(new DemonstrativoDeResultadoAnualDTO.DetalheDTO { NomeDaConta = "*** RESULTADO DO EXERCÍCIO ***", ValorTotal = grupos.Sum(g => g.Total) });
            return new DemonstrativoDeResultadoAnualDTO
            {
                Cabecalho = new DemonstrativoDeResultadoAnualDTO.CabecalhoDTO
                {
                    Descricoes = new Dictionary<string, string>
                    {
                        { "Ano agrícola:", ano.AnoFormatado },
                        { "Regime:", "Competência" },
                        { "Empresas:", Resultados.Nomes(Dados.Empresas, idsEmpresas, e => e.Id, e => e.Nome) },
                        { "Unidades:", Resultados.Nomes(Dados.UnidadesDeNegocio, filtro.IdsUnidadesDeNegocio, u => u.Id, u => u.Nome) }
                    }
                },
                GrauMaximo = Resultados.GrauMaximo(),
                Detalhes = detalhes
            };
        }

        private static DemonstrativoDeResultadoAnualDTO.DetalheDTO Arvore(Resultados.Linha linha)
        {
            return new DemonstrativoDeResultadoAnualDTO.DetalheDTO
            {
                IdConta = linha.IdConta,
                Classificacao = linha.Classificacao,
                NomeDaConta = linha.Nome,
                Grau = linha.Grau,
                ValorTotal = linha.Total,
                Detalhes = linha.Filhas?.Select(Arvore).ToList()
            };
        }

        /// <summary>
        /// One column per business unit of the filter (by name, at most 60; Valores always has 60), on the accrual or the cash basis, in the
        /// period or the crop year. A line without a unit is in no column. Forecasts (IsIncluirPrevisoes) do not exist in the stand-in.
        /// </summary>
        private static object GeraPorUnidade(Pedido pedido)
        {
            const int maximo = 60;
            var filtro = pedido.Le<FiltroDoDemonstrativoDeResultadoPorUnidadeDTO>();
            if (filtro == null) throw new Exception("Filtro não informado!");
            var idsEmpresas = Resultados.Empresas(filtro.IdsEmpresas);

            DateTime inicio, fim;
            if (filtro.Abrangencia == "Período")
            {
                inicio = filtro.DataInicial.Date;
                fim = filtro.DataFinal.Date;
                if (inicio > fim) throw new Exception("Data inicial superior à data final!");
            }
            else if (filtro.Abrangencia == "Ano agrícola")
            {
                var ano = Dados.AnosAgricolas.FirstOrDefault(a => a.Id == filtro.IdAnoAgricola);
                if (ano == null) throw new Exception("Ano agrícola não encontrado!");
                inicio = ano.DataInicial.Date;
                fim = ano.DataFinal.Date;
            }
            else throw new Exception("Abrangência inválida!");
            if (filtro.Regime != "Competência" && filtro.Regime != "Caixa") throw new Exception("Regime inválido!");

            var idsUnidades = (filtro.IdsUnidadesDeNegocio ?? new List<int>()).Distinct().ToList();
            if (idsUnidades.Count == 0) throw new Exception("Selecione pelo menos uma unidade de negócio!");
            if (idsUnidades.Count > maximo) throw new Exception("Selecione no máximo " + maximo + " unidades de negócio!");
            var unidades = idsUnidades.Select(id =>
            {
                var unidade = Dados.UnidadesDeNegocio.FirstOrDefault(u => u.Id == id);
                if (unidade == null) throw new Exception("Unidade de negócio não encontrada!");
                return new DemonstrativoDeResultadoPorUnidadeDTO.Unidade { Id = unidade.Id, Nome = unidade.Nome };
            }).OrderBy(u => u.Nome, StringComparer.Create(new CultureInfo("pt-BR"), true)).ToList();

            var inicioDoPrimeiroMes = new DateTime(inicio.Year, inicio.Month, 1);
            var movimentos = Resultados.Movimentos(filtro.Regime == "Caixa")
                .Where(m => idsEmpresas.Contains(m.IdEmpresa.Value) && m.Data >= inicio && m.Data <= fim)
                .Concat(Resultados.Projecoes(filtro.IsIncluirProjecaoDeResultadosAgricolas, filtro.IdCenario).Where(m => m.Data >= inicioDoPrimeiroMes && m.Data <= fim));
            var valores = Resultados.NasColunas(movimentos, m => unidades.FindIndex(u => u.Id == m.IdUnidade));

            var grupos = Resultados.PorGrupos(valores, unidades.Count, filtro.Grau, filtro.Ordem, v => v.Sum());
            var linhas = Resultados.EmSequencia(grupos).ToList();
            linhas.Add(Resultados.Total(grupos, ResultadoDoPeriodo, unidades.Count));
            return new DemonstrativoDeResultadoPorUnidadeDTO
            {
                Unidades = unidades,
                Detalhes = linhas.Select(l => new DemonstrativoDeResultadoPorUnidadeDTO.Detalhe
                {
                    IdConta = l.IdConta,
                    Grau = l.Grau,
                    NomeConta = l.Nome,
                    CodigoConta = l.CodigoReduzido,
                    Valores = l.Valores.Concat(Enumerable.Repeat(0m, maximo - l.Valores.Length)).ToList(),
                    ValorTotal = l.Total
                }).ToList()
            };
        }

        /// <summary>The accrual basis of the lines linked (IdVinculo) to the contracts chosen, month by month, along the chart's hierarchy.</summary>
        private static object ConsultaDemonstrativoDeResultadoDeContratos(Pedido pedido)
        {
            var filtro = pedido.Argumento<FiltroDoDemonstrativoDeResultadoDeContratosDTO>(0);
            if (filtro == null) throw new Exception("Filtro não informado!");
            var meses = Resultados.Meses(filtro.MesInicial, filtro.MesFinal);
            var idsContratos = filtro.IdsContratos ?? new List<int>();
            if (idsContratos.Count == 0) throw new Exception("Nenhum contrato selecionado!");

            var movimentos = Resultados.Movimentos(false).Where(m => m.IdVinculo.HasValue && idsContratos.Contains(m.IdVinculo.Value));
            var linhas = Resultados.PelaHierarquia(Resultados.NasColunas(movimentos, m => meses.IndexOf(new DateTime(m.Data.Year, m.Data.Month, 1))),
                                                   meses.Count, filtro.Grau, filtro.Ordem);
            return new DemonstrativoDeResultadoDeContratosDTO
            {
                Meses = meses.Select(m => m.ToString("yyyyMM", CultureInfo.InvariantCulture)).ToList(),
                Detalhes = linhas.Select(l =>
                {
                    var detalhe = new DemonstrativoDeResultadoDeContratosDTO.Detalhe { IdConta = l.IdConta, Grau = l.Grau, NomeConta = l.Nome };
                    Resultados.AtribuiValoresMensais(detalhe, l.Valores);
                    return detalhe;
                }).ToList()
            };
        }
    }
}
