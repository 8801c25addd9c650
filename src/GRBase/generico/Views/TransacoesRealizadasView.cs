/*
 * Shows a list of transactions in a modal window: a grid with columns for date and time, user,
 * operation and description, bound to the DTO's Transacoes. A single Fechar button closes it.
 */
using System.Windows.Forms;
using DataTransfer.DTO;

namespace GRBase.generico.Views
{
    /// <summary>The log of what was done to some records, to read: when, by whom, which operation, what.</summary>
    public class TransacoesRealizadasView : GenericFormModal
    {
        private readonly DataGridView grid;

        public TransacoesRealizadasView(TransacoesRealizadasDTO transacoes, string titulo)
        {
            grid = gradeDeLista();
            grid.Columns.AddRange(
                coluna("DataHora", "Data e hora", 120, "dd/MM/yyyy HH:mm:ss"),
                coluna("NomeDoUsuario", "Usuário", 100),
                coluna("Operacao", "Operação", 80),
                coluna("Descricao", "Descrição", 340));
            // Binding the list fills the grid rows.
            grid.DataSource = transacoes.Transacoes;
            var btFechar = new Button { Name = "btFechar", Text = "Fechar", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { grid, btFechar });
            Text = titulo;
            ClientSize = new System.Drawing.Size(660, 360);
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = ShowInTaskbar = false;
            // Enter and Esc both press Fechar, so the window always closes with OK.
            AcceptButton = CancelButton = btFechar;
        }
    }
}
