namespace GRBase.generico
{
    /// <summary>A screen opened inside the main window (MDI child).</summary>
    public class GenericFormChild : GenericForm
    {
    }
}
