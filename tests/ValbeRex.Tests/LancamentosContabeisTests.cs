/*
 * Tests the accounting entries screen: adding, copying, deleting and viewing lancamentos, its
 * company filter, search and sort, entering opening balances, disabled buttons for a user without
 * permission, and the accounting log. The constructor reloads the data, logs in as admin, stores a
 * filter for companies 1 and 2, opens the screen and keeps it in tela, which Dispose closes after
 * each test. Tela.QuandoEditarLancamento prepares the answers for the next editor opened; the
 * tests call the function it returns after the click and expect null when the editor accepted and
 * the message text when it refused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.cadastro.Views;
using GRBase.contabil.Views;
using Newtonsoft.Json;
using Stubs;
using ValbeRex.ViewModels;
using ValbeRex.Views;
using WebserviceClients.Services;
using Xunit;
using Partida = DataTransfer.DTO.LancamentoContabilDTO.Partida;

namespace ValbeRex.Tests
{
    [Collection("Servidor")]
    public class LancamentosContabeisTests : IDisposable
    {
        /// <summary>
        /// Opened once per test in the constructor and used by the instance helpers, so each test
        /// starts from a freshly opened screen.
        /// </summary>
        private readonly LancamentosContabeisView tela;

        public LancamentosContabeisTests()
        {
            Servidor.RecarregaDados();
            Login.Entra("admin");
            Login.SetPreferencia("FiltroDeLancamentosContabeis", JsonConvert.SerializeObject(new FiltroDeLancamentosContabeisDTO
            {
                DataInicial = new DateTime(2026, 11, 1), IsConsiderarDataInicial = true, IdsEmpresas = new List<int> { 1, 2 }
            }));
            tela = Tela.Abre(new LancamentosContabeisView());
        }

        /// <summary>
        /// xUnit calls Dispose after each test of an IDisposable class; Close runs the form's
        /// closing before it is disposed.
        /// </summary>
        public void Dispose()
        {
            tela.Close();
            tela.Dispose();
        }


        /// <summary>
        /// The total row at the end has a null Id, which is why callers use Take(Count - 1) or
        /// expect null last.
        /// </summary>
        private static List<LancamentosContabeisViewModel.LancamentoVM> linhas(LancamentosContabeisView form)
        {
            return Tela.Campo<DataGridView>(form, "grid").Rows.Cast<DataGridViewRow>().Select(r => (LancamentosContabeisViewModel.LancamentoVM)r.DataBoundItem).ToList();
        }

        /// <summary>
        /// Overload for the log screen, picked by the form type passed in.
        /// </summary>
        private static List<LogContabilViewModel.Detalhe> linhas(LogContabilView form)
        {
            return Tela.Campo<DataGridView>(form, "grid").Rows.Cast<DataGridViewRow>().Select(r => (LogContabilViewModel.Detalhe)r.DataBoundItem).ToList();
        }

        /// <summary>
        /// Selects by lancamento id instead of by index, looking up the row position in the current
        /// grid order.
        /// </summary>
        private void seleciona(int id)
        {
            Tela.Campo<DataGridView>(tela, "grid").SelectRow(linhas(tela).FindIndex(l => l.Id == id));
        }

        private void clica(string botao)
        {
            Tela.Campo<ToolStripItem>(tela, botao).PerformClick();
        }

        /// <summary>
        /// Registers the answer before clicking, so the confirmation or refusal raised by the
        /// button is answered and captured; returns null if no message appeared.
        /// </summary>
        private string mensagemAo(string botao, DialogResult resposta = DialogResult.OK)
        {
            string mensagem = null;
            Tela.QuandoMensagem(resposta, m => mensagem = m);
            clica(botao);
            return mensagem;
        }

        [Fact]
        public void IncluiLancamentoComDuasPartidasQueFicaListadoEGuardado()
        {
            // Debit of 150 on account 54 and credit of 150 on account 5, so the entry balances and
            // is accepted.
            var recusa = Tela.QuandoEditarLancamento("Compra de diesel", null, Tela.Debito(54, 150m), Tela.Credito(5, 150m));
            clica("btIncluir");

            Assert.Null(recusa());
            var incluido = linhas(tela).Single(l => l.Historico == "Compra de diesel");
            var guardado = Servidor.Dados.ConsultaLancamento(incluido.Id.Value);
            // Only the Date part is compared, so the time of day of the stored reference date does
            // not matter.
            Assert.Equal(new object[] { "Manual", 1, 2, 150m, DateTime.Today }, new object[] { guardado.Origem, guardado.IdEmpresa, guardado.Partidas.Count, guardado.Valor, guardado.DataReferencia.Value.Date });
            Assert.Equal(150m, incluido.Valor);
            // The total row must equal the sum of the entry rows, including the new one.
            Assert.Equal(linhas(tela).Take(linhas(tela).Count - 1).Sum(l => l.Valor), linhas(tela).Last().Valor);
            // A newly opened screen lists the entry too, so it was stored and not only added to
            // this grid.
            using (var reaberta = Tela.Abre(new LancamentosContabeisView()))
                Assert.Contains(linhas(reaberta), l => l.Id == incluido.Id);
        }

        [Fact]
        public void RecusaLancamentoDesbalanceadoOuComPartidaSemConta()
        {
            var quantos = Servidor.Dados.Lancamentos.Count;
            // Debits of 100 against credits of 90 do not balance, so the editor refuses.
            var recusa = Tela.QuandoEditarLancamento("Desbalanceado", null, Tela.Debito(54, 100m), Tela.Credito(5, 90m));
            clica("btIncluir");
            Assert.Equal("Débitos e créditos não conferem!", recusa());

            // The credit partida has no IdContaContabil, so it is refused for the missing account
            // even though the values balance.
            recusa = Tela.QuandoEditarLancamento("Sem conta", null, Tela.Debito(54, 100m), new Partida { ValorCredito = 100m });
            clica("btIncluir");
            Assert.Equal("Conta contábil não informada!", recusa());

            // The store count is unchanged after both refusals, so neither entry was stored.
            Assert.Equal(quantos, Servidor.Dados.Lancamentos.Count);
            Assert.DoesNotContain(linhas(tela), l => l.Historico == "Desbalanceado" || l.Historico == "Sem conta");
        }

        [Fact]
        public void ExcluiLancamentoManualAposConfirmacaoMasNaoOGeradoPeloSistema()
        {
            // Lancamento 17 is manual and is deleted after Yes; lancamento 20 was generated by the
            // system and is refused without a confirmation.
            seleciona(17);
            Assert.Equal("Confirma a exclusão?", mensagemAo("btExcluir", DialogResult.Yes));
            Assert.DoesNotContain(linhas(tela), l => l.Id == 17);
            Assert.DoesNotContain(Servidor.Dados.Lancamentos, l => l.Id == 17);

            seleciona(20);
            Assert.Equal("Exclusão não permitida para lançamentos gerados pelo sistema!", mensagemAo("btExcluir"));
            Assert.Contains(Servidor.Dados.Lancamentos, l => l.Id == 20);
        }

        [Fact]
        public void LancamentoIncluidoAposExclusaoNaoReusaOsNumerosDoExcluido()
        {
            // The entry is added, deleted, and then a second one is added, to check the numbers
            // that follow a deletion.
            Tela.QuandoEditarLancamento("Excluído", null, Tela.Debito(54, 10m), Tela.Credito(5, 10m));
            clica("btIncluir");
            var excluido = Servidor.Dados.ConsultaLancamento(linhas(tela).Single(l => l.Historico == "Excluído").Id.Value);
            seleciona(excluido.Id);
            mensagemAo("btExcluir", DialogResult.Yes);
            Tela.QuandoEditarLancamento("Incluído", null, Tela.Debito(54, 20m), Tela.Credito(5, 20m));
            clica("btIncluir");

            var incluido = Servidor.Dados.ConsultaLancamento(linhas(tela).Single(l => l.Historico == "Incluído").Id.Value);
            // Both the new lancamento id and all its partida ids must be above the deleted ones,
            // so ids are not given out again.
            Assert.True(incluido.Id > excluido.Id);
            Assert.True(incluido.Partidas.Min(p => p.Id) > excluido.Partidas.Max(p => p.Id));
        }

        [Fact]
        public void FiltroSemEmpresaERecusadoEComUmaEmpresaRestringeALista()
        {
            string recusa = null;
            Tela.QuandoAbrir<FiltroDeLancamentosContabeisView>(filtro =>
            {
                var viewModel = Tela.Campo<FiltroDeLancamentosContabeisViewModel>(filtro, "viewModel");
                var aplicar = Tela.Campo<Button>(filtro, "btAplicar");
                // Toggling the whole list unmarks both companies, so apply is refused; marking
                // company 0 alone then lets apply succeed.
                viewModel.ComutaMarcacaoDeEmpresas();
                Tela.QuandoMensagem(DialogResult.OK, m => recusa = m);
                aplicar.PerformClick();
                viewModel.ComutaMarcacaoDeEmpresa(0);
                aplicar.PerformClick();
            });
            clica("btFiltrar");

            Assert.Equal("Nenhuma empresa selecionada!", recusa.Trim());
            // With the total row dropped, every entry left belongs to the one marked company,
            // including lancamento 23.
            var lancamentos = linhas(tela).Take(linhas(tela).Count - 1).ToList();
            Assert.Contains(lancamentos, l => l.Id == 23);
            Assert.All(lancamentos, l => Assert.Equal("Agropecuária Boa Vista Ltda", l.NomeDaEmpresa));
        }

        [Fact]
        public void LocalizaEOrdenaMantendoOTotalNaUltimaLinha()
        {
            var viewModel = Tela.Campo<LancamentosContabeisViewModel>(tela, "viewModel");
            // The search "soja" leaves lancamentos 20 and 21 plus the total row, whose value
            // 206800 is the sum of the two.
            viewModel.TextoBusca = "soja";
            Assert.Equal(new int?[] { 20, 21, null }, linhas(tela).Select(l => l.Id));
            Assert.Equal(206800m, linhas(tela).Last().Valor);

            // Sorting on Valor twice is expected to give descending order, so 21 comes before 20,
            // while the total row stays last.
            viewModel.Ordena("Valor");
            viewModel.Ordena("Valor");
            Assert.Equal(new int?[] { 21, 20, null }, linhas(tela).Select(l => l.Id));
        }

        [Fact]
        public void CopiaLancamentoComoNovoLancamentoManual()
        {
            seleciona(20);
            // Only the history is changed in the editor, so the copy keeps lancamento 20's
            // partidas.
            var recusa = Tela.QuandoEditarLancamento("Compra de sementes de soja - NF 4802", null);
            clica("btCopiar");
            Assert.Null(recusa());

            var copia = linhas(tela).Single(l => l.Historico == "Compra de sementes de soja - NF 4802");
            var guardada = Servidor.Dados.ConsultaLancamento(copia.Id.Value);
            Assert.NotEqual(20, guardada.Id);
            // The copy gets a new id and becomes a manual entry, although lancamento 20 was
            // generated by the system.
            Assert.Equal("Manual", guardada.Origem);
            Assert.Equal(Servidor.Dados.ConsultaLancamento(20).Partidas.Select(p => (p.IdContaContabil, p.ValorDebito, p.ValorCredito)),
                guardada.Partidas.Select(p => (p.IdContaContabil, p.ValorDebito, p.ValorCredito)));
        }

        [Fact]
        public void ImplantaSaldoNaDataDeImplantacao()
        {
            Servidor.Dados.ParametrosDeSistema.Single(p => p.Nome == "DATA_FECHAMENTO_CONTABIL").Valor = "30/06/2024"; // opening balances come before the first close
            // No history is given because the screen sets its own fixed history for the opening
            // balance.
            Tela.QuandoEditarLancamento(null, null, Tela.Debito(5, 1000m), Tela.Credito(26, 1000m));
            clica("btImplantarSaldo");

            // The opening balance is the last stored lancamento; its date is expected to be the
            // day after the closing date set above.
            var implantacao = Servidor.Dados.Lancamentos.Last();
            Assert.Equal(new object[] { "ImplantacaoDeSaldo", "IMPLANTAÇÃO DE SALDO", new DateTime(2024, 7, 1) },
                new object[] { implantacao.Origem, implantacao.Historico, implantacao.DataReferencia.Value.Date });
        }

        [Fact]
        public void ConsultaSomenteLeituraEUsuarioSemPermissaoNaoInclui()
        {
            seleciona(23);
            bool? salvarVisivel = null, gridSomenteLeitura = null;
            // The editor is read for its save button and grid, then closed so that btConsultar
            // returns; lancamento 23 opens in view-only mode.
            Tela.QuandoAbrir<LancamentoContabilView>(editor =>
            {
                salvarVisivel = Tela.Campo<Button>(editor, "btSalvar").Visible;
                gridSomenteLeitura = Tela.Campo<DataGridView>(editor, "grid").ReadOnly;
                editor.Close();
            });
            clica("btConsultar");
            Assert.Equal(new bool?[] { false, true }, new[] { salvarVisivel, gridSomenteLeitura });

            // finally logs admin back in even if an assertion fails, because the login is shared
            // with the other tests in the collection.
            try
            {
                Login.Entra("consulta");
                using (var semPermissao = Tela.Abre(new LancamentosContabeisView()))
                    foreach (var botao in new[] { "btIncluir", "btCopiar", "btExcluir", "btImplantarSaldo" })
                        Assert.False(Tela.Campo<ToolStripItem>(semPermissao, botao).Enabled, botao);
            }
            finally
            {
                Login.Entra("admin");
            }
        }

        [Fact]
        public void LogContabilMostraAsPartidasDoLancamentoIncluido()
        {
            Tela.QuandoEditarLancamento("Frete de adubo", null, Tela.Debito(40, 80m), Tela.Credito(7, 80m));
            clica("btIncluir");
            var id = linhas(tela).Single(l => l.Historico == "Frete de adubo").Id;

            using (var log = Tela.Abre(new LogContabilView()))
            {
                // The log has one row per partida; the debit row is expected before the credit
                // row, both as Inclusão.
                var itens = linhas(log).Where(d => d.IdLancamento == id).Select(d => (d.Operacao, d.NomeDaConta, d.NomeDaEmpresa, d.ValorDebito, d.ValorCredito));
                Assert.Equal(new[] { ("Inclusão", "Fertilizantes", "Agropecuária Boa Vista Ltda", (decimal?)80m, (decimal?)null), ("Inclusão", "Banco do Brasil c/c", "Agropecuária Boa Vista Ltda", null, 80m) }, itens);
            }
        }

        [Fact]
        public void LogContabilMudaOPeriodoEFiltraPorEmpresa()
        {
            using (var log = Tela.Abre(new LogContabilView()))
            {
                // The period answer is prepared before AlteraPeriodo opens the dialog; lancamentos
                // 14 to 19 fall in it.
                Tela.QuandoEscolherPeriodo(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
                var viewModel = Tela.Campo<LogContabilViewModel>(log, "viewModel");
                viewModel.AlteraPeriodo();
                var detalhes = linhas(log).Take(linhas(log).Count - 1).ToList();
                Assert.Equal(new int?[] { 14, 15, 16, 17, 18, 19 }, detalhes.Select(d => d.IdLancamento).Distinct());
                Assert.Equal("01/11/2026 a 30/11/2026", Tela.Campo<Label>(log, "lbPeriodo").Text);

                // Unchecks one company in the auto-filter list, which removes lancamentos 16 and
                // 19 from the log.
                Tela.QuandoAbrir<GRBase.selecao.FSelecionaOpcoesDeAutoFiltro>(f =>
                {
                    var opcoes = Tela.Campo<CheckedListBox>(f, "lista");
                    opcoes.SetItemChecked(opcoes.Items.IndexOf("Fazenda Santa Rita S/A"), false);
                    f.AcceptButton.PerformClick();
                });
                viewModel.Filtra("NomeDaEmpresa");
                Assert.Equal(new int?[] { 14, 15, 17, 18 }, linhas(log).Take(linhas(log).Count - 1).Select(d => d.IdLancamento).Distinct());
            }
        }

        [Fact]
        public void ConsultaDeLancamentoAlteraPeloEditorERecarrega()
        {
            // Builds the view model without its screen; EditaLancamento opens the editor as a
            // dialog and reports true only when it closes with OK.
            var viewModel = new ConsultaDeLancamentoContabilViewModel
            {
                EditaLancamento = (lancamento, isModoConsulta) =>
                {
                    using (var editor = new LancamentoContabilView(lancamento, isModoConsulta))
                        return editor.ShowDialog() == DialogResult.OK;
                },
                Lancamento = ContabilidadeGerencial.ConsultaLancamentoContabil(Login.SessionId, 17)
            };
            // The prepared answers replace the history and the partidas with a balanced 15000
            // pair.
            Tela.QuandoEditarLancamento("Manutenção da colheitadeira e da plataforma", null, Tela.Debito(55, 15000m), Tela.Credito(20, 15000m));
            viewModel.Altera();

            // After Altera the view model shows the new history and value, and the store holds the
            // new value too.
            Assert.Equal(new object[] { "Manutenção da colheitadeira e da plataforma", 15000m }, new object[] { viewModel.Lancamento.Historico, viewModel.Valor });
            Assert.Equal(15000m, Servidor.Dados.ConsultaLancamento(17).Valor);
        }
    }
}
