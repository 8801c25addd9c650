// Stand-in for the ERP application server: a stored cost centre, with the crop field it belongs to.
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

        public CentroDeCustoDTO ComoDTO()
        {
            return new CentroDeCustoDTO { Id = Id, Nome = Nome, IdLavoura = IdLavoura };
        }
    }
}
