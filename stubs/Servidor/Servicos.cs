// Stand-in for the ERP application server: the service methods of Servicos (POST Servicos/{Metodo}).
using System;
using System.Linq;
using DataTransfer.DTO;

namespace Stubs
{
    internal static class Servicos
    {
        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Post("Servicos/ListaRegimesDeTributacaoMunicipal", ListaRegimesDeTributacaoMunicipal);
            Servidor.Post("Servicos/ListaContratosAtivos", ListaContratosAtivos);
            Servidor.Post("Servicos/ListaFaturamentoPorContrato", ListaFaturamentoPorContrato);
        }

        /// <summary>The active service contracts, by id, with their clients' and units' names.</summary>
        private static object ListaContratosAtivos(Pedido pedido)
        {
            return Dados.ContratosDeServicos.Where(c => c.Ativo).OrderBy(c => c.Id).Select(c => c.ComoProxy()).ToList();
        }

        /// <summary>What each contract billed from the first argument's date to the second's, by contract; only the contracts that billed.</summary>
        private static object ListaFaturamentoPorContrato(Pedido pedido)
        {
            var dataInicial = pedido.Argumento<DateTime>(0).Date;
            var dataFinal = pedido.Argumento<DateTime>(1).Date;
            return Dados.FaturamentosDeContratos.Where(f => f.Data.Date >= dataInicial && f.Data.Date <= dataFinal)
                        .GroupBy(f => f.IdContrato).OrderBy(g => g.Key)
                        .Select(g => new FaturamentoPorContratoDTO { IdContrato = g.Key, Valor = g.Sum(f => f.Valor) })
                        .ToList();
        }

        private static object ListaRegimesDeTributacaoMunicipal(Pedido pedido)
        {
            return Dados.RegimesDeTributacaoMunicipal.OrderBy(r => r.Id).ToList();
        }
    }
}
