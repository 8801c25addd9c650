/*
 * A customer or supplier reduced to its id and name.
 */
namespace DataTransfer.DTO
{
    public class ClienteFornecedorDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }
}
