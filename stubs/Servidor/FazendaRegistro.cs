// Stand-in for the ERP application server: a stored farm, with its business unit and whether it is active.
using DataTransfer.Proxy;
using Domain.entity;

namespace Stubs
{
    public class FazendaRegistro : Fazenda
    {
        public int? IdUnidadeDeNegocio { get; set; }
        public bool Ativa { get; set; }

        public Fazenda ComoEntidade()
        {
            return new Fazenda { Id = Id, Nome = Nome };
        }

        public FazendaProxy ComoProxy()
        {
            return new FazendaProxy { Id = Id, Nome = Nome };
        }
    }
}
