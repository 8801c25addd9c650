using System;
using System.Collections.Generic;
using System.Linq;

namespace Facilities.classes
{
    public static class ValidadorDeIndices
    {
        /// <summary>Refuses an operation on a list when no row is selected.</summary>
        public static void Valida(IEnumerable<int> indices) => valida(indices, int.MaxValue, false);

        /// <summary>…and, with isSomenteUm, when more than one row is selected.</summary>
        public static void Valida(IEnumerable<int> indices, bool isSomenteUm) => valida(indices, int.MaxValue, isSomenteUm);

        /// <summary>…and when a row after the last one that takes the operation (a totals row) is selected.</summary>
        public static void Valida(IEnumerable<int> indices, int ultimoIndice) => valida(indices, ultimoIndice, false);

        public static void Valida(IEnumerable<int> indices, int ultimoIndice, bool isSomenteUm) => valida(indices, ultimoIndice, isSomenteUm);

        private static void valida(IEnumerable<int> indices, int ultimoIndice, bool isSomenteUm)
        {
            if (indices == null || !indices.Any())
                throw new Exception("Nenhum item selecionado!");
            if (indices.Any(i => i > ultimoIndice))
                throw new Exception("Operação não permitida para a linha de totais!");
            if (isSomenteUm && indices.Count() > 1)
                throw new Exception("Para esta operação selecione apenas um item!");
        }
    }
}
