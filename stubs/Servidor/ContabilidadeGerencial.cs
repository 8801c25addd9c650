// Stand-in for the ERP application server: the service methods of ContabilidadeGerencial (POST ContabilidadeGerencial/{Metodo}).
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;

namespace Stubs
{
    internal static class ContabilidadeGerencial
    {
        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Post("ContabilidadeGerencial/ListaCentrosDeCustosPorSituacao", ListaCentrosDeCustosPorSituacao);
            Servidor.Post("ContabilidadeGerencial/ConsultaCentroDeCusto", ConsultaCentroDeCusto);
            Servidor.Post("ContabilidadeGerencial/SalvaCentroDeCusto", SalvaCentroDeCusto);
            Servidor.Post("ContabilidadeGerencial/AlteraSituacaoDeCentrosDeCustos", AlteraSituacaoDeCentrosDeCustos);
            Servidor.Post("ContabilidadeGerencial/ConsultaLancamentoContabil", ConsultaLancamentoContabil);
            Servidor.Post("ContabilidadeGerencial/SalvaLancamentoContabil", SalvaLancamentoContabil);
            Servidor.Post("ContabilidadeGerencial/ExcluiLancamentoContabil", ExcluiLancamentoContabil);
            Servidor.Post("ContabilidadeGerencial/ConsultaLogContabil", ConsultaLogContabil);
            Servidor.Post("ContabilidadeGerencial/ConsultaDiario", ConsultaDiario);
            Servidor.Post("ContabilidadeGerencial/ConsultaBalancetePorAnoAgricola", ConsultaBalancetePorAnoAgricola);
            Servidor.Post("ContabilidadeGerencial/SalvaAnoAgricola", SalvaAnoAgricola);
            Servidor.Post("ContabilidadeGerencial/ExcluiAnoAgricola", ExcluiAnoAgricola);
            Servidor.Post("ContabilidadeGerencial/AlteraMesInicialDosAnosAgricolas", AlteraMesInicialDosAnosAgricolas);
            Servidor.Post("ContabilidadeGerencial/ListaEncerramentosDeAno", ListaEncerramentosDeAno);
            Servidor.Post("ContabilidadeGerencial/ReverteEncerramentoDeAno", ReverteEncerramentoDeAno);
            Servidor.Post("ContabilidadeGerencial/ConsultaLancamentoDeEncerramentoDeExercicio", ConsultaLancamentoDeEncerramentoDeExercicio);
            Servidor.Post("ContabilidadeGerencial/SalvaUnidadeDeNegocio", SalvaUnidadeDeNegocio);
            Servidor.Post("ContabilidadeGerencial/ExcluiUnidadeDeNegocio", ExcluiUnidadeDeNegocio);
            Servidor.Post("ContabilidadeGerencial/ListaPermissoesDeAcessoDeUsuariosAEmpresa", ListaPermissoesDeAcessoDeUsuariosAEmpresa);
            Servidor.Post("ContabilidadeGerencial/SalvaPermissoesDeAcessoDeUsuariosAEmpresa", SalvaPermissoesDeAcessoDeUsuariosAEmpresa);
            Servidor.Post("ContabilidadeGerencial/ListaAnosAgricolas", ListaAnosAgricolas);
            Servidor.Post("ContabilidadeGerencial/ListaCentrosDeCustosPorCulturaEAno", ListaCentrosDeCustosPorCulturaEAno);
            Servidor.Post("ContabilidadeGerencial/ListaCentrosDeCustosParaRateio", ListaCentrosDeCustosParaRateio);
        }

        /// <summary>Every crop year, by its initial date.</summary>
        private static object ListaAnosAgricolas(Pedido pedido)
        {
            return Dados.AnosAgricolas.OrderBy(a => a.DataInicial).ToList();
        }

        /// <summary>The cost centres of the fields of the crop (the first argument) in the crop year (the second), by name.</summary>
        private static object ListaCentrosDeCustosPorCulturaEAno(Pedido pedido)
        {
            return CustosAgricolas.CentrosDeCustos(pedido.Argumento<int>(0), pedido.Argumento<int>(1)).Select(c => c.ComoEntidade()).ToList();
        }

