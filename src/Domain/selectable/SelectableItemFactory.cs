using System;
using System.ComponentModel;

namespace Domain.selectable
{
    public class SelectableItemFactory
    {
        /// <summary>An item to tick for a record with an Id and a Nome (a crop year: its AnoFormatado), holding the record; a plain text gets the id given.</summary>
        public SelectableItem Cria(object item, int idPadrao = 0)
        {
            var propriedades = TypeDescriptor.GetProperties(item);
            var id = propriedades["Id"] == null ? idPadrao : Convert.ToInt32(propriedades["Id"].GetValue(item));
            var nome = propriedades["Nome"] ?? propriedades["AnoFormatado"];
            return new SelectableItem { Id = id, Caption = Convert.ToString(nome == null ? item : nome.GetValue(item)), Objeto = item };
        }
    }
}
