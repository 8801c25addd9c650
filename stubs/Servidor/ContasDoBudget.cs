// Stand-in for the ERP application server: the budget accounts (ContabilidadeGerencial2: ConsultaHierarquiaDeContasDoBudget, ConsultaContaDoBudget,
// SalvaContaDoBudget, ExcluiContaDoBudget).
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;

namespace Stubs
{
    /// <summary>
    /// The budget accounts make a tree of 4 grades: a grade 1 account has no parent, any other one's parent is of the grade above; the accounts
    /// of grade 4 are the analytic ones, that take budget values and appropriations. Each inclusion, alteration and deletion is logged under
    /// "CONTAS DO BUDGET".
    /// </summary>
    internal static class ContasDoBudget
    {
        private const string OrigemDoRegistro = "CONTAS DO BUDGET";
        public const int GrauAnalitico = 4;
        private static readonly string[] naturezas = { "CREDORA", "DEVEDORA", "INDICADOR" };

        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Post("ContabilidadeGerencial2/ConsultaHierarquiaDeContasDoBudget", p => Hierarquia());
            Servidor.Post("ContabilidadeGerencial2/ConsultaContaDoBudget", Consulta);
            Servidor.Post("ContabilidadeGerencial2/SalvaContaDoBudget", Salva);
            Servidor.Post("ContabilidadeGerencial2/ExcluiContaDoBudget", Exclui);
        }

        /// <summary>The accounts as a tree from grade 1, sisters by order; an analytic account has no list.</summary>
        public static HierarquiaDeContasDoBudgetDTO Hierarquia()
        {
            Func<int?, List<HierarquiaDeContasDoBudgetDTO.Conta>> ramo = null;
            ramo = idContaMae => Dados.ContasDoBudget.Where(c => c.IdContaMae == idContaMae).OrderBy(c => c.Ordem).ThenBy(c => c.Id)
                                      .Select(c => new HierarquiaDeContasDoBudgetDTO.Conta
                                      {
                                          Id = c.Id,
                                          IdContaMae = c.IdContaMae,
                                          Grau = c.Grau,
                                          Ordem = c.Ordem,
                                          Nome = c.Nome,
                                          Natureza = c.Natureza,
                                          Contas = c.Grau < GrauAnalitico ? ramo(c.Id) : null
                                      }).ToList();
            return new HierarquiaDeContasDoBudgetDTO { Contas = ramo(null) };
        }

        /// <summary>The analytic account of that id; refused when there is none or it is not of grade 4.</summary>
        public static ContaDoBudgetDTO ConsultaContaAnalitica(int? id)
        {
            var conta = Dados.ContasDoBudget.FirstOrDefault(c => c.Id == id);
            if (conta == null) throw new Exception("Conta do budget não encontrada!");
            if (conta.Grau != GrauAnalitico) throw new Exception("A conta " + conta.Nome + " não é analítica!");
            return conta;
        }

        /// <summary>[id]: the account with its parent's name; null when there is none.</summary>
        private static object Consulta(Pedido pedido)
        {
            var conta = Dados.ContasDoBudget.FirstOrDefault(c => c.Id == pedido.Argumento<int>(0));
            if (conta == null) return null;
            return new ContaDoBudgetDTO
            {
                Id = conta.Id,
                TimeStamp = conta.TimeStamp,
                Nome = conta.Nome,
                IdContaMae = conta.IdContaMae,
                NomeDaContaMae = Dados.ContasDoBudget.FirstOrDefault(c => c.Id == conta.IdContaMae)?.Nome,
                Grau = conta.Grau,
                Ordem = conta.Ordem,
                Natureza = conta.Natureza
            };
        }

