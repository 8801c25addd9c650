using System;
using System.Collections.Generic;
using System.ComponentModel;
using DataTransfer.DTO;
using GRBase.contabil.Views;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ValbeRex.Tests
{
    /// <summary>Drives screens as a user would: their own controls, and the dialogs they open while a modal loop runs.</summary>
    public static class Tela
    {
        public static T Campo<T>(object form, string nome)
        {
            var tipo = form.GetType();
            while (tipo.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null) tipo = tipo.BaseType;
            return (T)tipo.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Once a form that matches opens (a dialog shown with ShowDialog), runs the action on it.</summary>
        public static System.Windows.Forms.Timer QuandoAbrir(Func<Form, bool> filtro, Action<Form> acao)
        {
            // A WinForms timer ticks on the UI thread, so it still fires inside the modal loop a
            // ShowDialog call blocks on.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && filtro(f));
                if (form == null) return;
                // Stopped and disposed before acao runs, so a modal loop acao starts cannot make
                // the same timer act on a second form.
                timer.Stop();
                timer.Dispose();
                acao(form);
            };
            timer.Start();
            return timer;
        }

        public static void QuandoAbrir<T>(Action<T> acao) where T : Form
        {
            QuandoAbrir(f => f is T, f => acao((T)f));
        }

        /// <summary>Answers the next message box and hands back its text.</summary>
        public static System.Windows.Forms.Timer QuandoMensagem(DialogResult resposta, Action<string> recebe)
        {
            // The type is matched by name. DialogResult None skips a box that is already answered
            // but still open.
            return QuandoAbrir(f => f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None, f =>
            {
                recebe(Campo<string>(f, "msgbox_text"));
                f.DialogResult = resposta;
            });
        }

        /// <summary>Answers the next message boxes in turn, and hands back their texts.</summary>
        public static List<string> QuandoMensagens(params DialogResult[] respostas)
        {
            var mensagens = new List<string>();
            void proxima(int i)
            {
                // Each answer is armed only once the previous box is read, so answers go in order.
                // The returned list starts empty and fills as boxes appear.
                if (i < respostas.Length) QuandoMensagem(respostas[i], m => { mensagens.Add(m); proxima(i + 1); });
            }
            proxima(0);
            return mensagens;
        }

        /// <summary>When the entry editor opens: the date and history (null keeps them) and the lines (none keeps them), then Salvar.
        /// A refusal is answered and the editor cancelled; its message is handed back.</summary>
        public static Func<string> QuandoEditarLancamento(string historico, DateTime? data, params LancamentoContabilDTO.Partida[] partidas)
        {
            string recusa = null;
            QuandoAbrir<LancamentoContabilView>(editor =>
            {
                if (historico != null) Campo<TextBox>(editor, "tbHistorico").Text = historico;
                if (data.HasValue) Campo<DateTimePicker>(editor, "dtpDataReferencia").Value = data.Value;
                var linhas = Campo<BindingList<LancamentoContabilView.Linha>>(editor, "linhas");
                if (partidas.Any())
                {
                    linhas.Clear();
                    foreach (var partida in partidas)
                    {
                        // The line is added through the editor's own button, and the new one is
                        // always last.
                        Campo<Button>(editor, "btIncluirPartida").PerformClick();
                        var linha = linhas.Last();
                        (linha.Partida.IdContaContabil, linha.ValorDebito, linha.ValorCredito) = (partida.IdContaContabil, partida.ValorDebito, partida.ValorCredito);
                    }
                }
                // Armed before Salvar because the refusal box opens modally inside PerformClick.
                // Any box shown there counts as a refusal.
                var mensagem = QuandoMensagem(DialogResult.OK, m => recusa = m);
                Campo<Button>(editor, "btSalvar").PerformClick();
                // With no box shown, the pending answer is stopped so it cannot catch a later,
                // unrelated box.
                if (recusa == null) mensagem.Stop();
                if (editor.Visible) editor.Close();
            });
            // Read lazily: recusa is set only when the editor opens later.
            return () => recusa;
        }

        public static LancamentoContabilDTO.Partida Debito(int conta, decimal valor) => new LancamentoContabilDTO.Partida { IdContaContabil = conta, ValorDebito = valor };

        public static LancamentoContabilDTO.Partida Credito(int conta, decimal valor) => new LancamentoContabilDTO.Partida { IdContaContabil = conta, ValorCredito = valor };

        /// <summary>Shows a screen and lets it load.</summary>
        public static T Abre<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Runs one of the form's own event handlers, as a click on a control that has no PerformClick (a label).</summary>
        public static void Clique(Form form, string manipulador)
        {
            // Sender and event args are null, so the handler must not use them.
            form.GetType().GetMethod(manipulador, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
        }

        /// <summary>Once the period dialog opens, chooses the period and confirms it.</summary>
        public static void QuandoEscolherPeriodo(DateTime inicial, DateTime final)
        {
            QuandoAbrir<GRBase.cadastro.Views.PeriodoView>(periodo =>
            {
                Campo<DateTimePicker>(periodo, "dtpDataInicial").Value = inicial;
                Campo<DateTimePicker>(periodo, "dtpDataFinal").Value = final;
                Campo<Button>(periodo, "btOk").PerformClick();
            });
        }

        /// <summary>Once the save dialog opens, names the file and saves; then runs depois (the next answer to wait for).</summary>
        public static void QuandoSalvar(SaveFileDialog dialogo, string caminho, Action depois = null)
        {
            QuandoAbrir(f => f.GetType().Name == "DialogForm", f =>
            {
                // The fields are read from the SaveFileDialog object, not from the form that
                // opened.
                Campo<ComboBox>(dialogo, "fileNameComboBox").Text = caminho;
                Campo<Button>(dialogo, "openSaveButton").PerformClick();
                // Runs only after saving, so the next answer is armed once the file is named.
                depois?.Invoke();
            });
        }

        /// <summary>The file the program last handed to the desktop to open.</summary>
        public static string ArquivoAberto()
        {
            // Waits up to 100 × 50 ms = 5 s for the fake xdg-open. If the file is still missing,
            // the read below throws.
            for (var i = 0; i < 100 && !File.Exists(ServidorFixture.Abertos); i++) Thread.Sleep(50);
            var caminho = File.ReadAllLines(ServidorFixture.Abertos).Last();
            // Deleted so the next call waits for a new open instead of reading this line again.
            File.Delete(ServidorFixture.Abertos);
            return caminho;
        }
    }
}
