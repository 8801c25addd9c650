// Stand-in for the ERP application server: a user, with the ids of what it may do and its saved preferences.
using System.Collections.Generic;
using DataTransfer.DTO;

namespace Stubs
{
    public class Usuario
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public bool Ativo { get; set; }
        public List<int> Permissoes { get; set; } = new List<int>();
        public Dictionary<string, string> Preferencias { get; set; } = new Dictionary<string, string>();

        public UsuarioDTO ComoDTO()
        {
            return new UsuarioDTO { Id = Id, Nome = Nome, Ativo = Ativo };
        }
    }
}
