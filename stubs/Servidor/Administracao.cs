// Stand-in for the ERP application server: the service methods of Administracao (POST Administracao/{Metodo}).
using System;
using System.Linq;
using DataTransfer.DTO;

namespace Stubs
{
    internal static class Administracao
    {
        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Post("Administracao/SalvaParametroDeSistema", SalvaParametroDeSistema);
            Servidor.Post("Administracao/ListaUsuarios", ListaUsuarios);
        }

        /// <summary>Sets the value of the parameter of that id; id 0: of that name, added when there is none. Logged.</summary>
        private static object SalvaParametroDeSistema(Pedido pedido)
        {
            var parametro = pedido.Argumento<ParametroDeSistemaDTO>(0);
            if (parametro == null) throw new Exception("Parâmetro de sistema não informado!");

            var nome = parametro.Nome?.Trim();
            if (parametro.Id != 0)
            {
                var antigo = Dados.ParametrosDeSistema.FirstOrDefault(p => p.Id == parametro.Id);
                if (antigo == null) throw new Exception("Parâmetro de sistema não encontrado!");
                nome = antigo.Nome;
            }
            if (string.IsNullOrEmpty(nome)) throw new Exception("Nome do parâmetro não informado!");

            var salvo = Dados.SalvaParametro(nome, parametro.Valor, pedido.Usuario?.Nome);
            return new IdentificadorDTO { Id = salvo.Id, TimeStamp = salvo.TimeStamp };
        }

        private static object ListaUsuarios(Pedido pedido)
        {
            return Dados.Usuarios.Select(u => u.ComoDTO()).ToList();
        }
    }
}
