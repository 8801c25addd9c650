namespace GRBase.generico
{
    /// <summary>A dialog, opened with ShowDialog.</summary>
    public class GenericFormModal : GenericForm
    {
    }
}
