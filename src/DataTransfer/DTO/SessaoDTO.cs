using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>What the server hands back when a user signs in (Sessoes/Abre).</summary>
    public class SessaoDTO
    {
        public string SessionId { get; set; }
        public UsuarioDTO Usuario { get; set; }
        public List<int> Permissoes { get; set; } = new List<int>();
        public Dictionary<string, string> Preferencias { get; set; } = new Dictionary<string, string>();
    }
}