        /// <summary>
        /// [conta]: Id 0 adds it (the next id); any other id replaces that one, refused when its TimeStamp is not the stored one, and its
        /// grade kept while it is in use. Logged.
        /// </summary>
        private static object Salva(Pedido pedido)
        {
            var conta = pedido.Argumento<ContaDoBudgetDTO>(0);
            if (conta == null) throw new Exception("Conta não informada!");
            if (string.IsNullOrWhiteSpace(conta.Nome)) throw new Exception("Nome da conta não informado!");
            if (conta.Ordem < 1 || conta.Ordem > 100) throw new Exception("Ordem fora da faixa de 1 a 100!");
            if (conta.Grau < 1 || conta.Grau > GrauAnalitico) throw new Exception("Grau fora da faixa de 1 a " + GrauAnalitico + "!");
            if (!naturezas.Contains(conta.Natureza)) throw new Exception("Natureza da conta inválida!");
            if (conta.Grau == 1 && conta.IdContaMae.HasValue) throw new Exception("Uma conta do grau 1 não tem conta mãe!");
            if (conta.Grau > 1)
            {
                if (!conta.IdContaMae.HasValue) throw new Exception("Conta mãe não informada!");
                var mae = Dados.ContasDoBudget.FirstOrDefault(c => c.Id == conta.IdContaMae);
                if (mae == null) throw new Exception("Conta mãe não encontrada!");
                if (mae.Grau != conta.Grau - 1) throw new Exception("A conta mãe deve ser do grau " + (conta.Grau - 1) + "!");
            }

            ContaDoBudgetDTO registro;
            if (conta.Id == 0)
            {
                registro = new ContaDoBudgetDTO { Id = Dados.ContasDoBudget.Select(c => c.Id).DefaultIfEmpty().Max() + 1 };
                Dados.ContasDoBudget.Add(registro);
            }
            else
            {
                registro = ConsultaConta(conta.Id);
                if (!registro.TimeStamp.SequenceEqual(conta.TimeStamp ?? new byte[0])) throw new Exception("A conta foi alterada por outro usuário!");
                if (registro.Grau != conta.Grau) VerificaUso(registro);
            }
            registro.Nome = conta.Nome.Trim();
            registro.IdContaMae = conta.Grau > 1 ? conta.IdContaMae : null;
            registro.Grau = conta.Grau;
            registro.Ordem = conta.Ordem;
            registro.Natureza = conta.Natureza;
            registro.TimeStamp = Dados.NovoTimeStamp();
            Dados.RegistraTransacao(pedido.Usuario?.Nome, conta.Id == 0 ? "Inclusão" : "Alteração", OrigemDoRegistro, registro.Id, registro.Nome);
            return new IdentificadorDTO { Id = registro.Id, TimeStamp = registro.TimeStamp };
        }

        /// <summary>[id]: removes the account, refused while it is in use. Logged.</summary>
        private static object Exclui(Pedido pedido)
        {
            var conta = ConsultaConta(pedido.Argumento<int>(0));
            VerificaUso(conta);
            Dados.ContasDoBudget.Remove(conta);
            Dados.RegistraTransacao(pedido.Usuario?.Nome, "Exclusão", OrigemDoRegistro, conta.Id, conta.Nome);
            return null;
        }

        private static ContaDoBudgetDTO ConsultaConta(int id)
        {
            var conta = Dados.ContasDoBudget.FirstOrDefault(c => c.Id == id);
            if (conta == null) throw new Exception("Conta não encontrada!");
            return conta;
        }

        /// <summary>Refuses an account with accounts under it, values in a budget or appropriations.</summary>
        private static void VerificaUso(ContaDoBudgetDTO conta)
        {
            if (Dados.ContasDoBudget.Any(c => c.IdContaMae == conta.Id)) throw new Exception("A conta possui contas subordinadas!");
            if (Dados.Budgets.Any(b => b.Verbas.Any(v => v.IdConta == conta.Id))) throw new Exception("A conta possui valores no budget!");
            if (Dados.ApropriacoesDoBudget.Any(a => a.Itens.Any(i => i.IdConta == conta.Id))) throw new Exception("A conta possui apropriações!");
        }
    }
}
