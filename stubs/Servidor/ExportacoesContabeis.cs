// Stand-in for the ERP application server: the exports of a company's entries to outside accounting systems (ContabilidadeGerencialAPI/…).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DataTransfer.Command;
using DataTransfer.DTO;

namespace Stubs
{
    /// <summary>
    /// An export takes the company's entries dated in a period and turns each line of them into a text line, in a plain layout of the
    /// stand-in's own (not that of any real system), fields separated by ';':
    /// Domínio: CodigoDaEmpresa;CodigoDaFilial;IdLancamento;dd/MM/yyyy;Conta;D|C;Valor;Histórico;NomeDoUsuario;Layout
    /// others:  Sistema;TipoDeLote;IdLancamento;dd/MM/yyyy;Conta;D|C;Valor;Histórico
    /// where Conta is the account's reduced code (its classification when it has none) and Valor has two decimals after a comma.
    /// Each export is recorded (Dados.ExportacoesContabeis) with the number of entries exported and the sum of their debits.
    /// </summary>
    internal static class ExportacoesContabeis
    {
        private static readonly CultureInfo portugues = new CultureInfo("pt-BR");

        private static readonly string[] sistemas = { "CORDILHEIRA", "JB CONTADOR", "NASAJON" };

        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Get("ContabilidadeGerencialAPI/ExportacoesContabeis", Lista);
            Servidor.Get("ContabilidadeGerencialAPI/UltimaExportacaoContabil", Ultima);
            Servidor.Post("ContabilidadeGerencialAPI/ExcluiExportacoesContabeis", Exclui);
            Servidor.Post("ContabilidadeGerencialAPI/ExportaLancamentosParaPlataformaDominio", ExportaParaDominio);
            Servidor.Post("ContabilidadeGerencialAPI/ExportaLancamentos", Exporta);
        }

        /// <summary>GET …/ExportacoesContabeis/{idEmpresa}: the company's exports, by id, and its name by id.</summary>
        private static object Lista(Pedido pedido)
        {
            int idEmpresa;
            int.TryParse(pedido.Segmento(0), out idEmpresa);
            var exportacoes = new ExportacoesContabeisDTO
            {
                Itens = Dados.ExportacoesContabeis.Where(e => e.IdEmpresa == idEmpresa).OrderBy(e => e.Id).Select(e => new ExportacoesContabeisDTO.Item
                {
                    Id = e.Id,
                    DataDeRealizacao = e.DataDeRealizacao,
                    IdEmpresa = e.IdEmpresa,
                    NomeDoSistemaDeContabilidade = e.SistemaDeContabilidade,
                    Periodo = new BasicPeriodoDTO(e.DataInicial, e.DataFinal),
                    NumeroDeLancamentos = e.NumeroDeLancamentos,
                    ValorTotal = e.ValorTotal
                }).ToList()
            };
            foreach (var empresa in Dados.Empresas.Where(e => exportacoes.Itens.Any(i => i.IdEmpresa == e.Id)))
                exportacoes.Empresas[empresa.Id] = empresa.Nome;
            return exportacoes;
        }

        /// <summary>GET …/UltimaExportacaoContabil/{idEmpresa}: the company's latest export (the highest id); an empty one, of the company, when it has none.</summary>
        private static object Ultima(Pedido pedido)
        {
            int idEmpresa;
            int.TryParse(pedido.Segmento(0), out idEmpresa);
            var nome = Dados.Empresas.FirstOrDefault(e => e.Id == idEmpresa)?.Nome;
            var ultima = new ExportacaoContabilDTO { IdEmpresa = idEmpresa };
            var registrada = Dados.ExportacoesContabeis.Where(e => e.IdEmpresa == idEmpresa).OrderByDescending(e => e.Id).FirstOrDefault();
            if (registrada != null) ExportacaoContabilDTO.Copia(registrada, ultima);
            ultima.NomeDaEmpresa = nome;
            return ultima;
        }

        /// <summary>[ids]: removes those exports; refused, removing none, when one of them is not found.</summary>
        private static object Exclui(Pedido pedido)
        {
            var ids = pedido.Le<int[]>() ?? new int[0];
            var exportacoes = ids.Distinct().Select(id =>
            {
                var exportacao = Dados.ExportacoesContabeis.FirstOrDefault(e => e.Id == id);
                if (exportacao == null) throw new Exception("Exportação contábil não encontrada!");
                return exportacao;
            }).ToList();
            foreach (var exportacao in exportacoes)
                Dados.ExportacoesContabeis.Remove(exportacao);
            return null;
        }

        /// <summary>
        /// [command]: the lines of the company's entries in the period for Domínio (layout "03": "DOMÍNIO"; "6100": "DOMÍNIO 6100"), those of the
        /// entries with one debit line and one credit line apart from those of the others. Recorded.
        /// </summary>
        private static object ExportaParaDominio(Pedido pedido)
        {
            var comando = pedido.Le<ExportacaoContabilDominioCommand>();
            if (comando == null) throw new Exception("Exportação não informada!");
            string sistema;
            switch (comando.Layout?.Trim())
            {
                case "03": sistema = "DOMÍNIO"; break;
                case "6100": sistema = "DOMÍNIO 6100"; break;
                default: throw new Exception("Layout do Domínio inválido: " + comando.Layout + "!");
            }
            var lancamentos = DoPeriodo(comando.IdEmpresa, comando.DataInicial, comando.DataFinal);

