// Stand-in for the ERP application server: a stored crop, with the stock account its activated costs go to.
using DataTransfer.DTO;

namespace Stubs
{
    public class CulturaRegistro : CulturaDTO
    {
        /// <summary>The analytic account the activations of the crop's costs debit.</summary>
        public int? IdContaDeEstoque { get; set; }

        public CulturaDTO ComoDTO()
        {
            return new CulturaDTO { Id = Id, Nome = Nome, UnidadeDeProduto = UnidadeDeProduto };
        }
    }
}