        /// <summary>The active cost centres an allocation may reach, by name, with their unit, stock item, period, capacity and production.</summary>
        private static object ListaCentrosDeCustosParaRateio(Pedido pedido)
        {
            return new CentrosDeCustosParaRateioDTO
            {
                Itens = Dados.CentrosDeCustos.Where(c => c.Ativo).OrderBy(c => c.Nome).Select(c => new CentrosDeCustosParaRateioDTO.Item
                {
                    IdCentroDeCusto = c.Id,
                    Nome = c.Nome,
                    IdUnidadeDeNegocio = c.IdUnidade ?? 0,
                    NomeDoItemDeEstoque = c.NomeDoItemDeEstoque,
                    Periodo = c.Periodo,
                    Capacidade = c.Capacidade,
                    QuantidadeProduzida = c.QuantidadeProduzida,
                    AbreviaturaDaUnidadeDeMedida = c.NomeDaUnidadeDeMedida,
                    AbreviaturaDaUnidadeDeMedidaDoProduto = c.AbreviaturaDaUnidadeDeMedidaDoProduto
                }).ToList()
            };
        }

        private static object ListaCentrosDeCustosPorSituacao(Pedido pedido)
        {
            var ativos = pedido.Argumento<bool>(0);
            var inativos = pedido.Argumento<bool>(1);
            return Dados.CentrosDeCustos.Where(c => c.Ativo ? ativos : inativos).OrderBy(c => c.Nome).Select(c => c.ComoEntidade()).ToList();
        }

        private static object ConsultaCentroDeCusto(Pedido pedido)
        {
            return Dados.ConsultaCentroDeCusto(pedido.Argumento<int>(0)).ComoEntidade();
        }

        private static object SalvaCentroDeCusto(Pedido pedido)
        {
            var centroDeCusto = pedido.Argumento<CentroDeCusto>(0);
            if (centroDeCusto == null) throw new Exception("Centro de custo não informado!");

