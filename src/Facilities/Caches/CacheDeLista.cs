using System.Collections.Generic;
using WebserviceClients.Rest;

namespace Facilities.Caches
{
    /// <summary>A cache whose list is loaded on first use with one GET Caches/{name of the cache}.</summary>
    public abstract class CacheDeLista<T> : CacheBase
    {
        private List<T> itens;

        protected List<T> Itens { get { return itens ?? (itens = RestClient.Get<List<T>>("Caches/" + GetType().Name)); } }

        public override void Atualiza()
        {
            itens = null;
        }
    }
}
