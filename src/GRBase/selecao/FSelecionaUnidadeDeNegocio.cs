using System.Collections.Generic;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace GRBase.selecao
{
    /// <summary>Picks one business unit from a list.</summary>
    public class FSelecionaUnidadeDeNegocio : Form
    {
        private readonly ListBox lista = new ListBox { Name = "lista", Dock = DockStyle.Fill, DisplayMember = "Nome" };

        public UnidadeDeNegocioDTO UnidadeSelecionada { get { return lista.SelectedItem as UnidadeDeNegocioDTO; } }

        public FSelecionaUnidadeDeNegocio(List<UnidadeDeNegocioDTO> unidades)
        {
            Text = "Seleção de unidade de negócio";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(360, 320);
            lista.DataSource = unidades;
            lista.DoubleClick += (s, e) => confirma();
            var btOk = new Button { Name = "btOk", Text = "OK", Dock = DockStyle.Right };
            btOk.Click += (s, e) => confirma();
            var btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var botoes = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            botoes.Controls.AddRange(new Control[] { btOk, btCancelar });
            Controls.AddRange(new Control[] { lista, botoes });
            CancelButton = btCancelar;
        }

        private void confirma()
        {
            if (UnidadeSelecionada != null) DialogResult = DialogResult.OK;
        }
    }
}
