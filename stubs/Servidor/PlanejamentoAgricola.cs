// Stand-in for the ERP application server: the service methods of PlanejamentoAgricola (POST PlanejamentoAgricola/{Metodo}).
using System.Linq;

namespace Stubs
{
    internal static class PlanejamentoAgricola
    {
        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Post("PlanejamentoAgricola/ListaFazendasAtivas", ListaFazendasAtivas);
            Servidor.Post("PlanejamentoAgricola/ListaCulturasDoAnoAgricola", ListaCulturasDoAnoAgricola);
        }

        /// <summary>The active farms, by name.</summary>
        private static object ListaFazendasAtivas(Pedido pedido)
        {
            return Dados.Fazendas.Where(f => f.Ativa).OrderBy(f => f.Nome).Select(f => f.ComoProxy()).ToList();
        }

        /// <summary>The crops with crop fields in the crop year (the argument), by name.</summary>
        private static object ListaCulturasDoAnoAgricola(Pedido pedido)
        {
            var idAno = pedido.Argumento<int>(0);
            return Dados.Culturas.Where(c => Dados.Lavouras.Any(l => l.IdCultura == c.Id && l.IdAnoAgricola == idAno))
                                 .OrderBy(c => c.Nome).Select(c => c.ComoDTO()).ToList();
        }
    }
}