            var dto = new ExportacaoContabilDominioDTO();
            foreach (var lancamento in lancamentos)
            {
                var linhas = Linhas(lancamento, comando.CodigoDaEmpresa.ToString(), comando.CodigoDaFilial.ToString())
                    .Select(l => l + ";" + Campo(comando.NomeDoUsuario) + ";" + Campo(comando.Layout.Trim()));
                (PartidasDobradas(lancamento) ? dto.LancamentosPartidasDobradas : dto.LancamentosPartidasSimples).AddRange(linhas);
            }

            Registra(comando.IdEmpresa, sistema, comando.DataInicial, comando.DataFinal, null, lancamentos);
            return dto;
        }

        /// <summary>[exportacao]: the lines of the company's entries in the period for CORDILHEIRA, JB CONTADOR or NASAJON, with the batch kind asked. Recorded.</summary>
        private static object Exporta(Pedido pedido)
        {
            var exportacao = pedido.Le<ExportacaoContabilDTO>();
            if (exportacao == null) throw new Exception("Exportação não informada!");
            var sistema = exportacao.SistemaDeContabilidade?.Trim().ToUpper();
            if (string.IsNullOrEmpty(sistema)) throw new Exception("Sistema de contabilidade não informado!");
            if (!sistemas.Contains(sistema)) throw new Exception("Sistema de contabilidade não suportado: " + exportacao.SistemaDeContabilidade + "!");
            var lancamentos = DoPeriodo(exportacao.IdEmpresa, exportacao.DataInicial, exportacao.DataFinal);

            var linhas = lancamentos.SelectMany(l => Linhas(l, sistema, Campo(exportacao.TipoDeLote))).ToList();

            Registra(exportacao.IdEmpresa, sistema, exportacao.DataInicial, exportacao.DataFinal, exportacao.TipoDeLote, lancamentos);
            return linhas;
        }

        /// <summary>The company's entries dated in the period, by date and id; refused for a company not given or not found, or for a period that ends before it starts.</summary>
        private static List<LancamentoContabilDTO> DoPeriodo(int idEmpresa, DateTime dataInicial, DateTime dataFinal)
        {
            if (idEmpresa == 0) throw new Exception("Empresa não informada!");
            Dados.ConsultaEmpresa(idEmpresa);
            if (dataInicial.Date > dataFinal.Date) throw new Exception("Data inicial posterior à data final!");
            return Dados.Lancamentos
                .Where(l => l.IdEmpresa == idEmpresa && l.DataReferencia.Value.Date >= dataInicial.Date && l.DataReferencia.Value.Date <= dataFinal.Date)
                .OrderBy(l => l.DataReferencia.Value.Date).ThenBy(l => l.Id)
                .ToList();
        }

        /// <summary>Whether the entry has exactly two lines, one a debit and the other a credit.</summary>
        private static bool PartidasDobradas(LancamentoContabilDTO lancamento)
        {
            return lancamento.Partidas.Count == 2
                   && lancamento.Partidas.Count(p => (p.ValorDebito ?? 0) != 0) == 1
                   && lancamento.Partidas.Count(p => (p.ValorCredito ?? 0) != 0) == 1;
        }

        /// <summary>A text line per line of the entry, by line id, after the two leading fields given.</summary>
        private static IEnumerable<string> Linhas(LancamentoContabilDTO lancamento, string primeiro, string segundo)
        {
            return lancamento.Partidas.OrderBy(p => p.Id).Select(p =>
            {
                var conta = Dados.ContasContabeis.FirstOrDefault(c => c.Id == p.IdContaContabil);
                var debito = (p.ValorDebito ?? 0) != 0;
                var valor = debito ? p.ValorDebito.Value : p.ValorCredito ?? 0;
                return string.Join(";",
                    primeiro,
                    segundo,
                    lancamento.Id.ToString(),
                    Dados.Data(lancamento.DataReferencia.Value),
                    conta == null ? "" : conta.CodigoReduzido != 0 ? conta.CodigoReduzido.ToString() : Campo(conta.Classificacao),
                    debito ? "D" : "C",
                    valor.ToString("0.00", portugues),
                    Campo(lancamento.Historico));
            });
        }

        /// <summary>A text as a field: no ';' (a ',' in its place) nor line breaks; null is empty.</summary>
        private static string Campo(string texto)
        {
            return (texto ?? "").Replace(";", ",").Replace("\r", " ").Replace("\n", " ").Trim();
        }

        /// <summary>Records the export, with the next id, now: the number of entries and the sum of their debits.</summary>
        private static void Registra(int idEmpresa, string sistema, DateTime dataInicial, DateTime dataFinal, string tipoDeLote, List<LancamentoContabilDTO> lancamentos)
        {
            Dados.ExportacoesContabeis.Add(new ExportacaoContabilDTO
            {
                Id = Dados.ExportacoesContabeis.Select(e => e.Id).DefaultIfEmpty().Max() + 1,
                DataDeRealizacao = DateTime.Now,
                IdEmpresa = idEmpresa,
                SistemaDeContabilidade = sistema,
                DataInicial = dataInicial.Date,
                DataFinal = dataFinal.Date,
                TipoDeLote = tipoDeLote,
                NumeroDeLancamentos = lancamentos.Count,
                ValorTotal = lancamentos.SelectMany(l => l.Partidas).Sum(p => p.ValorDebito ?? 0)
            });
        }
    }
}
