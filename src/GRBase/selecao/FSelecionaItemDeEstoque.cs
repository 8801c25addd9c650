/*
 * Lists stock items with their group names and returns the highlighted item on OK or double-click.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace GRBase.selecao
{
    /// <summary>Picks one stock item from a list of the items with their stock groups.</summary>
    public class FSelecionaItemDeEstoque : FSelecao
    {
        private readonly ListView lista = new ListView { Name = "lista", View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };

        /// <summary>
        /// Each row keeps its DTO in Tag; this is null while no row is selected.
        /// </summary>
        public ItemDeEstoqueDTO ItemSelecionado { get { return lista.SelectedItems.Cast<ListViewItem>().FirstOrDefault()?.Tag as ItemDeEstoqueDTO; } }

        public FSelecionaItemDeEstoque(List<GrupoDeEstoqueDTO> grupos, List<ItemDeEstoqueDTO> itens) : base("Seleção de item de estoque", 420, 380)
        {
            Adiciona(lista);
            lista.Columns.Add("Item", 240);
            lista.Columns.Add("Grupo", 150);
            // Groups are sorted by name, then their items by name. An item whose IdGrupo matches
            // no group never appears.
            foreach (var grupo in grupos.OrderBy(g => g.Nome))
                foreach (var item in itens.Where(i => i.IdGrupo == grupo.Id).OrderBy(i => i.Nome))
                    lista.Items.Add(new ListViewItem(new[] { item.Nome, grupo.Nome }) { Tag = item });
            lista.DoubleClick += (s, e) => confirma();
        }

        protected override bool Aceita()
        {
            // OK with no row selected keeps the dialog open.
            return ItemSelecionado != null;
        }
    }
}
