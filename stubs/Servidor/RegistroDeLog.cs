// Stand-in for the ERP application server: an item of the accounting log, with the user who made it.
using DataTransfer.DTO;

namespace Stubs
{
    public class RegistroDeLog : LogContabilDTO.Item
    {
        public string Usuario { get; set; }
    }
}
