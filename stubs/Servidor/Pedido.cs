// Stand-in for the ERP application server: one request as a route's handler sees it.
using System;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    internal class Pedido
    {
        /// <summary>The path segments after the route (GET), already unescaped.</summary>
        public string[] Segmentos { get; set; } = new string[0];
        public string Corpo { get; set; }
        public string SessionId { get; set; }

        /// <summary>The signed-in user of the header SessionId, or null.</summary>
        public Usuario Usuario { get { return Sessoes.Usuario(SessionId); } }

        /// <summary>A path segment; "-" (and a missing one) is null.</summary>
        public string Segmento(int indice)
        {
            return indice < Segmentos.Length && Segmentos[indice] != "-" ? Segmentos[indice] : null;
        }

        /// <summary>A path segment that is a date, as RestClient.Get sends it (yyyy-MM-dd); "-" (and a missing one) is null.</summary>
        public DateTime? Data(int indice)
        {
            DateTime data;
            var texto = Segmento(indice);
            if (texto == null) return null;
            if (!DateTime.TryParseExact(texto, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out data)) throw new Exception("Data inválida: " + texto + "!");
            return data;
        }

        /// <summary>The whole body.</summary>
        public T Le<T>()
        {
            return JsonConvert.DeserializeObject<T>(Corpo);
        }

        /// <summary>An argument of a service method: the body is the JSON array of its arguments after the session id.</summary>
        public T Argumento<T>(int indice)
        {
            var argumentos = JArray.Parse(Corpo);
            if (indice >= argumentos.Count) throw new Exception("Argumento " + (indice + 1) + " não informado!");
            return argumentos[indice].ToObject<T>();
        }
    }
}
