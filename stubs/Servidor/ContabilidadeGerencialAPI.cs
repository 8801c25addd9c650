// Stand-in for the ERP application server: the routes of ContabilidadeGerencialAPI (ContabilidadeGerencialAPI/{Controlador}/{Acao}).
using System;
using System.Linq;

namespace Stubs
{
    internal static class ContabilidadeGerencialAPI
    {
        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Get("ContabilidadeGerencialAPI/CentrosDeCustos/CentroDeCustos", CentroDeCustos);
            Servidor.Get("ContabilidadeGerencialAPI/CentrosDeCustos/CentrosDeCustosDeNome", CentrosDeCustosDeNome);
            Servidor.Post("ContabilidadeGerencialAPI/CentrosDeCustos/Exclui", ExcluiCentroDeCustos);
        }

        private static object CentroDeCustos(Pedido pedido)
        {
            int id;
            if (!int.TryParse(pedido.Segmento(0), out id)) throw new Exception("Centro de custo não informado!");
            return Dados.ConsultaCentroDeCusto(id).ComoDTO();
        }

        private static object CentrosDeCustosDeNome(Pedido pedido)
        {
            var nome = pedido.Segmento(0)?.Trim();
            return Dados.CentrosDeCustos.Where(c => string.Equals(c.Nome?.Trim(), nome, StringComparison.OrdinalIgnoreCase)).Select(c => c.ComoDTO()).ToList();
        }

        private static object ExcluiCentroDeCustos(Pedido pedido)
        {
            var centroDeCusto = Dados.ConsultaCentroDeCusto(pedido.Le<int>());
            if (centroDeCusto.Origem == "Local de pecuária")
                throw new Exception("Operação não permitida para locais de pecuária!");
            if (centroDeCusto.IdLavoura.HasValue)
                throw new Exception("Operação não permitida para lavouras!");

            Dados.CentrosDeCustos.Remove(centroDeCusto);
            return null;
        }
    }
}
