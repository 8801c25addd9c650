/*
 * A user's id and name, with a flag telling whether it is active.
 */
namespace DataTransfer.DTO
{
    public class UsuarioDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public bool Ativo { get; set; }
    }
}
