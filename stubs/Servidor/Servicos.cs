// Stand-in for the ERP application server: the service methods of Servicos (POST Servicos/{Metodo}).
using System.Linq;

namespace Stubs
{
    internal static class Servicos
    {
        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Post("Servicos/ListaRegimesDeTributacaoMunicipal", ListaRegimesDeTributacaoMunicipal);
            Servidor.Post("Servicos/ListaContratosAtivos", ListaContratosAtivos);
        }

        /// <summary>The active service contracts, by id, with their clients' and units' names.</summary>
        private static object ListaContratosAtivos(Pedido pedido)
        {
            return Dados.ContratosDeServicos.Where(c => c.Ativo).OrderBy(c => c.Id).Select(c => c.ComoProxy()).ToList();
        }

        private static object ListaRegimesDeTributacaoMunicipal(Pedido pedido)
        {
            return Dados.RegimesDeTributacaoMunicipal.OrderBy(r => r.Id).ToList();
        }
    }
}
