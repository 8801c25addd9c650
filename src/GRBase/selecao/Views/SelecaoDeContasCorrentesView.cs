/*
 * Lists the accounts as check boxes showing Nome, ticking those whose Id is among the given ids.
 * On acceptance it collects the ticked accounts into ContasCorrentesSelecionadas.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace GRBase.selecao.Views
{
    /// <summary>Ticks bank accounts.</summary>
    public class SelecaoDeContasCorrentesView : FSelecao
    {
        private readonly List<ContaCorrenteDTO> contasCorrentes;
        private readonly CheckedListBox lista = new CheckedListBox { Name = "lista", CheckOnClick = true, DisplayMember = "Nome" };

        public List<ContaCorrenteDTO> ContasCorrentesSelecionadas { get; private set; }

        public SelecaoDeContasCorrentesView(IEnumerable<ContaCorrenteDTO> contasCorrentes, IEnumerable<int> idsSelecionados) : base("Contas correntes", 320, 300)
        {
            this.contasCorrentes = contasCorrentes.ToList();
            // A null id list ticks nothing.
            var selecionados = (idsSelecionados ?? Enumerable.Empty<int>()).ToList();
            Adiciona(lista);
            foreach (var contaCorrente in this.contasCorrentes) lista.Items.Add(contaCorrente, selecionados.Contains(contaCorrente.Id));
        }

        protected override bool Aceita()
        {
            // Check-list index i is account i because items were added in list order. Acceptance
            // never fails; with nothing ticked the result is an empty list.
            ContasCorrentesSelecionadas = contasCorrentes.Where((c, i) => lista.GetItemChecked(i)).ToList();
            return true;
        }
    }
}
