// Stand-in for ARES (Czech register of economic subjects): GET <base>/ekonomicke-subjekty/{ico} of its public REST API, answered from ares.json.
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Ares
{
    /// <summary>
    /// Ares.exe [--port 8095] [--data ares.json]: listens on http://127.0.0.1:port/ekonomicke-subjekty-v-be/rest/ and answers
    /// GET .../ekonomicke-subjekty/{ico} with the subject stored under that IČ in the data file (an object keyed by IČ, each
    /// value in the shape of ARES's answer), or 404 with ARES's error shape. Prints the base address once listening.
    /// </summary>
    public static class Program
    {
        private const string Cesta = "/ekonomicke-subjekty-v-be/rest/";

        public static int Main(string[] args)
        {
            int port = 8095;
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ares.json");
            for (int i = 0; i < args.Length - 1; i++)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                if (args[i] == "--data") data = args[i + 1];
            }
            JObject subjekty = JObject.Parse(File.ReadAllText(data, Encoding.UTF8));
            HttpListener server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:" + port + Cesta);
            server.Start();
            Console.WriteLine("ARES: http://127.0.0.1:" + port + Cesta.TrimEnd('/'));
            while (server.IsListening)
            {
                HttpListenerContext c = server.GetContext();
                try
                {
                    Odpovez(c, subjekty);
                }
                catch (HttpListenerException ex)
                {
                    Console.Error.WriteLine(ex.Message);
                }
            }
            return 0;
        }

        private static void Odpovez(HttpListenerContext c, JObject subjekty)
        {
            string[] casti = c.Request.Url.AbsolutePath.Substring(Math.Min(Cesta.Length, c.Request.Url.AbsolutePath.Length)).Trim('/').Split('/');
            JToken subjekt = c.Request.HttpMethod == "GET" && casti.Length == 2 && casti[0] == "ekonomicke-subjekty" ? subjekty[casti[1]] : null;
            JToken odpoved = subjekt ?? new JObject { ["kod"] = "NENALEZENO", ["popis"] = "Ekonomický subjekt nebyl nalezen." };
            byte[] telo = Encoding.UTF8.GetBytes(odpoved.ToString());
            c.Response.StatusCode = subjekt == null ? 404 : 200;
            c.Response.ContentType = "application/json; charset=utf-8";
            c.Response.ContentLength64 = telo.Length;
            c.Response.OutputStream.Write(telo, 0, telo.Length);
            c.Response.Close();
            Console.WriteLine(c.Request.HttpMethod + " " + c.Request.Url.AbsolutePath + " " + c.Response.StatusCode);
        }
    }
}
