using DataTransfer.Proxy;

namespace Domain.entity
{
    /// <summary>A farm, as the caches keep it.</summary>
    public class Fazenda : FazendaProxy
    {
    }
}
