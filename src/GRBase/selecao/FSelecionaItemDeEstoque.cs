using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace GRBase.selecao
{
    /// <summary>Picks one stock item from a list of the items with their stock groups.</summary>
    public class FSelecionaItemDeEstoque : Form
    {
        private readonly ListView lista = new ListView { Name = "lista", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };

        public ItemDeEstoqueDTO ItemSelecionado { get { return lista.SelectedItems.Cast<ListViewItem>().FirstOrDefault()?.Tag as ItemDeEstoqueDTO; } }

        public FSelecionaItemDeEstoque(List<GrupoDeEstoqueDTO> grupos, List<ItemDeEstoqueDTO> itens)
        {
            Text = "Seleção de item de estoque";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(420, 380);
            lista.Columns.Add("Item", 240);
            lista.Columns.Add("Grupo", 150);
            foreach (var grupo in grupos.OrderBy(g => g.Nome))
                foreach (var item in itens.Where(i => i.IdGrupo == grupo.Id).OrderBy(i => i.Nome))
                    lista.Items.Add(new ListViewItem(new[] { item.Nome, grupo.Nome }) { Tag = item });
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
            if (ItemSelecionado != null) DialogResult = DialogResult.OK;
        }
    }
}
