/*
 * Builds each request from the Servidor base address and a route, sends the session in a SessionId
 * header, and exchanges bodies and answers as UTF-8 JSON through Json.NET. Get puts its arguments
 * into the path, both Post overloads serialize one object as the body, and envia with le does the
 * sending and reading for all three.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Facilities.classes;
using Newtonsoft.Json;

namespace WebserviceClients.Rest
{
    /// <summary>HTTP + JSON client of the application server (base address: the Servidor setting).</summary>
    public static class RestClient
    {
        /// <summary>
        /// The property can be set at run time and is read on every request, so a change affects
        /// the next call.
        /// </summary>
        public static string Servidor { get; set; } = ConfigurationManager.AppSettings["Servidor"] ?? "http://127.0.0.1:8087/";

        /// <summary>GET {Servidor}{route}/{arg1}/{arg2}…: dates as yyyy-MM-dd, null as "-".</summary>
        public static T Get<T>(string route, params object[] args)
        {
            // Each argument becomes one escaped segment, so Get("A", 5, null) requests A/5/-, and
            // a "/" inside a value stays within its segment.
            var caminho = route + string.Concat(args.Select(a => "/" + Uri.EscapeDataString(segmento(a))));
            return JsonConvert.DeserializeObject<T>(envia("GET", caminho, null));
        }

        public static T Post<T>(string route, object body)
        {
            return JsonConvert.DeserializeObject<T>(envia("POST", route, body));
        }

        public static void Post(string route, object body)
        {
            envia("POST", route, body);
        }

        private static string segmento(object arg)
        {
            if (arg == null) return "-";
            if (arg is DateTime data) return data.ToString("yyyy-MM-dd");
            // The invariant culture keeps 1.5 as "1.5", although Program sets pt-BR, which would
            // write "1,5".
            return Convert.ToString(arg, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Sends the request; an answer other than 2xx throws an Exception with the server's text.</summary>
        private static string envia(string metodo, string caminho, object body)
        {
            // Trimming and adding one slash gives a single separator whether or not the setting
            // ends in "/".
            var request = (HttpWebRequest)WebRequest.Create(Servidor.TrimEnd('/') + "/" + caminho);
            request.Method = metodo;
            // With no session, the header is still sent, but empty.
            request.Headers["SessionId"] = Login.SessionId ?? string.Empty;
            if (body != null)
            {
                var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
                request.ContentType = "application/json; charset=utf-8";
                // The length is set before the request stream is opened and written.
                request.ContentLength = bytes.Length;
                using (var stream = request.GetRequestStream()) stream.Write(bytes, 0, bytes.Length);
            }
            try
            {
                using (var response = request.GetResponse())
                    return le(response);
            }
            catch (WebException exception) when (exception.Response != null)
            {
                using (var response = exception.Response)
                    throw new Exception(le(response));
            }
        }

        private static string le(WebResponse response)
        {
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