            var nome = centroDeCusto.Nome?.Trim();
            if (string.IsNullOrEmpty(nome)) throw new Exception("Nome não informado!");
            if (Dados.CentrosDeCustos.Any(c => c.Id != centroDeCusto.Id && string.Equals(c.Nome?.Trim(), nome, StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Nome já utilizado!");

            CentroDeCustoRegistro registro;
            if (centroDeCusto.Id == 0)
            {
                centroDeCusto.Id = Dados.CentrosDeCustos.Select(c => c.Id).DefaultIfEmpty().Max() + 1;
                registro = new CentroDeCustoRegistro();
                Dados.CentrosDeCustos.Add(registro);
            }
            else
            {
                registro = Dados.ConsultaCentroDeCusto(centroDeCusto.Id);
            }

            CentroDeCusto.Copia(centroDeCusto, registro);
            registro.Nome = nome;
            Dados.Completa(registro);
            registro.TimeStamp = Dados.NovoTimeStamp();

            return new IdentificadorDTO { Id = registro.Id, TimeStamp = registro.TimeStamp };
        }

        private static object AlteraSituacaoDeCentrosDeCustos(Pedido pedido)
        {
            var ids = pedido.Argumento<int[]>(0) ?? new int[0];
            var ativo = pedido.Argumento<bool>(1);

            foreach (var centroDeCusto in ids.Select(Dados.ConsultaCentroDeCusto).ToList())
            {
                centroDeCusto.Ativo = ativo;
                centroDeCusto.TimeStamp = Dados.NovoTimeStamp();
            }
            return null;
        }

        /// <summary>A copy of the entry with its names, or null when there is none of that id.</summary>
        private static object ConsultaLancamentoContabil(Pedido pedido)
        {
            var id = pedido.Argumento<int>(0);
            var lancamento = Dados.Lancamentos.FirstOrDefault(l => l.Id == id)?.Clona();
            if (lancamento != null) Dados.Completa(lancamento);
            return lancamento;
        }

        private static object SalvaLancamentoContabil(Pedido pedido)
        {
            var lancamento = pedido.Argumento<LancamentoContabilDTO>(0);
            if (lancamento == null) throw new Exception("Lançamento não informado!");
            if (!Dados.Empresas.Any(e => e.Id == lancamento.IdEmpresa)) throw new Exception("Empresa não encontrada!");
            if (!Dados.AnosAgricolas.Any(a => a.Id == lancamento.IdAnoAgricola)) throw new Exception("Ano agrícola não encontrado!");
            if (!lancamento.DataReferencia.HasValue) throw new Exception("Data de referência não informada!");
            if (lancamento.Partidas == null || lancamento.Partidas.Count == 0) throw new Exception("Lançamento sem partidas!");

            foreach (var partida in lancamento.Partidas)
            {
                Dados.ConsultaContaAnalitica(partida.IdContaContabil);
                if (partida.ValorDebito < 0 || partida.ValorCredito < 0) throw new Exception("Valor negativo na partida!");
                if (partida.ValorDebito == 0) partida.ValorDebito = null;
                if (partida.ValorCredito == 0) partida.ValorCredito = null;
                if (partida.ValorDebito.HasValue && partida.ValorCredito.HasValue) throw new Exception("Partida com débito e crédito ao mesmo tempo!");
                if (!partida.ValorDebito.HasValue && !partida.ValorCredito.HasValue) throw new Exception("Partida sem valor de débito ou crédito!");
            }
            if (lancamento.Partidas.Sum(p => p.ValorDebito ?? 0) != lancamento.Partidas.Sum(p => p.ValorCredito ?? 0))
                throw new Exception("Débitos e créditos não conferem!");

            var antigo = lancamento.Id == 0 ? null : Dados.ConsultaLancamento(lancamento.Id);
            Dados.VerificaDataDeFechamento(lancamento.DataReferencia, pedido.Usuario);
            if (antigo != null) Dados.VerificaDataDeFechamento(antigo.DataReferencia, pedido.Usuario);
            if (antigo == null) lancamento.Id = Dados.ProximoLancamento();
            foreach (var partida in lancamento.Partidas)
            {
                if (antigo == null || !antigo.Partidas.Any(p => p.Id == partida.Id)) partida.Id = Dados.ProximaPartida();
                partida.IdLancamento = lancamento.Id;
            }

            Dados.Completa(lancamento);
            lancamento.TimeStamp = Dados.NovoTimeStamp();

            var agora = DateTime.Now;
            var usuario = pedido.Usuario?.Nome;
            if (antigo == null)
            {
                Dados.Lancamentos.Add(lancamento);
            }
            else
            {
                Dados.Lancamentos[Dados.Lancamentos.IndexOf(antigo)] = lancamento;
                Dados.RegistraLog(antigo, "E", agora, usuario);
            }
            Dados.RegistraLog(lancamento, "I", agora, usuario);

            return new IdentificadorDTO { Id = lancamento.Id, TimeStamp = lancamento.TimeStamp };
        }

        private static object ExcluiLancamentoContabil(Pedido pedido)
        {
            var lancamento = Dados.ConsultaLancamento(pedido.Argumento<int>(0));
            Dados.VerificaDataDeFechamento(lancamento.DataReferencia, pedido.Usuario);
            Dados.ExcluiLancamento(lancamento, pedido.Usuario?.Nome);
            return null;
        }

        /// <summary>
        /// Id 0 adds the crop year (the next id), any other replaces that one. Its dates come from MES_INICIAL_DO_ANO_AGRICOLA;
        /// AnoFinal 0 is AnoInicial + 1; AnoFormatado follows FORMATO_ANO ("aaaa": the initial year only).
        /// </summary>
        private static object SalvaAnoAgricola(Pedido pedido)
        {
            var ano = pedido.Argumento<AnoAgricolaDTO>(0);
            if (ano == null || ano.AnoInicial < 1000) throw new Exception("Ano não informado!");
            if (ano.AnoFinal == 0) ano.AnoFinal = ano.AnoInicial + 1;
            if (ano.AnoFinal < ano.AnoInicial) throw new Exception("Ano final anterior ao ano inicial!");

            var antigo = ano.Id == 0 ? null : Dados.AnosAgricolas.FirstOrDefault(a => a.Id == ano.Id);
            if (ano.Id != 0 && antigo == null) throw new Exception("Ano agrícola não encontrado!");

            ano.AnoFormatado = Dados.Parametro("FORMATO_ANO")?.Valor == "aaaa" ? ano.AnoInicial.ToString() : ano.AnoInicial + "/" + ano.AnoFinal;
            if (Dados.AnosAgricolas.Any(a => a.Id != ano.Id && a.AnoFormatado == ano.AnoFormatado)) throw new Exception("Ano já cadastrado!");
            Dados.CalculaDatas(ano);
            ano.TimeStamp = Dados.NovoTimeStamp();
            if (antigo == null)
            {
                ano.Id = Dados.AnosAgricolas.Select(a => a.Id).DefaultIfEmpty().Max() + 1;
                Dados.AnosAgricolas.Add(ano);
            }
            else
            {
                Dados.AnosAgricolas[Dados.AnosAgricolas.IndexOf(antigo)] = ano;
            }
            Dados.RegistraTransacao(pedido.Usuario?.Nome, antigo == null ? "Inclusão" : "Alteração", "ANOS EXERCÍCIO", ano.Id, Dados.Descricao(ano));

            return new IdentificadorDTO { Id = ano.Id, TimeStamp = ano.TimeStamp };
        }

        private static object ExcluiAnoAgricola(Pedido pedido)
        {
            var id = pedido.Argumento<int>(0);
            var ano = Dados.AnosAgricolas.FirstOrDefault(a => a.Id == id);
            if (ano == null) throw new Exception("Ano agrícola não encontrado!");
            if (Dados.Lancamentos.Any(l => l.IdAnoAgricola == id)) throw new Exception("Ano exercício em uso por lançamentos contábeis!");

            Dados.AnosAgricolas.Remove(ano);
            Dados.RegistraTransacao(pedido.Usuario?.Nome, "Exclusão", "ANOS EXERCÍCIO", ano.Id, Dados.Descricao(ano));
            return null;
        }

        /// <summary>Sets MES_INICIAL_DO_ANO_AGRICOLA and moves every crop year's dates to it.</summary>
        private static object AlteraMesInicialDosAnosAgricolas(Pedido pedido)
        {
            var mes = pedido.Argumento<int>(0);
            if (mes < 1 || mes > 12) throw new Exception("Mês inicial inválido!");

            Dados.SalvaParametro("MES_INICIAL_DO_ANO_AGRICOLA", mes.ToString(), pedido.Usuario?.Nome);
            foreach (var ano in Dados.AnosAgricolas)
            {
                Dados.CalculaDatas(ano);
                ano.TimeStamp = Dados.NovoTimeStamp();
            }
            return null;
        }

        /// <summary>One per company: "Encerrado" when the company has the year's closing entry, else "Não encerrado".</summary>
        private static object ListaEncerramentosDeAno(Pedido pedido)
        {
            var idAno = pedido.Argumento<int>(0);
            if (!Dados.AnosAgricolas.Any(a => a.Id == idAno)) throw new Exception("Ano agrícola não encontrado!");
            return Dados.Empresas.Select(e => new EncerramentoDeAnoExercicioDTO
            {
                IdAnoAgricola = idAno,
                IdEmpresa = e.Id,
                NomeDaEmpresa = e.Nome,
                Situacao = Dados.LancamentoDeEncerramento(idAno, e.Id) == null ? "Não encerrado" : "Encerrado"
            }).ToList();
        }

        /// <summary>Deletes the closing entry of the year and company, whatever the close date.</summary>
        private static object ReverteEncerramentoDeAno(Pedido pedido)
        {
            var lancamento = Dados.LancamentoDeEncerramento(pedido.Argumento<int>(0), pedido.Argumento<int>(1));
            if (lancamento == null) throw new Exception("Encerramento não encontrado!");
            Dados.ExcluiLancamento(lancamento, pedido.Usuario?.Nome);
            return null;
        }

        /// <summary>A copy of the closing entry of the year and company with its names, or null when there is none.</summary>
        private static object ConsultaLancamentoDeEncerramentoDeExercicio(Pedido pedido)
        {
            var lancamento = Dados.LancamentoDeEncerramento(pedido.Argumento<int>(0), pedido.Argumento<int>(1))?.Clona();
            if (lancamento != null) Dados.Completa(lancamento);
            return lancamento;
        }

        /// <summary>Id 0 adds the business unit (the next id), any other replaces that one; its name is unique under its parent. Logged.</summary>
        private static object SalvaUnidadeDeNegocio(Pedido pedido)
        {
            var unidade = pedido.Argumento<UnidadeDeNegocioDTO>(0);
            if (unidade == null) throw new Exception("Unidade de negócio não informada!");

            var nome = unidade.Nome?.Trim();
            if (string.IsNullOrEmpty(nome)) throw new Exception("Nome não informado!");
            if (Dados.UnidadesDeNegocio.Any(u => u.Id != unidade.Id && u.IdUnidadeMae == unidade.IdUnidadeMae && string.Equals(u.Nome?.Trim(), nome, StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Nome já utilizado!");

            var antiga = unidade.Id == 0 ? null : Dados.UnidadesDeNegocio.FirstOrDefault(u => u.Id == unidade.Id);
            if (unidade.Id != 0 && antiga == null) throw new Exception("Unidade de negócio não encontrada!");
            if (unidade.IdUnidadeMae.HasValue && !Dados.UnidadesDeNegocio.Any(u => u.Id == unidade.IdUnidadeMae)) throw new Exception("Unidade mãe não encontrada!");
            for (var mae = Dados.UnidadesDeNegocio.FirstOrDefault(u => u.Id == unidade.IdUnidadeMae); mae != null; mae = Dados.UnidadesDeNegocio.FirstOrDefault(u => u.Id == mae.IdUnidadeMae))
                if (mae.Id == unidade.Id) throw new Exception("A unidade de negócio não pode ficar vinculada a ela mesma!");

            unidade.Nome = nome;
            unidade.TimeStamp = Dados.NovoTimeStamp();
            if (antiga == null)
            {
                unidade.Id = Dados.UnidadesDeNegocio.Select(u => u.Id).DefaultIfEmpty().Max() + 1;
                Dados.UnidadesDeNegocio.Add(unidade);
            }
            else
            {
                Dados.UnidadesDeNegocio[Dados.UnidadesDeNegocio.IndexOf(antiga)] = unidade;
            }
            Dados.AtualizaNomes();
            Dados.RegistraTransacao(pedido.Usuario?.Nome, antiga == null ? "Inclusão" : "Alteração", "UNIDADES DE NEGÓCIO", unidade.Id, unidade.Nome);

            return new IdentificadorDTO { Id = unidade.Id, TimeStamp = unidade.TimeStamp };
        }

        /// <summary>Removes the business unit when no cost centre, entry line or other unit uses it. Logged.</summary>
        private static object ExcluiUnidadeDeNegocio(Pedido pedido)
        {
            var id = pedido.Argumento<int>(0);
            var unidade = Dados.UnidadesDeNegocio.FirstOrDefault(u => u.Id == id);
            if (unidade == null) throw new Exception("Unidade de negócio não encontrada!");
            if (Dados.CentrosDeCustos.Any(c => c.IdUnidade == id)) throw new Exception("Unidade de negócio utilizada por centros de custos!");
            if (Dados.Lancamentos.Any(l => l.Partidas.Any(p => p.IdUnidadeDeNegocio == id))) throw new Exception("Unidade de negócio utilizada em lançamentos contábeis!");
            if (Dados.UnidadesDeNegocio.Any(u => u.IdUnidadeMae == id)) throw new Exception("Unidade de negócio possui unidades vinculadas!");

            Dados.UnidadesDeNegocio.Remove(unidade);
            Dados.RegistraTransacao(pedido.Usuario?.Nome, "Exclusão", "UNIDADES DE NEGÓCIO", unidade.Id, unidade.Nome);
            return null;
        }

        /// <summary>Every user, by name, ticked when allowed to work with the company.</summary>
        private static object ListaPermissoesDeAcessoDeUsuariosAEmpresa(Pedido pedido)
        {
            var empresa = Dados.ConsultaEmpresa(pedido.Argumento<int>(0));
            var permitidos = Dados.IdsUsuariosComAcesso(empresa.Id);
            return new PermissoesDeAcessoDeUsuariosAEmpresaDTO
            {
                IdEmpresa = empresa.Id,
                Usuarios = Dados.Usuarios.OrderBy(u => u.Nome).Select(u => new PermissoesDeAcessoDeUsuariosAEmpresaDTO.Usuario
                {
                    IdUsuario = u.Id,
                    Nome = u.Nome,
                    IsAcessoPermitido = permitidos.Contains(u.Id)
                }).ToList()
            };
        }

        /// <summary>Replaces the company's allowed users with the ticked ones; at least one. Logged.</summary>
        private static object SalvaPermissoesDeAcessoDeUsuariosAEmpresa(Pedido pedido)
        {
            var permissoes = pedido.Argumento<PermissoesDeAcessoDeUsuariosAEmpresaDTO>(0);
            if (permissoes == null) throw new Exception("Permissões não informadas!");
            var empresa = Dados.ConsultaEmpresa(permissoes.IdEmpresa);

            var permitidos = Dados.Usuarios
                .Where(u => (permissoes.Usuarios ?? new List<PermissoesDeAcessoDeUsuariosAEmpresaDTO.Usuario>()).Any(p => p.IdUsuario == u.Id && p.IsAcessoPermitido))
                .ToList();
            if (permitidos.Count == 0) throw new Exception("Não é permitido remover a permissão de todos os usuários!");

            var registro = Dados.PermissoesDeAcessoAEmpresas.FirstOrDefault(p => p.IdEmpresa == empresa.Id);
            if (registro == null)
            {
                registro = new PermissaoDeAcessoAEmpresa { IdEmpresa = empresa.Id };
                Dados.PermissoesDeAcessoAEmpresas.Add(registro);
            }
            registro.IdsUsuarios = permitidos.Select(u => u.Id).ToList();
            Dados.RegistraTransacao(pedido.Usuario?.Nome, "Alteração", "EMPRESAS", empresa.Id, "Usuários com acesso: " + string.Join(", ", permitidos.Select(u => u.Nome)));
            return null;
        }

        private static object ConsultaLogContabil(Pedido pedido)
        {
            var dataInicial = pedido.Argumento<DateTime>(0).Date;
            var dataFinal = pedido.Argumento<DateTime>(1).Date;
            return new LogContabilDTO
            {
                Itens = Dados.Log.Where(i => i.DataCriacao.Value.Date >= dataInicial && i.DataCriacao.Value.Date <= dataFinal)
                                 .OrderBy(i => i.DataCriacao).Cast<LogContabilDTO.Item>().ToList()
            };
        }

        /// <summary>One item per line of each entry of the period; the apportionments only when asked.</summary>
        private static object ConsultaDiario(Pedido pedido)
        {
            var dataInicial = pedido.Argumento<DateTime>(0).Date;
            var dataFinal = pedido.Argumento<DateTime>(1).Date;
            var incluirRateios = pedido.Argumento<bool>(2);
            return new DiarioContabilDTO
            {
                Partidas = Dados.Lancamentos
                    .Where(l => l.DataReferencia.Value.Date >= dataInicial && l.DataReferencia.Value.Date <= dataFinal
                                && (incluirRateios || !(l.Origem ?? "").StartsWith("Rateio")))
                    .OrderBy(l => l.DataReferencia.Value.Date).ThenBy(l => l.Id)
                    .SelectMany(l => l.Partidas.OrderBy(p => p.Id).Select(p => Dados.PartidaDoDiario(l, p)))
                    .ToList()
            };
        }

        /// <summary>
        /// Per account up to the grade asked: the balance before the year, the debits and credits of the year's entries and the balance after them.
        /// An analytic account sums its lines; a synthetic one sums the accounts under it.
        /// </summary>
        private static object ConsultaBalancetePorAnoAgricola(Pedido pedido)
        {
            var filtro = pedido.Argumento<FiltroDoBalancetePorAnoAgricolaDTO>(0);
            if (filtro == null) throw new Exception("Filtro não informado!");
            var ano = Dados.AnosAgricolas.FirstOrDefault(a => a.Id == filtro.IdAnoAgricola);
            if (ano == null) throw new Exception("Ano agrícola não encontrado!");
            var grau = Dados.GrausDeContasContabeis().FirstOrDefault(g => g.Id == filtro.IdGrau);
            if (grau == null) throw new Exception("Grau de conta contábil não encontrado!");

            var idsEmpresas = filtro.IdsEmpresas ?? new List<int>();
            var lancamentos = Dados.Lancamentos
                .Where(l => idsEmpresas.Contains(l.IdEmpresa) && (filtro.IncluirEncerramentoDeExercicio || l.Origem != "EncerramentoDeExercicio"))
                .ToList();

            return new BalancetePorAnoAgricolaDTO
            {
                Detalhes = Dados.ContasContabeis
                    .Where(c => c.Grau <= grau.Grau)
                    .OrderBy(c => c.Classificacao, StringComparer.Ordinal)
                    .Select(c => DetalheDoBalancete(c, lancamentos, ano))
                    .Where(d => filtro.IncluirContasSemSaldo || d.SaldoInicial != 0 || d.Debitos != 0 || d.Creditos != 0 || d.SaldoAtual != 0)
                    .ToList()
            };
        }

        private static BalancetePorAnoAgricolaDTO.Detalhe DetalheDoBalancete(ContaContabilDTO conta, List<LancamentoContabilDTO> lancamentos, AnoAgricolaDTO ano)
        {
            var detalhe = new BalancetePorAnoAgricolaDTO.Detalhe
            {
                IdConta = conta.Id,
                Grau = conta.Grau,
                ClassificacaoConta = conta.Classificacao,
                CodigoReduzidoConta = conta.CodigoReduzido,
                NomeConta = conta.Nome
            };

            var filhas = Dados.ContasContabeis.Where(c => c.IdContaMae == conta.Id).ToList();
            if (filhas.Count == 0)
            {
                var anteriores = lancamentos.Where(l => l.DataReferencia.Value.Date < ano.DataInicial.Date)
                                            .SelectMany(l => l.Partidas).Where(p => p.IdContaContabil == conta.Id).ToList();
                var doAno = lancamentos.Where(l => l.IdAnoAgricola == ano.Id)
                                       .SelectMany(l => l.Partidas).Where(p => p.IdContaContabil == conta.Id).ToList();
                detalhe.SaldoInicial = anteriores.Sum(p => (p.ValorDebito ?? 0) - (p.ValorCredito ?? 0));
                detalhe.Debitos = doAno.Sum(p => p.ValorDebito ?? 0);
                detalhe.Creditos = doAno.Sum(p => p.ValorCredito ?? 0);
            }
            foreach (var filha in filhas)
            {
                var daFilha = DetalheDoBalancete(filha, lancamentos, ano);
                detalhe.SaldoInicial += daFilha.SaldoInicial;
                detalhe.Debitos += daFilha.Debitos;
                detalhe.Creditos += daFilha.Creditos;
            }
            detalhe.SaldoAtual = detalhe.SaldoInicial + detalhe.Debitos - detalhe.Creditos;
            return detalhe;
        }
    }
}
