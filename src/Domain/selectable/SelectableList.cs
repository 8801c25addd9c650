using System.Collections.Generic;

namespace Domain.selectable
{
    /// <summary>The options of a column's auto-filter: each value of the column, ticked when its rows are shown.</summary>
    public class SelectableList : List<SelectableItem>
    {
    }
}
