// Stand-in for the ERP application server: the budgets (ContabilidadeGerencialAPI/Orcamentos/…, ContabilidadeGerencial2: ExcluiOrcamento,
// SalvaOrcamento, ListaMovimentoContabilPorContaEMes, ConsultaOrcadoRealizadoConsolidado) and the business units a user may budget for.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Stubs
{
    /// <summary>
    /// A budget is a number and a version (each version a record), a period of up to 12 months, a scope (companies, and business units
    /// "Por unidade de negócio" or cost centres "Por centro de custo") and the monthly values of the analytic P&L accounts. Its rows are the
    /// P&L accounts (Resultados.DoResultado) and the synthetic accounts above them, by classification. An actual value is the movement of
    /// the journal lines on an analytic P&L account in the account's nature (DEVEDORA: debits − credits; CREDORA: credits − debits), the
    /// closing entries left out. Each inclusion, alteration and deletion is logged under "ORÇAMENTOS".
    /// </summary>
    internal static class Orcamentos
    {
        private const string OrigemDoRegistro = "ORÇAMENTOS";

        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Get("ContabilidadeGerencialAPI/Orcamentos/Lista", Lista);
            Servidor.Get("ContabilidadeGerencialAPI/Orcamentos/Consulta", Consulta);
            Servidor.Get("ContabilidadeGerencialAPI/UnidadesDeNegocio/ListaUnidadesPermitidas", ListaUnidadesPermitidas);
            Servidor.Post("ContabilidadeGerencial2/ExcluiOrcamento", Exclui);
            Servidor.Post("ContabilidadeGerencial2/SalvaOrcamento", Salva);
            Servidor.Post("ContabilidadeGerencial2/ListaMovimentoContabilPorContaEMes", ListaMovimentoContabilPorContaEMes);
            Servidor.Post("ContabilidadeGerencial2/ConsultaOrcadoRealizadoConsolidado", ConsultaOrcadoRealizadoConsolidado);
        }

        /// <summary>GET …/Lista: every budget, by number and version.</summary>
        private static object Lista(Pedido pedido)
        {
            return Dados.Orcamentos.OrderBy(o => o.Numero).ThenBy(o => o.Versao).Select(o => o.ComoProxy()).ToList();
        }

        /// <summary>GET …/Consulta/{id}: the budget with a row per P&L account.</summary>
        private static object Consulta(Pedido pedido)
        {
            int id;
            int.TryParse(pedido.Segmento(0), out id);
            return ComoDTO(ConsultaOrcamento(id));
        }

        /// <summary>GET …/ListaUnidadesPermitidas/{idUsuario}: the active units below the top ones, by name (the units are not tied to companies here).</summary>
        private static object ListaUnidadesPermitidas(Pedido pedido)
        {
            int idUsuario;
            int.TryParse(pedido.Segmento(0), out idUsuario);
            if (!Dados.Usuarios.Any(u => u.Id == idUsuario)) throw new Exception("Usuário não encontrado!");
            return Dados.UnidadesDeNegocio.Where(u => u.IdUnidadeMae.HasValue && u.Ativa).OrderBy(u => u.Nome).ToList();
        }

        /// <summary>[id]: removes the budget (that version). Logged.</summary>
        private static object Exclui(Pedido pedido)
        {
            var orcamento = ConsultaOrcamento(pedido.Argumento<int>(0));
            Dados.Orcamentos.Remove(orcamento);
            Dados.RegistraTransacao(pedido.Usuario?.Nome, "Exclusão", OrigemDoRegistro, orcamento.Id, orcamento.ComoProxy().Nome);
            return null;
        }

        /// <summary>
        /// [orcamento]: Id 0 adds it, as a new budget (Numero 0: the next number, version 1) or as the next version of its number; any other
        /// id replaces that one, refused when its TimeStamp is not the stored one. Only the analytic rows' values are kept. Logged.
        /// </summary>
        private static object Salva(Pedido pedido)
        {
            var orcamento = pedido.Argumento<OrcamentoDTO>(0);
            if (orcamento == null) throw new Exception("Orçamento não informado!");
            orcamento.Valida();

            OrcamentoRegistro registro;
            if (orcamento.Id == 0)
            {
                var numero = orcamento.Numero > 0 ? orcamento.Numero : Dados.Orcamentos.Select(o => o.Numero).DefaultIfEmpty().Max() + 1;
                registro = new OrcamentoRegistro
                {
                    Id = Dados.Orcamentos.Select(o => o.Id).DefaultIfEmpty().Max() + 1,
                    Numero = numero,
                    Versao = Dados.Orcamentos.Where(o => o.Numero == numero).Select(o => o.Versao).DefaultIfEmpty().Max() + 1
                };
                Dados.Orcamentos.Add(registro);
            }
            else
            {
                registro = ConsultaOrcamento(orcamento.Id);
                if (!registro.TimeStamp.SequenceEqual(orcamento.TimeStamp ?? new byte[0])) throw new Exception("O orçamento foi alterado por outro usuário!");
            }
            registro.Atribui(orcamento);
            registro.TimeStamp = Dados.NovoTimeStamp();
            Dados.RegistraTransacao(pedido.Usuario?.Nome, orcamento.Id == 0 ? "Inclusão" : "Alteração", OrigemDoRegistro, registro.Id, registro.ComoProxy().Nome);
            return ComoDTO(registro);
        }

        /// <summary>
        /// [idsEmpresas, idsUnidadesDeNegocio, idsCentrosDeCustos, dataInicial, dataFinal]: the movement of the analytic P&L accounts by account,
        /// year and month, of the lines of those companies, units (the line's or its cost centre's) and cost centres (an empty list: all)
        /// whose entry is dated in the period. Only the months with a value.
        /// </summary>
        private static object ListaMovimentoContabilPorContaEMes(Pedido pedido)
        {
            var idsEmpresas = pedido.Argumento<List<int>>(0);
            var idsUnidades = pedido.Argumento<List<int>>(1);
            var idsCentros = pedido.Argumento<List<int>>(2);
            var dataInicial = pedido.Argumento<DateTime>(3).Date;
            var dataFinal = pedido.Argumento<DateTime>(4).Date;

            return (from m in Resultados.Movimentos(false)
                    where ContabilidadeGerencialAPI.Contem(idsEmpresas, m.IdEmpresa) && ContabilidadeGerencialAPI.Contem(idsUnidades, m.IdUnidade)
                          && ContabilidadeGerencialAPI.Contem(idsCentros, m.IdCentroDeCusto) && m.Data >= dataInicial && m.Data <= dataFinal
                    group m by new { m.Conta, m.Data.Year, m.Data.Month } into g
                    let valor = g.Sum(NaNatureza)
                    where valor != 0
                    orderby g.Key.Conta.Classificacao, g.Key.Year, g.Key.Month
                    select new MovimentoContabilPorContaEMesDTO { IdContaContabil = g.Key.Conta.Id, Ano = g.Key.Year, Mes = g.Key.Month, Valor = valor }).ToList();
        }

        /// <summary>
        /// [idsOrcamentos, regime]: the budgets (of one period) against the actual movement of the lines in the scope of any of them, a column
        /// a month; "Caixa" dates a line by its payment (a line without it is left out), otherwise by its entry's date. A synthetic row adds
        /// up the analytic rows under it.
        /// </summary>
        private static object ConsultaOrcadoRealizadoConsolidado(Pedido pedido)
        {
            var orcamentos = (pedido.Argumento<List<int>>(0) ?? new List<int>()).Distinct().Select(ConsultaOrcamento).ToList();
            var regimeDeCaixa = pedido.Argumento<string>(1) == "Caixa";
            if (orcamentos.Count == 0) throw new Exception("Selecione o orçamento!");
            var primeiro = orcamentos[0];
            if (orcamentos.Any(o => o.DataInicial.Date != primeiro.DataInicial.Date || o.DataFinal.Date != primeiro.DataFinal.Date))
                throw new Exception("Não é possível consolidar orçamentos de períodos diferentes!");

            var meses = Resultados.Meses(primeiro.DataInicial, primeiro.DataFinal);
            var realizados = Resultados.Movimentos(regimeDeCaixa).Where(m => orcamentos.Any(o => NoEscopo(o, m))).ToList();
            var contas = ContasDoOrcamento();

            return new OrcadoRealizadoDTO
            {
                Abrangencia = primeiro.Abrangencia,
                NumeroVersaoETitulo = string.Join(", ", orcamentos.Select(o => o.ComoProxy().Nome)),
                NomesDasEmpresas = Nomes(orcamentos.Select(o => o.NomesDasEmpresas)),
                NomesDasUnidadesDeNegocio = Nomes(orcamentos.Select(o => o.NomesDasUnidadesDeNegocio)),
                NomesDosCentrosDeCustos = Nomes(orcamentos.Select(o => o.NomesDosCentrosDeCustos)),
                IdsEmpresas = orcamentos.SelectMany(o => o.IdsEmpresas).Distinct().OrderBy(id => id).ToList(),
                IdsUnidadesDeNegocio = orcamentos.SelectMany(o => o.IdsUnidadesDeNegocio).Distinct().OrderBy(id => id).ToList(),
                Colunas = meses.Select(m => new OrcadoRealizadoDTO.Coluna { Ano = m.Year, Mes = m.Month, Visivel = true }).ToList(),
                Verbas = contas.Select(conta =>
                {
                    var analiticas = contas.Where(c => Resultados.DoResultado(c) && (c.Id == conta.Id || c.Classificacao.StartsWith(conta.Classificacao + ".", StringComparison.Ordinal)))
                                           .Select(c => c.Id).ToList();
                    return new OrcadoRealizadoDTO.Verba
                    {
                        IdConta = conta.Id,
                        DescricaoDaConta = conta.Descricao,
                        Orcados = meses.Select((m, i) => orcamentos.Sum(o => analiticas.Sum(id => o.Valor(id, i)))).ToList(),
                        Realizados = meses.Select(m => realizados.Where(r => analiticas.Contains(r.Conta.Id) && r.Data.Year == m.Year && r.Data.Month == m.Month).Sum(NaNatureza)).ToList()
                    };
                }).ToList()
            };
        }

        private static OrcamentoRegistro ConsultaOrcamento(int id)
        {
            var orcamento = Dados.Orcamentos.FirstOrDefault(o => o.Id == id);
            if (orcamento == null) throw new Exception("Orçamento não encontrado!");
            return orcamento;
        }

        /// <summary>The DTO of the stored budget: a row per P&L account (IdConta 0 for a synthetic one) with its values, its columns and totals.</summary>
        private static OrcamentoDTO ComoDTO(OrcamentoRegistro registro)
        {
            var orcamento = registro.ComoDTO();
            orcamento.Verbas = ContasDoOrcamento().Select(conta =>
            {
                var verba = new OrcamentoDTO.Verba
                {
                    IdConta = Resultados.DoResultado(conta) ? conta.Id : 0,
                    Classificacao = conta.Classificacao,
                    DescricaoDaConta = conta.Descricao,
                    IsContaAtiva = conta.Ativa
                };
                for (var mes = 0; verba.IdConta > 0 && mes < OrcamentoDTO.NumeroMaximoDeMeses; mes++) verba.AtribuiValor(mes, registro.Valor(conta.Id, mes));
                return verba;
            }).ToList();
            orcamento.CriaColunas(orcamento.NumeroDeMeses);
            return orcamento;
        }

        /// <summary>The analytic P&L accounts and every synthetic account above them, by classification.</summary>
        private static List<ContaContabilDTO> ContasDoOrcamento()
        {
            var contas = new List<ContaContabilDTO>();
            foreach (var analitica in Dados.ContasContabeis.Where(Resultados.DoResultado))
                for (var conta = analitica; conta != null && !contas.Contains(conta); conta = Dados.ContasContabeis.FirstOrDefault(c => c.Id == conta.IdContaMae))
                    contas.Add(conta);
            return contas.OrderBy(c => c.Classificacao, StringComparer.Ordinal).ToList();
        }

        /// <summary>Whether the line is in the budget's scope: its companies, and its units or cost centres by its abrangência.</summary>
        private static bool NoEscopo(OrcamentoRegistro orcamento, Resultados.Movimento movimento)
        {
            return orcamento.IdsEmpresas.Contains(movimento.IdEmpresa ?? 0)
                   && (orcamento.Abrangencia != "Por unidade de negócio" || ContabilidadeGerencialAPI.Contem(orcamento.IdsUnidadesDeNegocio, movimento.IdUnidade))
                   && (orcamento.Abrangencia != "Por centro de custo" || ContabilidadeGerencialAPI.Contem(orcamento.IdsCentrosDeCustos, movimento.IdCentroDeCusto));
        }

        /// <summary>The value (credit − debit) in the account's nature: a DEVEDORA account's is debit − credit.</summary>
        private static decimal NaNatureza(Resultados.Movimento movimento)
        {
            return movimento.Conta.Natureza == "CREDORA" ? movimento.Valor : -movimento.Valor;
        }

        /// <summary>The names, each once, joined by ", ".</summary>
        private static string Nomes(IEnumerable<string> nomes)
        {
            return string.Join(", ", nomes.Where(n => !string.IsNullOrEmpty(n)).Distinct());
        }
    }
}
