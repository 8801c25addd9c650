// Stand-in for the ERP application server: the service methods of ContabilidadeGerencial (POST ContabilidadeGerencial/{Metodo}).
using System;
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
    }
}
