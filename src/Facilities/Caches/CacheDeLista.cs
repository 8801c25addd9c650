using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Rest;

namespace Facilities.Caches
{
    /// <summary>A cache whose list is loaded on first use with one GET Caches/{name of the cache}.</summary>
    public abstract class CacheDeLista<T> : CacheBase
    {
        private readonly Func<T, int> idDe;
        private List<T> itens;

        protected CacheDeLista(Func<T, int> idDe)
        {
            this.idDe = idDe;
        }

        protected List<T> Itens { get { return itens ?? (itens = RestClient.Get<List<T>>("Caches/" + GetType().Name)); } }

        public T Consulta(int? id)
        {
            return Itens.FirstOrDefault(item => idDe(item) == id);
        }

        public override void Atualiza()
        {
            itens = null;
        }

        /// <summary>Reloads the list now.</summary>
        public void Carrega()
        {
            itens = RestClient.Get<List<T>>("Caches/" + GetType().Name);
        }

        /// <summary>The list was changed here: the next use reads the server's.</summary>
        public void CalculaVersao()
        {
            Atualiza();
        }
    }
}
