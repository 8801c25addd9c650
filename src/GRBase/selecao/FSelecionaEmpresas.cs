/*
 * Multi-selection dialog over companies, titled Empresas, with the tick-all box.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using Domain.selectable;

namespace GRBase.selecao
{
    /// <summary>Ticks companies.</summary>
    public class FSelecionaEmpresas : FSelecionaMultiplosItens
    {
        private readonly ExtendedSelectableList empresas;

        /// <summary>
        /// The base Aceita writes the ticks back to this same list, so after OK this returns the
        /// chosen ids.
        /// </summary>
        public List<int> IdsEmpresasSelecionadas { get { return empresas.SelectedIds(); } }

        /// <summary>
        /// Chains to the private constructor so the one list built here is both shown by the base
        /// and kept for reading ids.
        /// </summary>
        public FSelecionaEmpresas(List<EmpresaDTO> empresas, List<int> idsSelecionados) : this(new ExtendedSelectableListFactory().Create(empresas, idsSelecionados)) { }

        private FSelecionaEmpresas(ExtendedSelectableList empresas) : base("Empresas", empresas, true)
        {
            this.empresas = empresas;
        }
    }
}
