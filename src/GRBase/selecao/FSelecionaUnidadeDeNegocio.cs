/*
 * Shows the units in a list box bound to the given list, displaying their Nome, and exposes the
 * highlighted unit. Double-clicking a unit calls the base dialog's confirma, and acceptance needs
 * a selection.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace GRBase.selecao
{
    /// <summary>Picks one business unit from a list.</summary>
    public class FSelecionaUnidadeDeNegocio : FSelecao
    {
        private readonly ListBox lista = new ListBox { Name = "lista", DisplayMember = "Nome" };

        public UnidadeDeNegocioDTO UnidadeSelecionada { get { return lista.SelectedItem as UnidadeDeNegocioDTO; } }

        public FSelecionaUnidadeDeNegocio(List<UnidadeDeNegocioDTO> unidades) : base("Seleção de unidade de negócio", 360, 320)
        {
            Adiciona(lista);
            lista.DataSource = unidades;
            lista.DoubleClick += (s, e) => confirma();
        }

        protected override bool Aceita()
        {
            // False when nothing is highlighted, for example when the list is empty.
            return UnidadeSelecionada != null;
        }
    }
}
