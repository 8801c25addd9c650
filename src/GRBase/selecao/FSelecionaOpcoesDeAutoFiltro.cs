using System.Windows.Forms;
using Domain.selectable;

namespace GRBase.selecao
{
    /// <summary>Column auto-filter: ticks the values of a column that stay visible.</summary>
    public class FSelecionaOpcoesDeAutoFiltro : Form
    {
        private readonly SelectableList opcoes;
        private readonly CheckedListBox lista = new CheckedListBox { Name = "lista", Dock = DockStyle.Fill, CheckOnClick = true };

        public FSelecionaOpcoesDeAutoFiltro(SelectableList opcoes)
        {
            this.opcoes = opcoes;
            Text = "Filtrar";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(300, 360);
            foreach (var opcao in opcoes) lista.Items.Add(opcao.Caption, opcao.Selected);
            var btOk = new Button { Name = "btOk", Text = "OK", Dock = DockStyle.Right };
            btOk.Click += (s, e) => { for (var i = 0; i < opcoes.Count; i++) opcoes[i].Selected = lista.GetItemChecked(i); DialogResult = DialogResult.OK; };
            var btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var botoes = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            botoes.Controls.AddRange(new Control[] { btOk, btCancelar });
            Controls.AddRange(new Control[] { lista, botoes });
            AcceptButton = btOk;
            CancelButton = btCancelar;
        }
    }
}
