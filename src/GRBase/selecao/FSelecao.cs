/*
 * Base selection dialog. A subclass places its control with Adiciona and overrides Aceita to check
 * and keep the choice. OK goes through confirma, which closes with OK only when Aceita returns
 * true; otherwise the dialog stays open. Cancelar closes with Cancel and does not call Aceita.
 */
using System.Windows.Forms;

namespace GRBase.selecao
{
    /// <summary>A selection dialog: its list above, OK and Cancelar below.</summary>
    public class FSelecao : Form
    {
        protected FSelecao(string titulo, int largura, int altura)
        {
            Text = titulo;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(largura, altura);
            // OK has no DialogResult of its own, so it closes the dialog only through confirma.
            var btOk = new Button { Name = "btOk", Text = "OK", Dock = DockStyle.Right };
            btOk.Click += (s, e) => confirma();
            var btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var botoes = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            botoes.Controls.AddRange(new Control[] { btOk, btCancelar });
            Controls.Add(botoes);
            AcceptButton = btOk;
            CancelButton = btCancelar;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // Centers on the owner before the form's own load handling runs.
            generico.GenericForm.CentralizaNoDono(this);
            base.OnLoad(e);
        }

        /// <summary>Puts the dialog's list above the buttons.</summary>
        protected void Adiciona(Control lista)
        {
            lista.Dock = DockStyle.Fill;
            Controls.Add(lista);
            // The front control is docked last, so Fill takes only the space the bottom button
            // panel leaves.
            lista.BringToFront();
        }

        /// <summary>Whether the choice is complete; it may also keep the choice.</summary>
        protected virtual bool Aceita()
        {
            return true;
        }

        protected void confirma()
        {
            if (Aceita()) DialogResult = DialogResult.OK;
        }
    }
}
