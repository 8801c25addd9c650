// Stand-in for the ERP application server: the routes of ContabilidadeGerencialAPI (ContabilidadeGerencialAPI/{Controlador}/{Acao}).
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Stubs
{
    internal static class ContabilidadeGerencialAPI
    {
        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Get("ContabilidadeGerencialAPI/CentrosDeCustos/CentroDeCustos", CentroDeCustos);
            Servidor.Get("ContabilidadeGerencialAPI/CentrosDeCustos/CentrosDeCustosDeNome", CentrosDeCustosDeNome);
            Servidor.Post("ContabilidadeGerencialAPI/CentrosDeCustos/Exclui", ExcluiCentroDeCustos);
            Servidor.Post("ContabilidadeGerencialAPI/Lancamentos/Lista", ListaLancamentos);
        }

        private static object CentroDeCustos(Pedido pedido)
        {
            int id;
            if (!int.TryParse(pedido.Segmento(0), out id)) throw new Exception("Centro de custo não informado!");
            return Dados.ConsultaCentroDeCusto(id).ComoDTO();
        }

        private static object CentrosDeCustosDeNome(Pedido pedido)
        {
            var nome = pedido.Segmento(0)?.Trim();
            return Dados.CentrosDeCustos.Where(c => string.Equals(c.Nome?.Trim(), nome, StringComparison.OrdinalIgnoreCase)).Select(c => c.ComoDTO()).ToList();
        }

        private static object ExcluiCentroDeCustos(Pedido pedido)
        {
            var centroDeCusto = Dados.ConsultaCentroDeCusto(pedido.Le<int>());
            if (centroDeCusto.Origem == "Local de pecuária")
                throw new Exception("Operação não permitida para locais de pecuária!");
            if (centroDeCusto.IdLavoura.HasValue)
                throw new Exception("Operação não permitida para lavouras!");

            Dados.CentrosDeCustos.Remove(centroDeCusto);
            return null;
        }

        private static object ListaLancamentos(Pedido pedido)
        {
            var filtro = pedido.Le<FiltroDeLancamentosContabeisDTO>() ?? new FiltroDeLancamentosContabeisDTO();
            var idsEmpresas = filtro.IdsEmpresas ?? new List<int>();
            var lancamentos = Dados.Lancamentos
                .Where(l => idsEmpresas.Contains(l.IdEmpresa)
                            && (!filtro.IsConsiderarDataInicial || l.DataReferencia.Value.Date >= filtro.DataInicial.Date)
                            && (!filtro.IsConsiderarDataFinal || l.DataReferencia.Value.Date <= filtro.DataFinal.Date))
                .OrderBy(l => l.DataReferencia).ThenBy(l => l.Id)
                .ToList();

            return new LancamentosContabeisDTO
            {
                Lancamentos = lancamentos.Select(l => new LancamentosContabeisDTO.Lancamento
                {
                    Id = l.Id,
                    DataReferencia = l.DataReferencia,
                    Historico = l.Historico,
                    IdEmpresa = l.IdEmpresa,
                    IdOrigem = l.IdOrigem,
                    NumeroDocumento = l.NumeroDocumento,
                    Origem = l.Origem,
                    Valor = l.Valor
                }).ToList(),
                Empresas = Dados.Empresas.Where(e => lancamentos.Any(l => l.IdEmpresa == e.Id)).Select(e => new EmpresaDTO { Id = e.Id, Nome = e.Nome }).ToList()
            };
        }
    }
}
