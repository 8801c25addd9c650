/*
 * Shows each option's caption as a check box, ticked when the option is selected. On acceptance it
 * writes every tick back into the same SelectableList, which is edited in place.
 */
using System.Windows.Forms;
using Domain.selectable;

namespace GRBase.selecao
{
    /// <summary>Column auto-filter: ticks the values of a column that stay visible.</summary>
    public class FSelecionaOpcoesDeAutoFiltro : FSelecao
    {
        private readonly SelectableList opcoes;
        private readonly CheckedListBox lista = new CheckedListBox { Name = "lista", CheckOnClick = true };

        public FSelecionaOpcoesDeAutoFiltro(SelectableList opcoes) : base("Filtrar", 300, 360)
        {
            this.opcoes = opcoes;
            Adiciona(lista);
            foreach (var opcao in opcoes) lista.Items.Add(opcao.Caption, opcao.Selected);
        }

        protected override bool Aceita()
        {
            // Items were added in the options' order, so check-list index i is option i.
            // Acceptance never fails.
            for (var i = 0; i < opcoes.Count; i++) opcoes[i].Selected = lista.GetItemChecked(i);
            return true;
        }
    }
}
