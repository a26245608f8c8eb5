// Stand-in for the licence and update web service (SOAP 1.1 UpdateService at http://tempuri.org/): answers the calls the program makes, and as a licence server always refuses.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace LicenceService
{
    static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Tempuri = "http://tempuri.org/";
        const string Odmitnuto = "Licence nebyla ověřena, licenční server ji odmítl. Aktualizace není k dispozici.";

        // Usage: LicenceService.exe [port]  (default 8737; listens on http://127.0.0.1:port/ for any path)
        static void Main(string[] args)
        {
            string prefix = "http://127.0.0.1:" + (args.Length > 0 ? int.Parse(args[0]) : 8737) + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("LicenceService: " + prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception ex) when (ex is XmlException || ex is IOException || ex is HttpListenerException)
                {
                    Console.WriteLine(ex.Message);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        // The result of each operation the program calls; a refusing licence server grants nothing.
        static object Result(string operation)
        {
            switch (operation)
            {
                case "CheckService": return true;
                case "CheckLicEnterEx1": return Odmitnuto;
                default: return null;
            }
        }

        static void Answer(HttpListenerContext context)
        {
            XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
            string operation = call.Name.LocalName;
            object result = Result(operation);
            Console.WriteLine(operation + " -> " + result);
            XElement body = result == null
                ? new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", "Neznámá operace " + operation))
                : new XElement(Tempuri + (operation + "Response"), new XElement(Tempuri + (operation + "Result"),
                    result is bool ? XmlConvert.ToString((bool)result) : (string)result));
            byte[] data = Encoding.UTF8.GetBytes(new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body))).ToString());
            context.Response.StatusCode = result == null ? 500 : 200;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
        }
    }
}
