// Stand-in for the ERP application server: the service methods of Ferramentas (POST Ferramentas/{Metodo}).
using System;
using System.Linq;
using DataTransfer.DTO;

namespace Stubs
{
    internal static class Ferramentas
    {
        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Post("Ferramentas/ConsultaModeloDeDocumentoPorNome", ConsultaModeloDeDocumentoPorNome);
            Servidor.Post("Ferramentas/SalvaModeloDeDocumento", SalvaModeloDeDocumento);
        }

        /// <summary>A copy of the stored template of that name; when there is none, a new unsaved one with the default text.</summary>
        private static object ConsultaModeloDeDocumentoPorNome(Pedido pedido)
        {
            var nome = pedido.Argumento<string>(0);
            var padrao = pedido.Argumento<string>(1);

            var modelo = Dados.ModeloDeNome(nome);
            if (modelo == null) return new ModeloDeDocumentoDTO { Id = 0, Nome = nome, Texto = padrao };
            return new ModeloDeDocumentoDTO { Id = modelo.Id, Nome = modelo.Nome, Texto = modelo.Texto, TimeStamp = modelo.TimeStamp };
        }

        /// <summary>Id 0 adds the template, or replaces the one of the same name; any other id replaces that one.</summary>
        private static object SalvaModeloDeDocumento(Pedido pedido)
        {
            var modelo = pedido.Argumento<ModeloDeDocumentoDTO>(0);
            if (modelo == null) throw new Exception("Modelo de documento não informado!");

            var nome = modelo.Nome?.Trim();
            if (string.IsNullOrEmpty(nome)) throw new Exception("Nome do modelo não informado!");
            if (string.IsNullOrWhiteSpace(modelo.Texto)) throw new Exception("Texto do modelo não informado!");

            var antigo = modelo.Id == 0 ? Dados.ModeloDeNome(nome) : Dados.ModelosDeDocumentos.FirstOrDefault(m => m.Id == modelo.Id);
            if (modelo.Id != 0 && antigo == null) throw new Exception("Modelo de documento não encontrado!");
            var outroDeMesmoNome = Dados.ModeloDeNome(nome);
            if (antigo != null && outroDeMesmoNome != null && outroDeMesmoNome != antigo) throw new Exception("Nome do modelo já utilizado!");

            var novo = new ModeloDeDocumentoDTO
            {
                Id = antigo?.Id ?? Dados.ModelosDeDocumentos.Select(m => m.Id).DefaultIfEmpty().Max() + 1,
                Nome = nome,
                Texto = modelo.Texto,
                TimeStamp = Dados.NovoTimeStamp()
            };
            if (antigo == null) Dados.ModelosDeDocumentos.Add(novo);
            else Dados.ModelosDeDocumentos[Dados.ModelosDeDocumentos.IndexOf(antigo)] = novo;

            return new IdentificadorDTO { Id = novo.Id, TimeStamp = novo.TimeStamp };
        }
    }
}
