// Stand-in for the ERP application server: not the real server, only what lets the module run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace Stubs
{
    /// <summary>
    /// HTTP + JSON on HttpListener. A route is "GET {rota}/{arg1}/{arg2}…" (the arguments are the path segments after it)
    /// or "POST {rota}" with a JSON body; service methods are "POST {Classe}/{Metodo}" with the arguments in a JSON array.
    /// 200 with the JSON of the answer; 404 with the route's name; 500 with the error message.
    /// </summary>
    public static class Servidor
    {
        private static readonly Dictionary<string, Func<Pedido, object>> rotas = new Dictionary<string, Func<Pedido, object>>();
        private static readonly object trava = new object();
        private static HttpListener ouvinte;
        private static string caminhoBase;

        public static Dados Dados { get; private set; }

        static Servidor()
        {
            Sessoes.Registra();
            Caches.Registra();
            ContabilidadeGerencial.Registra();
            ContabilidadeGerencialAPI.Registra();
            ContabilidadeGerencial2.Registra();
            Ferramentas.Registra();
            Administracao.Registra();
            AdministracaoAPI.Registra();
            Servicos.Registra();
            AjustesDeCompetencia.Registra();
            DemonstrativosDeResultado.Registra();
            IndicadoresDeBalanco.Registra();
            PlanejamentoAgricola.Registra();
            CustosAgricolas.Registra();
            AtivacoesDeCustosAgricolas.Registra();
            DespesasPorCentroDeCustos.Registra();
            Rateios.Registra();
            Orcamentos.Registra();
            ContasDoBudget.Registra();
            Budgets.Registra();
            ApropriacoesDoBudget.Registra();
            Financeiro.Registra();
            ExportacoesContabeis.Registra();
        }

        static void Main(string[] args)
        {
            var url = args.Length > 0 ? args[0] : "http://127.0.0.1:8087/";
            Inicia(url);
            Console.WriteLine("Servidor substituto atendendo em " + url);
            Thread.Sleep(Timeout.Infinite);
        }

        public static void Inicia(string url)
        {
            Para();
            if (!url.EndsWith("/")) url += "/";
            RecarregaDados();

            caminhoBase = new Uri(url).AbsolutePath;
            var novo = new HttpListener();
            novo.Prefixes.Add(url);
            novo.Start();
            ouvinte = novo;
            new Thread(() => Escuta(novo)) { IsBackground = true, Name = "Servidor" }.Start();
        }

        public static void Para()
        {
            if (ouvinte == null) return;
            ouvinte.Close();
            ouvinte = null;
        }

        public static void RecarregaDados()
        {
            lock (trava) Dados = Dados.Carrega();
        }

        internal static void Get(string rota, Func<Pedido, object> atende)
        {
            rotas.Add("GET " + rota, atende);
        }

        internal static void Post(string rota, Func<Pedido, object> atende)
        {
            rotas.Add("POST " + rota, atende);
        }

        private static void Escuta(HttpListener ouvinte)
        {
            while (true)
            {
                HttpListenerContext contexto;
                try
                {
                    contexto = ouvinte.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Responde(contexto);
            }
        }

        private static void Responde(HttpListenerContext contexto)
        {
            var status = 200;
            string texto;
            try
            {
                var pedido = new Pedido { SessionId = contexto.Request.Headers["SessionId"] };
                using (var leitor = new StreamReader(contexto.Request.InputStream, Encoding.UTF8))
                    pedido.Corpo = leitor.ReadToEnd();

                var caminho = contexto.Request.RawUrl.Split('?')[0];
                if (caminho.StartsWith(caminhoBase)) caminho = caminho.Substring(caminhoBase.Length);
                var segmentos = caminho.Split('/').Select(Uri.UnescapeDataString).ToArray();

                Func<Pedido, object> atende = null;
                for (var n = segmentos.Length; n > 0 && atende == null; n--)
                {
                    if (rotas.TryGetValue(contexto.Request.HttpMethod + " " + string.Join("/", segmentos.Take(n)), out atende))
                        pedido.Segmentos = segmentos.Skip(n).ToArray();
                }

                if (atende == null)
                {
                    status = 404;
                    texto = string.Join("/", segmentos);
                }
                else
                {
                    lock (trava) texto = JsonConvert.SerializeObject(atende(pedido));
                }
            }
            catch (Exception ex)
            {
                status = 500;
                texto = ex.Message;
            }

            try
            {
                var bytes = Encoding.UTF8.GetBytes(texto);
                contexto.Response.StatusCode = status;
                contexto.Response.ContentType = status == 200 ? "application/json; charset=utf-8" : "text/plain; charset=utf-8";
                contexto.Response.ContentLength64 = bytes.Length;
                contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
                contexto.Response.Close();
            }
            catch (Exception)
            {
                // the client went away: nothing to answer
            }
        }
    }
}
