namespace Facilities.Caches
{
    /// <summary>A list the program keeps from the server; Atualiza drops it so the next use reloads it.</summary>
    public abstract class CacheBase
    {
        public abstract void Atualiza();
    }
}
