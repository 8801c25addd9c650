/*
 * One row to tick: its id, caption, tick state and source record.
 */
namespace Domain.selectable
{
    public class SelectableItem
    {
        public int Id { get; set; }
        public string Caption { get; set; }
        public bool Selected { get; set; }
        public object Objeto { get; set; }
    }
}
