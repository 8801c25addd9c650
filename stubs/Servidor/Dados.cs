// Stand-in for the ERP application server: its data, in memory, read from dados.json beside the assembly.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.entity;
using Newtonsoft.Json;

namespace Stubs
{
    public class Dados
    {
        public List<EmpresaDTO> Empresas { get; set; } = new List<EmpresaDTO>();
        public List<UnidadeDeNegocioDTO> UnidadesDeNegocio { get; set; } = new List<UnidadeDeNegocioDTO>();
        public List<UnidadeDeMedidaDTO> UnidadesDeMedida { get; set; } = new List<UnidadeDeMedidaDTO>();
        public List<GrupoDeEstoqueDTO> GruposDeEstoque { get; set; } = new List<GrupoDeEstoqueDTO>();
        public List<ItemDeEstoqueDTO> ItensDeEstoque { get; set; } = new List<ItemDeEstoqueDTO>();
        public List<CentroDeCustoRegistro> CentrosDeCustos { get; set; } = new List<CentroDeCustoRegistro>();
        public List<Usuario> Usuarios { get; set; } = new List<Usuario>();
        public List<ParametroDeSistemaDTO> ParametrosDeSistema { get; set; } = new List<ParametroDeSistemaDTO>();
        public List<ContaContabilDTO> ContasContabeis { get; set; } = new List<ContaContabilDTO>();
        public List<AnoAgricolaDTO> AnosAgricolas { get; set; } = new List<AnoAgricolaDTO>();
        public List<ClienteFornecedorDTO> ClientesFornecedores { get; set; } = new List<ClienteFornecedorDTO>();
        public List<ContratoDeServicosRegistro> ContratosDeServicos { get; set; } = new List<ContratoDeServicosRegistro>();
        public List<LancamentoContabilDTO> Lancamentos { get; set; } = new List<LancamentoContabilDTO>();
        public List<ContaCorrenteDTO> ContasCorrentes { get; set; } = new List<ContaCorrenteDTO>();
        public List<Movimentacao> Movimentacoes { get; set; } = new List<Movimentacao>();
        public List<ModeloDeDocumentoDTO> ModelosDeDocumentos { get; set; } = new List<ModeloDeDocumentoDTO>();
        public List<RegimeTributacaoMunicipal> RegimesDeTributacaoMunicipal { get; set; } = new List<RegimeTributacaoMunicipal>();

        /// <summary>The currencies the reports' filters offer. The reports ignore the currency chosen: no conversion, every value is in reais.</summary>
        public List<MoedaDTO> Moedas { get; set; } = new List<MoedaDTO>();

        /// <summary>The scenarios of agricultural projections, with their projected results, that the P&L reports may add.</summary>
        public List<CenarioDeProjecaoRegistro> CenariosDeProjecao { get; set; } = new List<CenarioDeProjecaoRegistro>();

        /// <summary>The adjustments of the cash-basis monthly P&L: amounts moved from one month to another.</summary>
        public List<AjusteDeCompetenciaDTO> AjustesDeCompetencia { get; set; } = new List<AjusteDeCompetenciaDTO>();

        /// <summary>Per company, the users allowed to work with it.</summary>
        public List<PermissaoDeAcessoAEmpresa> PermissoesDeAcessoAEmpresas { get; set; } = new List<PermissaoDeAcessoAEmpresa>();

        /// <summary>
        /// The log of what was done to crop years, system parameters, accounts, business units and companies, by origin
        /// ("ANOS EXERCÍCIO", "PARÂMETROS DE SISTEMA", "PLANO DE CONTAS", "UNIDADES DE NEGÓCIO", "EMPRESAS", "ATIVAÇÕES DE CUSTOS AGRÍCOLAS") and record id.
        /// </summary>
        public List<TransacoesRealizadasDTO.Transacao> TransacoesRealizadas { get; set; } = new List<TransacoesRealizadasDTO.Transacao>();

