using System;
using System.Collections;
using System.Linq;

namespace DataTransfer.DTO
{
    public static class Copias
    {
        /// <summary>Copies every property of origem onto destino; a list is copied into a new one, not shared.</summary>
        public static void CopiaPropriedades<T>(T origem, T destino)
        {
            foreach (var propriedade in typeof(T).GetProperties().Where(p => p.CanWrite))
            {
                var valor = propriedade.GetValue(origem);
                if (valor is IList && valor.GetType().IsGenericType) valor = Activator.CreateInstance(valor.GetType(), valor);
                propriedade.SetValue(destino, valor);
            }
        }
    }
}
