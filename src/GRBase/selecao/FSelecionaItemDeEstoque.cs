using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace GRBase.selecao
{
    /// <summary>Picks one stock item, shown under its stock group.</summary>
    public class FSelecionaItemDeEstoque : Form
    {
        private readonly TreeView arvore = new TreeView { Name = "arvore", Dock = DockStyle.Fill, HideSelection = false };

        public ItemDeEstoqueDTO ItemSelecionado { get { return arvore.SelectedNode?.Tag as ItemDeEstoqueDTO; } }

        public FSelecionaItemDeEstoque(List<GrupoDeEstoqueDTO> grupos, List<ItemDeEstoqueDTO> itens)
        {
            Text = "Seleção de item de estoque";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(360, 380);
            foreach (var grupo in grupos.OrderBy(g => g.Nome))
            {
                var noDoGrupo = arvore.Nodes.Add(grupo.Nome);
                foreach (var item in itens.Where(i => i.IdGrupo == grupo.Id).OrderBy(i => i.Nome))
                    noDoGrupo.Nodes.Add(new TreeNode(item.Nome) { Tag = item });
            }
            arvore.ExpandAll();
            arvore.NodeMouseDoubleClick += (s, e) => confirma();
            var btOk = new Button { Name = "btOk", Text = "OK", Dock = DockStyle.Right };
            btOk.Click += (s, e) => confirma();
            var btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var botoes = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            botoes.Controls.AddRange(new Control[] { btOk, btCancelar });
            Controls.AddRange(new Control[] { arvore, botoes });
            CancelButton = btCancelar;
        }

        private void confirma()
        {
            if (ItemSelecionado != null) DialogResult = DialogResult.OK;
        }
    }
}
