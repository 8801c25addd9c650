// Stand-in for the ERP application server: a stored service contract, with whether it is still active.
using DataTransfer.Proxy;

namespace Stubs
{
    public class ContratoDeServicosRegistro : ContratoDeServicosProxy
    {
        public bool Ativo { get; set; }

        /// <summary>A copy as the lists send it, with the client's and the unit's names, not chosen.</summary>
        public ContratoDeServicosProxy ComoProxy()
        {
            return new ContratoDeServicosProxy
            {
                Id = Id,
                NumeroContrato = NumeroContrato,
                IdCliente = IdCliente,
                NomeDoCliente = NomeDoCliente,
                IdUnidadeDeNegocio = IdUnidadeDeNegocio,
                NomeDaUnidadeDeNegocio = NomeDaUnidadeDeNegocio
            };
        }
    }
}
