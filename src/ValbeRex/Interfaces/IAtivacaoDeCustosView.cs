namespace ValbeRex.Interfaces
{
    /// <summary>The window that confirms a cost activation (WPF, out of the build); its view model calls nothing of it.</summary>
    public interface IAtivacaoDeCustosView
    {
    }
}
