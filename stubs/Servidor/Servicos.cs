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
        }

        private static object ListaRegimesDeTributacaoMunicipal(Pedido pedido)
        {
            return Dados.RegimesDeTributacaoMunicipal.OrderBy(r => r.Id).ToList();
        }
    }
}
