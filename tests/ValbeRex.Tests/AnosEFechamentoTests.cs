/*
 * Drives the agricultural-year, year-closing, closing-date and late-posting authorisation screens
 * through their WinForms controls, and checks both the grids and what the stub server keeps in
 * Servidor.Dados. Each test opens a screen and registers with Tela the handlers for the dialogs
 * and message boxes before the click that raises them, then clicks and asserts. The helpers reach
 * controls by their field names, so renaming a control in a view breaks these tests at run time,
 * not at compile time. The constructor reloads the server's data and signs in as admin before
 * every test, so one test's changes never reach the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.contabil.Views;
using GRBase.generico.Views;
using Stubs;
using ValbeRex.ViewModels;
using ValbeRex.Views;
using Xunit;

namespace ValbeRex.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one after another. That is needed here because all of them
    /// share the static Servidor and its data with the other classes in the "Servidor" collection.
    /// </summary>
    [Collection("Servidor")]
    public class AnosEFechamentoTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before each one. The data is
        /// reloaded first, then the sign-in is made against it, then the system-parameter cache is
        /// refreshed so the closing date it holds matches the reloaded data.
        /// </summary>
        public AnosEFechamentoTests()
        {
            Servidor.RecarregaDados();
            Login.Entra("admin");
            Facilities.Caches.Cache.ParametroDeSistemaCache.Atualiza();
        }

        /// <summary>
        /// Reads the objects behind the grid's rows by casting each DataBoundItem, so T must be the
        /// type the grid is bound to or the cast throws.
        /// </summary>
        private static List<T> linhas<T>(Form form, string grade = "grid")
        {
            return Tela.Campo<DataGridView>(form, grade).Rows.Cast<DataGridViewRow>().Select(r => (T)r.DataBoundItem).ToList();
        }

        /// <summary>
        /// An index of -1 from a FindIndex that found nothing is passed on unchanged.
        /// </summary>
        private static void seleciona(Form form, int indice, string grade = "grid")
        {
            Tela.Campo<DataGridView>(form, grade).SelectRow(indice);
        }

        /// <summary>
        /// A DateTextBox wraps a TextBox, and that inner box holds the text and its binding.
        /// WriteValue pushes the text into the bound property at once instead of waiting for
        /// validation. The control must have a binding on Text, or DataBindings["Text"] gives null.
        /// </summary>
        private static void escreve(Form form, string campo, string texto)
        {
            var caixa = Tela.Campo<Control>(form, campo);
            var texto_ = caixa is GRBase.components.DateTextBox data ? data.TextBox : caixa;
            texto_.Text = texto;
            texto_.DataBindings["Text"].WriteValue();
        }

        /// <summary>Through the screen, includes an authorisation for the user, for the reference period, valid today.</summary>
        private static void autoriza(AutorizacoesDeLancamentoForaDoPrazoView autorizacoes, int idUsuario, string referenciaInicial, string referenciaFinal)
        {
            // The handler is registered before btIncluir is clicked, so it fills the dialog that
            // click opens. It sets the user, the reference period, a validity ending today and the
            // reason, then saves.
            Tela.QuandoAbrir<AutorizacaoDeLancamentoForaDoPrazoView>(f =>
            {
                Tela.Campo<ComboBox>(f, "cbUsuario").SelectedValue = idUsuario;
                escreve(f, "tbDataDeReferenciaInicial", referenciaInicial);
                escreve(f, "tbDataDeReferenciaFinal", referenciaFinal);
                escreve(f, "tbDataDeVigenciaFinal", DateTime.Today.ToString("dd/MM/yyyy"));
                Tela.Campo<TextBox>(f, "tbMotivo").Text = "Ajuste de auditoria";
                Tela.Campo<Button>(f, "btSalvar").PerformClick();
            });
            Tela.Campo<ToolStripItem>(autorizacoes, "btIncluir").PerformClick();
        }

        [Fact]
        public void AnoIncluidoFicaListadoEGuardado()
        {
            using (var anos = Tela.Abre(new AnosAgricolasView()))
            {
                Tela.QuandoAbrir<AnoAgricolaView>(f =>
                {
                    escreve(f, "tbAnoInicial", "2027");
                    escreve(f, "tbAnoFinal", "2028");
                    Tela.Campo<Button>(f, "btSalvar").PerformClick();
                });
                Tela.Campo<ToolStripItem>(anos, "btIncluir").PerformClick();

                // The year is found in the grid by its formatted name, then by its id in the
                // server's data, so the check covers both what the screen shows and what was
                // stored.
                var incluido = linhas<AnoAgricolaDTO>(anos).Single(a => a.AnoFormatado == "2027/2028");
                var guardado = Servidor.Dados.AnosAgricolas.Single(a => a.Id == incluido.Id);
                // The stored year is expected to start on 1 July of the first year entered and end
                // on 30 June of the second, and to be active.
                Assert.Equal(new object[] { "2027/2028", new DateTime(2027, 7, 1), new DateTime(2028, 6, 30), true }, new object[] { guardado.AnoFormatado, guardado.DataInicial, guardado.DataFinal, guardado.Ativo });
            }
        }

        [Fact]
        public void AnoConsultadoNaoESalvoNemComEnter()
        {
            using (var anos = Tela.Abre(new AnosAgricolasView()))
            {
                // Counting the server's recorded transactions before and after shows that nothing
                // was saved, whatever the dialog did.
                var transacoes = Servidor.Dados.TransacoesRealizadas.Count;
                var isSalvarVisivel = true;
                Tela.QuandoAbrir<AnoAgricolaView>(f =>
                {
                    isSalvarVisivel = Tela.Campo<Button>(f, "btSalvar").Visible;
                    // ProcessDialogKey is protected, so it is called by reflection to send Enter
                    // as a key press would. The dialog is closed afterwards only if Enter left it
                    // open, so the modal form does not stay up.
                    typeof(Form).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, new object[] { Keys.Enter });
                    if (f.Visible) f.Close();
                });
                // The handler above is already set when btConsultar opens the year 2026/2027 in
                // the dialog.
                seleciona(anos, linhas<AnoAgricolaDTO>(anos).FindIndex(a => a.AnoFormatado == "2026/2027"));
                Tela.Campo<ToolStripItem>(anos, "btConsultar").PerformClick();

                Assert.False(isSalvarVisivel);
                Assert.Equal(transacoes, Servidor.Dados.TransacoesRealizadas.Count);
            }
        }

        [Fact]
        public void AnoEmUsoNaoEExcluido()
        {
            using (var anos = Tela.Abre(new AnosAgricolasView()))
            {
                // Year 3 is in use by accounting entries in this data, as the expected message
                // shows.
                seleciona(anos, linhas<AnoAgricolaDTO>(anos).FindIndex(a => a.Id == 3));
                // Answers Yes to the confirmation and OK to the error, in that order, and collects
                // the texts shown.
                var mensagens = Tela.QuandoMensagens(DialogResult.Yes, DialogResult.OK);
                Tela.Campo<ToolStripItem>(anos, "btExcluir").PerformClick();

                Assert.Equal(new[] { "Confirma a exclusão?", "Ano exercício em uso por lançamentos contábeis!" }, mensagens);
                Assert.Contains(linhas<AnoAgricolaDTO>(anos), a => a.Id == 3);
                Assert.Contains(Servidor.Dados.AnosAgricolas, a => a.Id == 3);
            }
        }

        [Fact]
        public void EncerramentoDoAnoGeraOLancamentoEAvancaODataDeFechamento()
        {
            using (var anos = Tela.Abre(new AnosAgricolasView()))
            {
                List<string> mensagens = null;
                string situacao = null;
                // The whole closing runs inside this handler because the closings screen is modal.
                // It selects company 1 and arms the entry editor to save. It answers Yes and then
                // No to the messages, clicks the close link, reads the row's state and closes.
                Tela.QuandoAbrir<EncerramentosDeAnoAgricolaView>(f =>
                {
                    seleciona(f, linhas<EncerramentoDeAnoExercicioDTO>(f, "gridEncerramentos").FindIndex(e => e.IdEmpresa == 1), "gridEncerramentos");
                    Tela.QuandoAbrir<LancamentoContabilView>(editor => Tela.Campo<Button>(editor, "btSalvar").PerformClick());
                    mensagens = Tela.QuandoMensagens(DialogResult.Yes, DialogResult.No);
                    Tela.Clique(f, "lkEncerrar_LinkClicked");
                    situacao = linhas<EncerramentoDeAnoExercicioDTO>(f, "gridEncerramentos").Single(e => e.IdEmpresa == 1).Situacao;
                    f.Close();
                });
                seleciona(anos, linhas<AnoAgricolaDTO>(anos).FindIndex(a => a.Id == 2));
                Tela.Campo<ToolStripItem>(anos, "btEncerramentos").PerformClick();

                Assert.Equal("Encerrado", situacao);
                // Year 2 ends on 30/06/2026, so the closing offers to move the minimum posting
                // date from 30/06/2025 to that day. The first answer is Yes, which is why the
                // parameter is asserted as 30/06/2026 below.
                Assert.Equal("Deseja ajustar a data mínima permitida para lançamentos de 30/06/2025 para 30/06/2026?", mensagens[0]);
                // The closing entry is recognised by its origin, with year 2 as IdOrigem and
                // company 1. Its debits and credits must balance, with missing values counting as
                // zero.
                var encerramento = Servidor.Dados.Lancamentos.Single(l => l.Origem == "EncerramentoDeExercicio" && l.IdOrigem == 2 && l.IdEmpresa == 1);
                Assert.Equal(new DateTime(2026, 6, 30), encerramento.DataReferencia.Value.Date);
                Assert.Equal(encerramento.Partidas.Sum(p => p.ValorDebito ?? 0), encerramento.Partidas.Sum(p => p.ValorCredito ?? 0));
                Assert.Equal("30/06/2026", Servidor.Dados.ParametrosDeSistema.Single(p => p.Nome == "DATA_FECHAMENTO_CONTABIL").Valor);
            }
        }

        [Fact]
        public void ReversaoDoEncerramentoRemoveSeuLancamento()
        {
            // This is read before the reversal because afterwards the entry is gone, and only its
            // id, kept here, can show that.
            var encerramento = Servidor.Dados.Lancamentos.Single(l => l.Origem == "EncerramentoDeExercicio" && l.IdOrigem == 1 && l.IdEmpresa == 1);
            using (var anos = Tela.Abre(new AnosAgricolasView()))
            {
                Tela.QuandoAbrir<EncerramentosDeAnoAgricolaView>(f =>
                {
                    seleciona(f, linhas<EncerramentoDeAnoExercicioDTO>(f, "gridEncerramentos").FindIndex(e => e.IdEmpresa == 1), "gridEncerramentos");
                    // The empty handler answers Yes to the confirmation without checking its text.
                    Tela.QuandoMensagem(DialogResult.Yes, m => { });
                    Tela.Clique(f, "lkReverter_LinkClicked");
                    f.Close();
                });
                seleciona(anos, linhas<AnoAgricolaDTO>(anos).FindIndex(a => a.Id == 1));
                Tela.Campo<ToolStripItem>(anos, "btEncerramentos").PerformClick();

                Assert.DoesNotContain(Servidor.Dados.Lancamentos, l => l.Id == encerramento.Id);
            }
        }

        [Fact]
        public void DataDeFechamentoSalvaERegistradaNoHistorico()
        {
            // The same dialog is opened twice. The first time, the handler writes and saves the
            // date; the second time, it reads back what the dialog shows and opens the history
            // from it.
            Tela.QuandoAbrir<DataDeFechamentoContabilView>(f =>
            {
                escreve(f, "tbDataDoFechamento", "15/11/2026");
                Tela.Campo<Button>(f, "btSalvar").PerformClick();
            });
            // ShowDialog returns only once the dialog has closed, so the assertion below runs
            // after the save.
            using (var dialogo = new DataDeFechamentoContabilView()) dialogo.ShowDialog();
            Assert.Equal("15/11/2026", Servidor.Dados.ParametrosDeSistema.Single(p => p.Nome == "DATA_FECHAMENTO_CONTABIL").Valor);

            List<TransacoesRealizadasDTO.Transacao> historico = null;
            string naTela = null;
            Tela.QuandoAbrir<DataDeFechamentoContabilView>(f =>
            {
                naTela = Tela.Campo<GRBase.components.DateTextBox>(f, "tbDataDoFechamento").TextBox.Text;
                Tela.QuandoAbrir<TransacoesRealizadasView>(log =>
                {
                    historico = linhas<TransacoesRealizadasDTO.Transacao>(log);
                    log.Close();
                });
                Tela.Campo<Button>(f, "btHistorico").PerformClick();
                f.Close();
            });
            using (var dialogo = new DataDeFechamentoContabilView()) dialogo.ShowDialog();
            Assert.Equal("15/11/2026", naTela);
            // The first history row is expected to be the change just made, carrying the new date
            // and the signed-in user.
            Assert.Contains("15/11/2026", historico.First().Descricao);
            Assert.Equal("admin", historico.First().NomeDoUsuario);
        }

        [Fact]
        public void AutorizacaoIncluidaFicaListada()
        {
            using (var autorizacoes = Tela.Abre(new AutorizacoesDeLancamentoForaDoPrazoView()))
            {
                // User 3 is "contador" in this data, as the next assertions show, while the
                // creator is the signed-in admin.
                autoriza(autorizacoes, 3, "01/01/2025", "30/06/2025");

                // The reason text is the only thing that tells the new authorisation apart from
                // the ones already in the data.
                var incluida = linhas<AutorizacoesDeLancamentoForaDoPrazoViewModel.AutorizacaoVM>(autorizacoes).Single(a => a.Motivo == "Ajuste de auditoria");
                Assert.Equal(new[] { "contador", "admin" }, new[] { incluida.NomeDoUsuario, incluida.NomeDoUsuarioCriador });
                Assert.Equal(3, Servidor.Dados.Autorizacoes.Single(a => a.Id == incluida.Id).IdUsuario);
            }
        }

        [Fact]
        public void LancamentoAteOFechamentoSoComAutorizacaoValida()
        {
            using (var lancamentos = Tela.Abre(new LancamentosContabeisView()))
            using (var autorizacoes = Tela.Abre(new AutorizacoesDeLancamentoForaDoPrazoView()))
            {
                // Each call arms the entry editor with one debit and one credit of 50, on accounts
                // 54 and 5. The entry is dated 1 Jun 2025, which is before the closing date of
                // 30/06/2025. It then clicks btIncluir and returns a function that gives the
                // refusal message shown, or null when the entry was accepted.
                Func<string> inclui(string historico)
                {
                    var recusa = Tela.QuandoEditarLancamento(historico, new DateTime(2025, 6, 1), Tela.Debito(54, 50m), Tela.Credito(5, 50m));
                    Tela.Campo<ToolStripItem>(lancamentos, "btIncluir").PerformClick();
                    return recusa;
                }

                // Without an authorisation, a date on or before 30/06/2025 is refused.
                Assert.Equal("Lançamento com data anterior ou igual à data de fechamento contábil (30/06/2025)!", inclui("Sem autorização")());

                // An authorisation for user 1 covering all of 2025 lets the same date through.
                autoriza(autorizacoes, 1, "01/01/2025", "31/12/2025");
                Assert.Null(inclui("Com autorização")());
                Assert.Contains(Servidor.Dados.Lancamentos, l => l.Historico == "Com autorização");

                // Cancelling that authorisation makes the same date refused again, and nothing is
                // stored for that entry.
                seleciona(autorizacoes, linhas<AutorizacoesDeLancamentoForaDoPrazoViewModel.AutorizacaoVM>(autorizacoes).FindIndex(a => a.Motivo == "Ajuste de auditoria"));
                Tela.QuandoMensagem(DialogResult.Yes, m => { });
                Tela.Campo<ToolStripItem>(autorizacoes, "btCancelar").PerformClick();
                Assert.NotNull(inclui("Depois do cancelamento")());
                Assert.DoesNotContain(Servidor.Dados.Lancamentos, l => l.Historico == "Depois do cancelamento");
            }
        }
    }
}
