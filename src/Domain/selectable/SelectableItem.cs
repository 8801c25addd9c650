namespace Domain.selectable
{
    public class SelectableItem
    {
        public string Caption { get; set; }
        public bool Selected { get; set; }
    }
}