        /// <summary>The authorisations to post entries on or before the close date (DATA_FECHAMENTO_CONTABIL).</summary>
        public List<AutorizacaoRegistro> Autorizacoes { get; set; } = new List<AutorizacaoRegistro>();

        /// <summary>The crops, each with the stock account its activated costs go to.</summary>
        public List<CulturaRegistro> Culturas { get; set; } = new List<CulturaRegistro>();

        public List<FazendaRegistro> Fazendas { get; set; } = new List<FazendaRegistro>();

        /// <summary>The farms' field plots, their areas in hectares.</summary>
        public List<TalhaoDTO> Talhoes { get; set; } = new List<TalhaoDTO>();

        /// <summary>The crop fields: a crop on a plot in a crop year, each with its productive cost centre (the one whose IdLavoura is its id).</summary>
        public List<LavouraRegistro> Lavouras { get; set; } = new List<LavouraRegistro>();

        /// <summary>The activations of the crop fields' costs, month by month, each with the journal entry it made.</summary>
        public List<AtivacaoDeCustosRegistro> AtivacoesDeCustosAgricolas { get; set; } = new List<AtivacaoDeCustosRegistro>();

        /// <summary>The stages of a crop's production an agricultural allocation may name.</summary>
        public List<EtapaDeProducaoDTO> EtapasDeProducao { get; set; } = new List<EtapaDeProducaoDTO>();

        /// <summary>The livestock locations (corrals, pastures), each on a productive cost centre.</summary>
        public List<LocalDePecuariaRegistro> LocaisDePecuaria { get; set; } = new List<LocalDePecuariaRegistro>();

        /// <summary>The lots of animals, each in a livestock location from its entry to its exit.</summary>
        public List<LoteDePecuariaRegistro> LotesDePecuaria { get; set; } = new List<LoteDePecuariaRegistro>();

        /// <summary>What the service contracts billed, one record per invoice.</summary>
        public List<FaturamentoDeContratoRegistro> FaturamentosDeContratos { get; set; } = new List<FaturamentoDeContratoRegistro>();

        /// <summary>The budgets, each version a record, with the monthly values of their analytic P&L accounts.</summary>
        public List<OrcamentoRegistro> Orcamentos { get; set; } = new List<OrcamentoRegistro>();

        /// <summary>The budget accounts: a tree of 4 grades, the analytic ones of grade 4.</summary>
        public List<ContaDoBudgetDTO> ContasDoBudget { get; set; } = new List<ContaDoBudgetDTO>();

        /// <summary>The budgets of the crop years, each version a record, with the values of their analytic budget accounts.</summary>
        public List<BudgetRegistro> Budgets { get; set; } = new List<BudgetRegistro>();

        /// <summary>The appropriations of the bank movements to the budget accounts, one per movement.</summary>
        public List<ApropriacaoDoBudgetRegistro> ApropriacoesDoBudget { get; set; } = new List<ApropriacaoDoBudgetRegistro>();

        /// <summary>The exports of the companies' entries to outside accounting systems, one record per export done.</summary>
        public List<ExportacaoContabilDTO> ExportacoesContabeis { get; set; } = new List<ExportacaoContabilDTO>();

        /// <summary>The accounting log: built at start from the seeded entries, then one item per line of each entry saved or deleted.</summary>
        [JsonIgnore]
        public List<RegistroDeLog> Log { get; } = new List<RegistroDeLog>();

        private long ultimoTimeStamp;

