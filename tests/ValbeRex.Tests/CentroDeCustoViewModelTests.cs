/*
 * Calls CentroDeCustoViewModel.Salva directly against a recording view, with no screen shown. The
 * tests then check the validation messages, whether the view was closed and what reached the
 * Servidor stub's data.
 */
using System;
using System.Collections.Generic;
using Domain.entity;
using GRBase.generico;
using Stubs;
using ValbeRex.ViewModels;
using Xunit;

namespace ValbeRex.Tests
{
    [Collection("Servidor")]
    public class CentroDeCustoViewModelTests
    {
        /// <summary>A real dialog that keeps the messages and the closing instead of showing them.</summary>
        private class Visao : GenericFormModal, IView
        {
            /// <summary>
            /// Text of each exception shown, in the order shown.
            /// </summary>
            public readonly List<string> Mensagens = new List<string>();
            /// <summary>
            /// Stays null while Fecha is never called; otherwise it holds the isOk it received.
            /// </summary>
            public bool? Fechada;
            /// <summary>
            /// Because Visao lists IView again, calls made through IView bind to these hiding
            /// members wherever their signatures match IView's.
            /// </summary>
            public new void showMessage(Exception exception) { Mensagens.Add(exception.Message); }
            public new void Fecha(bool isOk) { Fechada = isOk; }
        }

        public CentroDeCustoViewModelTests()
        {
            // Each test starts from reloaded stub data.
            Servidor.RecarregaDados();
        }

        private static Visao salva(CentroDeCusto centroDeCusto)
        {
            var visao = new Visao();
            // Salva runs at once, and the returned view holds whatever it reported.
            new CentroDeCustoViewModel(visao, centroDeCusto, false).Salva();
            return visao;
        }

        [Fact]
        public void RecusaNomeRepetidoOuVazioEProdutivoIncompleto()
        {
            // The count is taken first, so the end can show that no rejected save added a record.
            var centros = Servidor.Dados.CentrosDeCustos.Count;
            var repetido = salva(new CentroDeCusto { Nome = "administração", Tipo = "Não Produtivo", Ativo = true });
            // The lowercase name is expected to clash with a stored one, and the view must stay
            // open.
            Assert.Equal("Nome já utilizado!", repetido.Mensagens[0].Trim());
            Assert.Null(repetido.Fechada);

            // A one-space name must count as missing. A Produtivo centre without its other fields
            // must get all seven errors in one message, split on line breaks below.
            var produtivo = salva(new CentroDeCusto { Nome = " ", Tipo = "Produtivo", Ativo = true });
            Assert.Equal(new[] { "Nome não informado!", "Unidade de negócio não informada!", "Produto não informado!", "Período não informado!",
                "Capacidade não informada!", "Produção não informada!", "Unidade de medida não informada!" },
                produtivo.Mensagens[0].Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            Assert.Equal(centros, Servidor.Dados.CentrosDeCustos.Count);
        }

        [Fact]
        public void SalvaProdutivoComBarraNoNomeTrocadaPorHifen()
        {
            var centroDeCusto = new CentroDeCusto { Tipo = "Produtivo", Ativo = true };
            var visao = new Visao();
            var viewModel = new CentroDeCustoViewModel(visao, centroDeCusto, false)
            {
                Nome = "Milho/Safrinha", IdUnidade = 4, IdItemDeEstoque = 2, Periodo = "2026", Capacidade = 100m, QuantidadeProduzida = 80m, IdUnidadeDeMedida = 5
            };
            viewModel.Salva();

            Assert.True(visao.Fechada);
            // The slash in "Milho/Safrinha" must be stored as a hyphen.
            Assert.Equal("Milho-Safrinha", Servidor.Dados.ConsultaCentroDeCusto(centroDeCusto.Id).Nome);
            // Saving must copy the name of the view model's business unit into the entity's
            // NomeDaUnidade.
            Assert.Equal(viewModel.UnidadeDeNegocio.Nome, centroDeCusto.NomeDaUnidade);
        }
    }
}
