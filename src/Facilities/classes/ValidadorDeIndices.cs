using System;
using System.Collections.Generic;
using System.Linq;

namespace Facilities.classes
{
    public static class ValidadorDeIndices
    {
        /// <summary>Refuses an operation on a list when no row is selected.</summary>
        public static void Valida(IEnumerable<int> indices)
        {
            if (indices == null || !indices.Any())
                throw new Exception("Nenhum item selecionado!");
        }
    }
}
