// Stand-in for the ERP application server: a stored invoice of a service contract: its date and value.
using System;

namespace Stubs
{
    public class FaturamentoDeContratoRegistro
    {
        public int Id { get; set; }
        public int IdContrato { get; set; }
        public DateTime Data { get; set; }
        public decimal Valor { get; set; }
    }
}