        public static Dados Carrega()
        {
            var arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados.json");
            var dados = JsonConvert.DeserializeObject<Dados>(File.ReadAllText(arquivo, Encoding.UTF8));
            foreach (var empresa in dados.Empresas)
                empresa.TimeStamp = dados.NovoTimeStamp();
            foreach (var unidade in dados.UnidadesDeNegocio)
            {
                dados.Completa(unidade);
                unidade.TimeStamp = dados.NovoTimeStamp();
            }
            foreach (var conta in dados.ContasContabeis)
            {
                dados.Completa(conta);
                conta.TimeStamp = dados.NovoTimeStamp();
            }
            foreach (var centroDeCusto in dados.CentrosDeCustos)
            {
                dados.Completa(centroDeCusto);
                centroDeCusto.TimeStamp = dados.NovoTimeStamp();
            }
            foreach (var contrato in dados.ContratosDeServicos)
                dados.Completa(contrato);
            foreach (var ajuste in dados.AjustesDeCompetencia)
            {
                dados.Completa(ajuste);
                ajuste.TimeStamp = dados.NovoTimeStamp();
            }
            foreach (var lancamento in dados.Lancamentos)
            {
                dados.Completa(lancamento);
                lancamento.TimeStamp = dados.NovoTimeStamp();
                dados.RegistraLog(lancamento, "I", lancamento.DataReferencia, "admin");
            }
            dados.ultimoLancamento = dados.Lancamentos.Select(l => l.Id).DefaultIfEmpty().Max();
            dados.ultimaPartida = dados.Lancamentos.SelectMany(l => l.Partidas).Select(p => p.Id).DefaultIfEmpty().Max();
            foreach (var modelo in dados.ModelosDeDocumentos)
                modelo.TimeStamp = dados.NovoTimeStamp();
            foreach (var ano in dados.AnosAgricolas)
                ano.TimeStamp = dados.NovoTimeStamp();
            foreach (var parametro in dados.ParametrosDeSistema)
                parametro.TimeStamp = dados.NovoTimeStamp();
            foreach (var autorizacao in dados.Autorizacoes)
                autorizacao.TimeStamp = dados.NovoTimeStamp();
            foreach (var orcamento in dados.Orcamentos)
                orcamento.TimeStamp = dados.NovoTimeStamp();
            foreach (var conta in dados.ContasDoBudget)
                conta.TimeStamp = dados.NovoTimeStamp();
            foreach (var budget in dados.Budgets)
                budget.TimeStamp = dados.NovoTimeStamp();
            foreach (var talhao in dados.Talhoes)
                talhao.NomeDaFazenda = dados.Fazendas.FirstOrDefault(f => f.Id == talhao.IdFazenda)?.Nome;
            return dados;
        }

        public LancamentoContabilDTO ConsultaLancamento(int id)
        {
            var lancamento = Lancamentos.FirstOrDefault(l => l.Id == id);
            if (lancamento == null) throw new Exception("Lançamento não encontrado!");
            return lancamento;
        }

        /// <summary>The last ids given to an entry and to a line (at start, the seeded ones' largest), kept as a sequence keeps them.</summary>
        private int ultimoLancamento, ultimaPartida;

        /// <summary>The next id of an entry: a deleted entry's id is not given again.</summary>
        public int ProximoLancamento()
        {
            return ++ultimoLancamento;
        }

        /// <summary>The next id of an entry's line.</summary>
        public int ProximaPartida()
        {
            return ++ultimaPartida;
        }

        /// <summary>Adds a new entry made by the server (the next ids for it and its lines), with its names and a row version, and logs its lines.</summary>
        public void IncluiLancamento(LancamentoContabilDTO lancamento, string usuario)
        {
            lancamento.Id = ProximoLancamento();
            foreach (var partida in lancamento.Partidas)
            {
                partida.Id = ProximaPartida();
                partida.IdLancamento = lancamento.Id;
            }
            Completa(lancamento);
            lancamento.TimeStamp = NovoTimeStamp();
            Lancamentos.Add(lancamento);
            RegistraLog(lancamento, "I", DateTime.Now, usuario);
        }

        /// <summary>Removes the entry and logs the reversal of its lines.</summary>
        public void ExcluiLancamento(LancamentoContabilDTO lancamento, string usuario)
        {
            Lancamentos.Remove(lancamento);
            RegistraLog(lancamento, "E", DateTime.Now, usuario);
        }

