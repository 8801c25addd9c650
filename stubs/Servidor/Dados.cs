// Stand-in for the ERP application server: its data, in memory, read from dados.json beside the assembly.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using Domain.entity;
using Newtonsoft.Json;

namespace Stubs
{
    public class Dados
    {
        public List<EmpresaDTO> Empresas { get; set; } = new List<EmpresaDTO>();
        public List<UnidadeDeNegocioDTO> UnidadesDeNegocio { get; set; } = new List<UnidadeDeNegocioDTO>();
        public List<UnidadeDeMedidaDTO> UnidadesDeMedida { get; set; } = new List<UnidadeDeMedidaDTO>();
        public List<GrupoDeEstoqueDTO> GruposDeEstoque { get; set; } = new List<GrupoDeEstoqueDTO>();
        public List<ItemDeEstoqueDTO> ItensDeEstoque { get; set; } = new List<ItemDeEstoqueDTO>();
        public List<CentroDeCustoRegistro> CentrosDeCustos { get; set; } = new List<CentroDeCustoRegistro>();
        public List<Usuario> Usuarios { get; set; } = new List<Usuario>();
        public List<ParametroDeSistema> ParametrosDeSistema { get; set; } = new List<ParametroDeSistema>();

        private long ultimoTimeStamp;

        public static Dados Carrega()
        {
            var arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados.json");
            var dados = JsonConvert.DeserializeObject<Dados>(File.ReadAllText(arquivo, Encoding.UTF8));
            foreach (var centroDeCusto in dados.CentrosDeCustos)
            {
                dados.Completa(centroDeCusto);
                centroDeCusto.TimeStamp = dados.NovoTimeStamp();
            }
            return dados;
        }

        public CentroDeCustoRegistro ConsultaCentroDeCusto(int id)
        {
            var centroDeCusto = CentrosDeCustos.FirstOrDefault(c => c.Id == id);
            if (centroDeCusto == null) throw new Exception("Centro de custo não encontrado!");
            return centroDeCusto;
        }

        /// <summary>Fills the names a cost centre shows from the records its ids point to.</summary>
        public void Completa(CentroDeCusto centroDeCusto)
        {
            centroDeCusto.NomeDaEmpresa = Empresas.FirstOrDefault(e => e.Id == centroDeCusto.IdEmpresa)?.Nome;

            var unidade = UnidadesDeNegocio.FirstOrDefault(u => u.Id == centroDeCusto.IdUnidade);
            centroDeCusto.Unidade = unidade == null ? null : new UnidadeDeNegocioDTO { Id = unidade.Id, IdUnidadeMae = unidade.IdUnidadeMae, Nome = unidade.Nome, Ativa = unidade.Ativa };

            var item = ItensDeEstoque.FirstOrDefault(i => i.Id == centroDeCusto.IdItemDeEstoque);
            centroDeCusto.NomeDoItemDeEstoque = item?.Nome;
            centroDeCusto.IdUnidadeDeMedidaDoProduto = item?.Unidade?.Id;
            centroDeCusto.AbreviaturaDaUnidadeDeMedidaDoProduto = item?.Unidade?.Abreviatura;

            centroDeCusto.NomeDaUnidadeDeMedida = UnidadesDeMedida.FirstOrDefault(u => u.Id == centroDeCusto.IdUnidadeDeMedida)?.Abreviatura;
        }

        /// <summary>A new row version: 8 bytes of a counter, most significant first.</summary>
        public byte[] NovoTimeStamp()
        {
            var bytes = BitConverter.GetBytes(++ultimoTimeStamp);
            if (BitConverter.IsLittleEndian) Array.Reverse(bytes);
            return bytes;
        }
    }
}
