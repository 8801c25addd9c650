// Stand-in for the ERP application server: the routes of AdministracaoAPI (AdministracaoAPI/{Controlador}/{Acao}).
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Stubs
{
    internal static class AdministracaoAPI
    {
        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Post("AdministracaoAPI/ParametrosDeSistema/SalvaDataDeFechamentoContabil", SalvaDataDeFechamentoContabil);
            Servidor.Post("AdministracaoAPI/TransacoesRealizadas/ListaPorOrigens", ListaTransacoesPorOrigens);
        }

        /// <summary>Sets DATA_FECHAMENTO_CONTABIL (written dd/MM/yyyy) to the posted date, not after today. Logged.</summary>
        private static object SalvaDataDeFechamentoContabil(Pedido pedido)
        {
            var data = pedido.Le<DateTime>().Date;
            if (data > DateTime.Today) throw new Exception("Data inválida!");

            var parametro = Dados.SalvaParametro("DATA_FECHAMENTO_CONTABIL", Dados.Data(data), pedido.Usuario?.Nome);
            return new IdentificadorDTO { Id = parametro.Id, TimeStamp = parametro.TimeStamp };
        }

        /// <summary>The log records of the origins and ids asked, newest first.</summary>
        private static object ListaTransacoesPorOrigens(Pedido pedido)
        {
            var filtros = pedido.Le<List<FiltroDeOrigemDeTransacaoRealizadaDTO>>() ?? new List<FiltroDeOrigemDeTransacaoRealizadaDTO>();
            return new TransacoesRealizadasDTO
            {
                Transacoes = Dados.TransacoesRealizadas
                    .Where(t => filtros.Any(f => f.Origem == t.Origem && f.Ids != null && f.Ids.Contains(t.IdOrigem)))
                    .OrderByDescending(t => t.DataHora)
                    .ToList()
            };
        }
    }
}
