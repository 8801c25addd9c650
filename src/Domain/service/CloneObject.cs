using System.Collections;
using Newtonsoft.Json;

namespace Domain.service
{
    /// <summary>Deep copies through JSON.</summary>
    public static class CloneObject<T>
    {
        public static T Clone(T origem)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(origem));
        }

        /// <summary>Copies the contents of the source into the target object itself, so that whoever holds the target sees them.</summary>
        public static void Clone(T origem, ref T destino)
        {
            if (destino == null)
            {
                destino = Clone(origem);
                return;
            }
            (destino as IList)?.Clear();
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(origem), destino,
                new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
        }
    }
}
