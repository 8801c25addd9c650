// Stand-in for the ERP application server: the competence adjustments of the cash-basis monthly P&L (ContabilidadeGerencialAPI/AjustesDeCompetencia).
using System;
using System.Globalization;
using System.Linq;
using DataTransfer.DTO;
using Newtonsoft.Json;

namespace Stubs
{
    internal static class AjustesDeCompetencia
    {
        private const string Origem = "AJUSTES DE COMPETÊNCIA";

        private static Dados Dados { get { return Servidor.Dados; } }

        public static void Registra()
        {
            Servidor.Get("ContabilidadeGerencialAPI/AjustesDeCompetencia", Lista);
            Servidor.Post("ContabilidadeGerencialAPI/AjustesDeCompetencia/Salva", Salva);
            Servidor.Post("ContabilidadeGerencialAPI/AjustesDeCompetencia/Exclui", Exclui);
        }

        private static object Lista(Pedido pedido)
        {
            return Dados.AjustesDeCompetencia.OrderBy(a => a.Id).ToList();
        }

        /// <summary>
        /// Id 0 adds the adjustment (the next id), any other replaces that one. The company, account and unit must exist, the value be
        /// positive and both dates be given. Logged.
        /// </summary>
        private static object Salva(Pedido pedido)
        {
            // a date sent as null is a date not given, refused below with the others
            var ajuste = JsonConvert.DeserializeObject<AjusteDeCompetenciaDTO>(pedido.Corpo, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            if (ajuste == null) throw new Exception("Ajuste de competência não informado!");
            if (ajuste.IdEmpresa == 0) throw new Exception("Empresa não informada!");
            if (!Dados.Empresas.Any(e => e.Id == ajuste.IdEmpresa)) throw new Exception("Empresa não encontrada!");
            if (ajuste.IdContaContabil == 0) throw new Exception("Conta contábil não informada!");
            var conta = Dados.ContasContabeis.FirstOrDefault(c => c.Id == ajuste.IdContaContabil);
            if (conta == null) throw new Exception("Conta contábil não encontrada!");
            if (ajuste.IdUnidadeDeNegocio == 0) throw new Exception("Unidade de negócio não informada!");
            if (!Dados.UnidadesDeNegocio.Any(u => u.Id == ajuste.IdUnidadeDeNegocio)) throw new Exception("Unidade de negócio não encontrada!");
            if (ajuste.Valor <= 0) throw new Exception("O valor deve ser maior que zero!");
            if (ajuste.DataDeReferenciaOriginal == default(DateTime)) throw new Exception("Data de referência original não informada!");
            if (ajuste.DataDeReferenciaAjustada == default(DateTime)) throw new Exception("Data de referência ajustada não informada!");

            var antigo = ajuste.Id == 0 ? null : Dados.AjustesDeCompetencia.FirstOrDefault(a => a.Id == ajuste.Id);
            if (ajuste.Id != 0 && antigo == null) throw new Exception("Ajuste de competência não encontrado!");

            ajuste.DataDeReferenciaOriginal = ajuste.DataDeReferenciaOriginal.Date;
            ajuste.DataDeReferenciaAjustada = ajuste.DataDeReferenciaAjustada.Date;
            Dados.Completa(ajuste);
            ajuste.TimeStamp = Dados.NovoTimeStamp();
            if (antigo == null)
            {
                ajuste.Id = Dados.AjustesDeCompetencia.Select(a => a.Id).DefaultIfEmpty().Max() + 1;
                Dados.AjustesDeCompetencia.Add(ajuste);
            }
            else
            {
                Dados.AjustesDeCompetencia[Dados.AjustesDeCompetencia.IndexOf(antigo)] = ajuste;
            }
            Dados.RegistraTransacao(pedido.Usuario?.Nome, antigo == null ? "Inclusão" : "Alteração", Origem, ajuste.Id, Descricao(ajuste, conta));

            return new IdentificadorDTO { Id = ajuste.Id, TimeStamp = ajuste.TimeStamp };
        }

        /// <summary>Removes the adjustment (the body is its id). Logged.</summary>
        private static object Exclui(Pedido pedido)
        {
            var id = pedido.Le<int>();
            var ajuste = Dados.AjustesDeCompetencia.FirstOrDefault(a => a.Id == id);
            if (ajuste == null) throw new Exception("Ajuste de competência não encontrado!");

            Dados.AjustesDeCompetencia.Remove(ajuste);
            Dados.RegistraTransacao(pedido.Usuario?.Nome, "Exclusão", Origem, ajuste.Id,
                                    Descricao(ajuste, Dados.ContasContabeis.FirstOrDefault(c => c.Id == ajuste.IdContaContabil)));
            return null;
        }

        /// <summary>"3.1.1.01.002 - Venda de milho: 60.000,00 de 10/03/2026 para 10/02/2026".</summary>
        private static string Descricao(AjusteDeCompetenciaDTO ajuste, ContaContabilDTO conta)
        {
            return (conta?.Descricao ?? ajuste.NomeDaContaContabil) + ": " + ajuste.Valor.ToString("N2", new CultureInfo("pt-BR"))
                   + " de " + Dados.Data(ajuste.DataDeReferenciaOriginal) + " para " + Dados.Data(ajuste.DataDeReferenciaAjustada);
        }
    }
}
