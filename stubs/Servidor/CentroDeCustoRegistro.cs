// Stand-in for the ERP application server: a stored cost centre, with the crop field it belongs to.
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;

namespace Stubs
{
    public class CentroDeCustoRegistro : CentroDeCusto
    {
        public int? IdLavoura { get; set; }

        public CentroDeCusto ComoEntidade()
        {
            var centroDeCusto = new CentroDeCusto();
            Copia(this, centroDeCusto);
            return centroDeCusto.Clona();
        }

        /// <summary>The DTO, with the farm of its crop field's plot (0 when it is not a crop field's).</summary>
        public CentroDeCustoDTO ComoDTO()
        {
            var lavoura = Servidor.Dados.Lavouras.FirstOrDefault(l => l.Id == IdLavoura);
            var talhao = Servidor.Dados.Talhoes.FirstOrDefault(t => t.Id == lavoura?.IdTalhao);
            return new CentroDeCustoDTO { Id = Id, Nome = Nome, IdLavoura = IdLavoura, IdFazenda = talhao?.IdFazenda ?? 0,
                                       NomeDaUnidade = Servidor.Dados.UnidadesDeNegocio.FirstOrDefault(u => u.Id == IdUnidade)?.Nome };
        }
    }
}
