/*
 * A fixed dialog with two drop-downs, paper and orientation, that the caller reads through the
 * public fields after OK. Both start on their first item, A4 and Retrato, so each has a choice
 * from the start.
 */
using System.Windows.Forms;

namespace GRBase.generico
{
    /// <summary>Print setup: paper size and orientation of a report.</summary>
    public class FConfiguraImpressao : Form
    {
        public ComboBox cbPapel;
        public ComboBox cbOrientacao;

        public FConfiguraImpressao()
        {
            Text = "Configuração de impressão";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(260, 110);
            cbPapel = new ComboBox { Name = "cbPapel", DropDownStyle = ComboBoxStyle.DropDownList, Left = 90, Top = 12, Width = 155 };
            // Callers read the paper by its position in this list (SelectedIndex), so the order of
            // the items matters.
            cbPapel.Items.AddRange(new object[] { "A4", "Carta", "Ofício" });
            cbPapel.SelectedIndex = 0;
            cbOrientacao = new ComboBox { Name = "cbOrientacao", DropDownStyle = ComboBoxStyle.DropDownList, Left = 90, Top = 42, Width = 155 };
            // Callers compare the text with "Paisagem", so renaming an item changes which
            // orientation is printed.
            cbOrientacao.Items.AddRange(new object[] { "Retrato", "Paisagem" });
            cbOrientacao.SelectedIndex = 0;
            // Both buttons close the dialog through their DialogResult alone, with no handler.
            var btOk = new Button { Name = "btOk", Text = "OK", DialogResult = DialogResult.OK, Left = 90, Top = 76 };
            var btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 170, Top = 76 };
            Controls.AddRange(new Control[] {
                new Label { Text = "Papel:", Left = 12, Top = 15, Width = 75 }, cbPapel,
                new Label { Text = "Orientação:", Left = 12, Top = 45, Width = 75 }, cbOrientacao, btOk, btCancelar });
            AcceptButton = btOk;
            CancelButton = btCancelar;
        }
    }
}