        /// <summary>The entry that closes the crop year for the company, or null when the year is not closed for it.</summary>
        public LancamentoContabilDTO LancamentoDeEncerramento(int idAnoAgricola, int idEmpresa)
        {
            return Lancamentos.FirstOrDefault(l => l.Origem == "EncerramentoDeExercicio" && l.IdOrigem == idAnoAgricola && l.IdEmpresa == idEmpresa);
        }

        /// <summary>
        /// Refuses an entry dated on or before the close date (DATA_FECHAMENTO_CONTABIL), unless the user holds an authorisation
        /// not cancelled, in force today, whose reference period holds the entry's date.
        /// </summary>
        public void VerificaDataDeFechamento(DateTime? dataReferencia, Usuario usuario)
        {
            var fechamento = DataDeFechamentoContabil();
            if (!fechamento.HasValue || !dataReferencia.HasValue || dataReferencia.Value.Date > fechamento.Value) return;
            if (usuario != null && Autorizacoes.Any(a => a.Permite(usuario.Id, DateTime.Today, dataReferencia.Value.Date))) return;
            throw new Exception("Lançamento com data anterior ou igual à data de fechamento contábil (" + Data(fechamento.Value) + ")!");
        }

        /// <summary>DATA_FECHAMENTO_CONTABIL, written dd/MM/yyyy (or yyyy-MM-dd); null when it is not set.</summary>
        public DateTime? DataDeFechamentoContabil()
        {
            DateTime data;
            var valor = Parametro("DATA_FECHAMENTO_CONTABIL")?.Valor?.Trim();
            if (DateTime.TryParseExact(valor, new[] { "dd/MM/yyyy", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out data)) return data;
            return null;
        }

        /// <summary>The system parameter of that name, or null.</summary>
        public ParametroDeSistemaDTO Parametro(string nome)
        {
            return ParametrosDeSistema.FirstOrDefault(p => p.Nome == nome);
        }

        /// <summary>A yes/no parameter as the client's cache reads it: "S", "Sim" or a bool true; false when it is not set.</summary>
        public bool ParametroBooleano(string nome)
        {
            bool valor;
            var texto = Parametro(nome)?.Valor?.Trim();
            return texto == "S" || texto == "Sim" || (bool.TryParse(texto, out valor) && valor);
        }

        /// <summary>Sets the value of the parameter of that name (adding it when there is none), with a new row version, and logs it.</summary>
        public ParametroDeSistemaDTO SalvaParametro(string nome, string valor, string usuario)
        {
            var parametro = Parametro(nome);
            var operacao = "Alteração";
            if (parametro == null)
            {
                parametro = new ParametroDeSistemaDTO { Id = ParametrosDeSistema.Select(p => p.Id).DefaultIfEmpty().Max() + 1, Nome = nome };
                ParametrosDeSistema.Add(parametro);
                operacao = "Inclusão";
            }
            parametro.Valor = valor;
            parametro.TimeStamp = NovoTimeStamp();
            RegistraTransacao(usuario, operacao, "PARÂMETROS DE SISTEMA", parametro.Id, parametro.Nome + " = " + parametro.Valor);
            return parametro;
        }

        /// <summary>MES_INICIAL_DO_ANO_AGRICOLA; January when it is not set.</summary>
        public int MesInicialDoAnoAgricola()
        {
            int mes;
            return int.TryParse(Parametro("MES_INICIAL_DO_ANO_AGRICOLA")?.Valor, out mes) && mes >= 1 && mes <= 12 ? mes : 1;
        }

        /// <summary>The crop year's dates: from the first day of the initial month in AnoInicial to the day before it in AnoFinal (in AnoInicial + 1 when AnoFinal is not after AnoInicial).</summary>
        public void CalculaDatas(AnoAgricolaDTO ano)
        {
            var mes = MesInicialDoAnoAgricola();
            ano.DataInicial = new DateTime(ano.AnoInicial, mes, 1);
            ano.DataFinal = new DateTime(Math.Max(ano.AnoFinal, ano.AnoInicial + 1), mes, 1).AddDays(-1);
        }

        /// <summary>A crop year as the transaction log describes it: "2025/2026: 01/07/2025 a 30/06/2026, ativo".</summary>
        public static string Descricao(AnoAgricolaDTO ano)
        {
            return ano.AnoFormatado + ": " + Data(ano.DataInicial) + " a " + Data(ano.DataFinal) + ", " + (ano.Ativo ? "ativo" : "inativo");
        }

        /// <summary>Adds a record to the transaction log, at this moment.</summary>
        public void RegistraTransacao(string usuario, string operacao, string origem, int idOrigem, string descricao)
        {
            TransacoesRealizadas.Add(new TransacoesRealizadasDTO.Transacao
            {
                DataHora = DateTime.Now,
                NomeDoUsuario = usuario,
                Operacao = operacao,
                Origem = origem,
                IdOrigem = idOrigem,
                Descricao = descricao
            });
        }

        /// <summary>An account that takes entries: it exists, is active and has no accounts under it.</summary>
        public ContaContabilDTO ConsultaContaAnalitica(int? id)
        {
            if (!id.HasValue) throw new Exception("Conta contábil não informada!");
            var conta = ContasContabeis.FirstOrDefault(c => c.Id == id);
            if (conta == null) throw new Exception("Conta contábil não encontrada!");
            if (ContasContabeis.Any(c => c.IdContaMae == conta.Id)) throw new Exception("A conta " + conta.Descricao + " não é analítica!");
            if (!conta.Ativa) throw new Exception("A conta " + conta.Descricao + " está inativa!");
            return conta;
        }

        /// <summary>
        /// Fills what an account shows from its classification and its parent: the grade (the number of parts), the digits and the number
        /// of its last part, the parent's classification and name.
        /// </summary>
        public void Completa(ContaContabilDTO conta)
        {
            var partes = conta.Classificacao.Split('.');
            var ultimaParte = partes[partes.Length - 1];
            int sequencia;
            conta.Grau = partes.Length;
            conta.DigitosDoGrau = ultimaParte.Length;
            conta.SequenciaClassificacao = int.TryParse(ultimaParte, out sequencia) ? sequencia : 0;

            var mae = ContasContabeis.FirstOrDefault(c => c.Id == conta.IdContaMae);
            conta.ClassificacaoDaContaMae = mae?.Classificacao;
            conta.NomeDaContaMae = mae?.Nome;
        }

        /// <summary>Fills the name of the unit's parent.</summary>
        public void Completa(UnidadeDeNegocioDTO unidade)
        {
            unidade.NomeDaUnidadeMae = UnidadesDeNegocio.FirstOrDefault(u => u.Id == unidade.IdUnidadeMae)?.Nome;
        }

        /// <summary>Fills again what every account, unit, cost centre, contract, adjustment and entry shows of the records it points to, after one of them changed.</summary>
        public void AtualizaNomes()
        {
            foreach (var conta in ContasContabeis) Completa(conta);
            foreach (var unidade in UnidadesDeNegocio) Completa(unidade);
            foreach (var centroDeCusto in CentrosDeCustos) Completa(centroDeCusto);
            foreach (var contrato in ContratosDeServicos) Completa(contrato);
            foreach (var ajuste in AjustesDeCompetencia) Completa(ajuste);
            foreach (var lancamento in Lancamentos) Completa(lancamento);
        }

        /// <summary>Fills the names of the contract's client and business unit.</summary>
        public void Completa(ContratoDeServicosRegistro contrato)
        {
            contrato.NomeDoCliente = ClientesFornecedores.FirstOrDefault(c => c.Id == contrato.IdCliente)?.Nome;
            contrato.NomeDaUnidadeDeNegocio = UnidadesDeNegocio.FirstOrDefault(u => u.Id == contrato.IdUnidadeDeNegocio)?.Nome;
        }

        /// <summary>Fills the names of the adjustment's company, account and business unit.</summary>
        public void Completa(AjusteDeCompetenciaDTO ajuste)
        {
            ajuste.NomeDaEmpresa = Empresas.FirstOrDefault(e => e.Id == ajuste.IdEmpresa)?.Nome;
            ajuste.NomeDaContaContabil = ContasContabeis.FirstOrDefault(c => c.Id == ajuste.IdContaContabil)?.Nome;
            ajuste.NomeDaUnidadeDeNegocio = UnidadesDeNegocio.FirstOrDefault(u => u.Id == ajuste.IdUnidadeDeNegocio)?.Nome;
        }

        /// <summary>The business unit of an entry's line: its own, or that of its cost centre; null when it has neither.</summary>
        public int? UnidadeDaPartida(LancamentoContabilDTO.Partida partida)
        {
            return partida.IdUnidadeDeNegocio ?? CentrosDeCustos.FirstOrDefault(c => c.Id == partida.IdCentroDeCusto)?.IdUnidade;
        }

        /// <summary>
        /// The competence adjustments as the cash basis sees them: each two entries without id of one line, paid on their date, on its company,
        /// account and unit (no cost centre): a debit of its value on its original date and a credit on its adjusted one.
        /// </summary>
        public IEnumerable<LancamentoContabilDTO> LancamentosDosAjustes()
        {
            return from a in AjustesDeCompetencia
                   from debito in new[] { true, false }
                   let data = debito ? a.DataDeReferenciaOriginal.Date : a.DataDeReferenciaAjustada.Date
                   select new LancamentoContabilDTO
                   {
                       IdEmpresa = a.IdEmpresa, DataReferencia = data, Origem = "AjusteDeCompetencia", NumeroDocumento = a.NumeroDocumento, Historico = a.Observacoes,
                       IdAnoAgricola = AnosAgricolas.FirstOrDefault(ano => ano.DataInicial.Date <= data && data <= ano.DataFinal.Date)?.Id ?? 0,
                       Partidas = new List<LancamentoContabilDTO.Partida>
                       {
                           new LancamentoContabilDTO.Partida
                           {
                               IdContaContabil = a.IdContaContabil, IdUnidadeDeNegocio = a.IdUnidadeDeNegocio, DataDePagamento = data,
                               ValorDebito = debito ? a.Valor : (decimal?)null, ValorCredito = debito ? (decimal?)null : a.Valor
                           }
                       }
                   };
        }

        /// <summary>Fills the names an entry and its lines show from the records their ids point to, and its value (the sum of the debits).</summary>
        public void Completa(LancamentoContabilDTO lancamento)
        {
            lancamento.NomeDaEmpresa = Empresas.FirstOrDefault(e => e.Id == lancamento.IdEmpresa)?.Nome;
            lancamento.NomeDoAnoAgricola = AnosAgricolas.FirstOrDefault(a => a.Id == lancamento.IdAnoAgricola)?.AnoFormatado;
            lancamento.Valor = lancamento.Partidas.Sum(p => p.ValorDebito ?? 0);

            foreach (var partida in lancamento.Partidas)
            {
                var conta = ContasContabeis.FirstOrDefault(c => c.Id == partida.IdContaContabil);
                partida.NomeDaContaContabil = conta?.Descricao;
                partida.CodigoReduzidoDaContaContabil = conta?.CodigoReduzido;

                partida.NumeroDoContratoDeServicos = ContratosDeServicos.FirstOrDefault(c => c.Id == partida.IdVinculo)?.NumeroContrato;
                partida.NomeDaUnidadeOuCentro = partida.IdCentroDeCusto.HasValue
                    ? CentrosDeCustos.FirstOrDefault(c => c.Id == partida.IdCentroDeCusto)?.Nome
                    : UnidadesDeNegocio.FirstOrDefault(u => u.Id == partida.IdUnidadeDeNegocio)?.Nome;
            }
        }

        /// <summary>One log item per line of the entry: "I" when it is included, "E" when it is reversed.</summary>
        public void RegistraLog(LancamentoContabilDTO lancamento, string operacao, DateTime? dataCriacao, string usuario)
        {
            foreach (var partida in lancamento.Partidas)
            {
                Log.Add(new RegistroDeLog
                {
                    DataCriacao = dataCriacao,
                    DataReferencia = lancamento.DataReferencia,
                    IdLancamento = lancamento.Id,
                    IdEmpresa = lancamento.IdEmpresa,
                    IdContaContabil = partida.IdContaContabil,
                    IdUnidadeDeNegocio = partida.IdUnidadeDeNegocio,
                    IdCentroDeCusto = partida.IdCentroDeCusto,
                    Origem = lancamento.Origem,
                    IdOrigem = lancamento.IdOrigem,
                    Historico = lancamento.Historico,
                    Operacao = operacao,
                    Natureza = (partida.ValorDebito ?? 0) != 0 ? "D" : "C",
                    Valor = (partida.ValorDebito ?? 0) != 0 ? partida.ValorDebito : partida.ValorCredito,
                    Usuario = usuario
                });
            }
        }

        /// <summary>One item per distinct grade of the chart of accounts, its id the grade, in order, with the digits of its part of the classification.</summary>
        public List<GrauDeContaContabilDTO> GrausDeContasContabeis()
        {
            return ContasContabeis.GroupBy(c => c.Grau).OrderBy(g => g.Key)
                                  .Select(g => new GrauDeContaContabilDTO { Id = g.Key, Grau = g.Key, Digitos = g.Max(c => c.DigitosDoGrau) })
                                  .ToList();
        }

        /// <summary>A line of an entry as the journal and the ledger show it.</summary>
        public DiarioContabilDTO.Partida PartidaDoDiario(LancamentoContabilDTO lancamento, LancamentoContabilDTO.Partida partida)
        {
            return new DiarioContabilDTO.Partida
            {
                IdLancamento = lancamento.Id,
                DataReferencia = lancamento.DataReferencia.Value,
                IdEmpresa = lancamento.IdEmpresa,
                IdAnoAgricola = lancamento.IdAnoAgricola,
                IdUnidadeDeNegocio = partida.IdUnidadeDeNegocio,
                IdContaContabil = partida.IdContaContabil,
                Historico = lancamento.Historico,
                NumeroDoDocumento = lancamento.NumeroDocumento,
                Origem = lancamento.Origem,
                NomeDoCentroDeCusto = CentrosDeCustos.FirstOrDefault(c => c.Id == partida.IdCentroDeCusto)?.Nome,
                NomeDoClienteFornecedor = partida.NomeDoClienteFornecedor,
                Natureza = (partida.ValorDebito ?? 0) != 0 ? "DEBITO" : "CREDITO",
                Valor = (partida.ValorDebito ?? 0) != 0 ? partida.ValorDebito.Value : partida.ValorCredito ?? 0
            };
        }

        public CentroDeCustoRegistro ConsultaCentroDeCusto(int id)
        {
            var centroDeCusto = CentrosDeCustos.FirstOrDefault(c => c.Id == id);
            if (centroDeCusto == null) throw new Exception("Centro de custo não encontrado!");
            return centroDeCusto;
        }

        /// <summary>Fills the names a cost centre shows from the records its ids point to.</summary>
        public void Completa(CentroDeCusto centroDeCusto)
        {
            centroDeCusto.NomeDaEmpresa = Empresas.FirstOrDefault(e => e.Id == centroDeCusto.IdEmpresa)?.Nome;

            var unidade = UnidadesDeNegocio.FirstOrDefault(u => u.Id == centroDeCusto.IdUnidade);
            centroDeCusto.Unidade = unidade == null ? null : new UnidadeDeNegocioDTO { Id = unidade.Id, IdUnidadeMae = unidade.IdUnidadeMae, Nome = unidade.Nome, Ativa = unidade.Ativa };

            var item = ItensDeEstoque.FirstOrDefault(i => i.Id == centroDeCusto.IdItemDeEstoque);
            centroDeCusto.NomeDoItemDeEstoque = item?.Nome;
            centroDeCusto.IdUnidadeDeMedidaDoProduto = item?.Unidade?.Id;
            centroDeCusto.AbreviaturaDaUnidadeDeMedidaDoProduto = item?.Unidade?.Abreviatura;

            centroDeCusto.NomeDaUnidadeDeMedida = UnidadesDeMedida.FirstOrDefault(u => u.Id == centroDeCusto.IdUnidadeDeMedida)?.Abreviatura;
        }

        public EmpresaDTO ConsultaEmpresa(int id)
        {
            var empresa = Empresas.FirstOrDefault(e => e.Id == id);
            if (empresa == null) throw new Exception("Empresa não encontrada!");
            return empresa;
        }

        /// <summary>The ids of the users allowed to work with the company (none when it has no list).</summary>
        public List<int> IdsUsuariosComAcesso(int idEmpresa)
        {
            return PermissoesDeAcessoAEmpresas.FirstOrDefault(p => p.IdEmpresa == idEmpresa)?.IdsUsuarios ?? new List<int>();
        }

        /// <summary>The companies of those ids, in the order of the data.</summary>
        public List<EmpresaDTO> ConsultaEmpresas(List<int> ids)
        {
            return Empresas.Where(e => ids != null && ids.Contains(e.Id)).ToList();
        }

        /// <summary>The stored template of that name (trimmed, any case), or null.</summary>
        public ModeloDeDocumentoDTO ModeloDeNome(string nome)
        {
            return ModelosDeDocumentos.FirstOrDefault(m => string.Equals(m.Nome?.Trim(), nome?.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The text of the template of that name with the companies' names and CNPJs and the period filled in, or null when there is none.</summary>
        public string Termo(string nomeDoModelo, List<EmpresaDTO> empresas, DateTime dataInicial, DateTime dataFinal)
        {
            var modelo = ModeloDeNome(nomeDoModelo);
            if (modelo == null) return null;
            return modelo.Texto
                .Replace("[Empresa]", string.Join(", ", empresas.Select(e => e.RazaoSocial)))
                .Replace("[CNPJ]", string.Join(", ", empresas.Select(e => e.CnpjCpf)))
                .Replace("[Data Inicial]", Data(dataInicial))
                .Replace("[Data Final]", Data(dataFinal));
        }

        /// <summary>A date as the books show it: dd/MM/yyyy.</summary>
        public static string Data(DateTime data)
        {
            return data.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>Whether the date is in the period; a bound not considered is open.</summary>
        public static bool Contem(PeriodoDTO periodo, DateTime data)
        {
            return periodo != null
                   && (!periodo.ConsiderarDataInicial || data.Date >= periodo.DataInicial.Date)
                   && (!periodo.ConsiderarDataFinal || data.Date <= periodo.DataFinal.Date);
        }

        /// <summary>Whether the periods share a day; a bound not considered is open.</summary>
        public static bool Sobrepoe(PeriodoDTO um, PeriodoDTO outro)
        {
            return um != null && outro != null
                   && (!um.ConsiderarDataInicial || !outro.ConsiderarDataFinal || um.DataInicial.Date <= outro.DataFinal.Date)
                   && (!outro.ConsiderarDataInicial || !um.ConsiderarDataFinal || outro.DataInicial.Date <= um.DataFinal.Date);
        }

        /// <summary>A new row version: 8 bytes of a counter, most significant first.</summary>
        public byte[] NovoTimeStamp()
        {
            var bytes = BitConverter.GetBytes(++ultimoTimeStamp);
            if (BitConverter.IsLittleEndian) Array.Reverse(bytes);
            return bytes;
        }
    }
}
