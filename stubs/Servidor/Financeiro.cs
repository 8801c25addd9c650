// Stand-in for the ERP application server: the service methods of Financeiro (POST Financeiro/{Metodo}).
using System;
using System.Linq;

namespace Stubs
{
    internal static class Financeiro
    {
        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Post("Financeiro/ListaContasCorrentesPermitidas", ListaContasCorrentesPermitidas);
        }

        /// <summary>[idUsuario]: the bank accounts of the companies the user may work with, by name.</summary>
        private static object ListaContasCorrentesPermitidas(Pedido pedido)
        {
            var idUsuario = pedido.Argumento<int>(0);
            if (!Dados.Usuarios.Any(u => u.Id == idUsuario)) throw new Exception("Usuário não encontrado!");
            return Dados.ContasCorrentes.Where(c => Dados.IdsUsuariosComAcesso(c.IdEmpresa).Contains(idUsuario)).OrderBy(c => c.Nome).ToList();
        }
    }
}
