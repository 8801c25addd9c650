using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>Which users may work with a company: every user, ticked when allowed.</summary>
    public class PermissoesDeAcessoDeUsuariosAEmpresaDTO
    {
        public int IdEmpresa { get; set; }
        public List<Usuario> Usuarios { get; set; } = new List<Usuario>();

        public class Usuario
        {
            public int IdUsuario { get; set; }
            public string Nome { get; set; }
            public bool IsAcessoPermitido { get; set; }
        }
    }
}
