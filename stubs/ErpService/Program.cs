// Stands in for the ERP web service la_connector.asmx (SOAP 1.1, namespace
// http://schemas.p2plus.com/P2plus40/ECom/Lal_connector/) that Website.Connection.La_connector
// calls from the invoice concept ("ins CalveVik übertragen") and the main window ("Export nach
// CalveVik", "Auftrag disponieren"). MidaFen reaches it through
// http_proxy=http://127.0.0.1:<ERP_PORT>, so the URLs in the code stay as they are; the request
// line then carries the full URL, whose path names the ERP database (applusprod6 -> CalveVikProd6,
// applustest6 -> CalveVikTest6). Import and ImportWithResponse create the invoice or order of the
// request XML in that database (Rechnungsimport.cs) and answer with the receipt string.
//
// Settings (environment): ERP_PORT (8099), ERP_DB_HOST (127.0.0.1), ERP_DB_PORT (3307),
// ERP_DB_USER (zenlato), ERP_DB_PASSWORD (zenlato, the login of scripts/start-db.sh), ERP_MANDANT (client for requests whose env
// attribute is empty).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Xml;

namespace ErpService
{
    public static class Program
    {
        public const string Ns = "http://schemas.p2plus.com/P2plus40/ECom/Lal_connector/";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        static string Env(string name, string standard)
        {
            string v = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(v) ? standard : v;
        }

        public static int Main(string[] args)
        {
            int port = int.Parse(Env("ERP_PORT", "8099"));
            var import = new Rechnungsimport(
                "Server=" + Env("ERP_DB_HOST", "127.0.0.1") + ";Port=" + Env("ERP_DB_PORT", "3307") +
                ";User ID=" + Env("ERP_DB_USER", "zenlato") + ";Password=" + Env("ERP_DB_PASSWORD", "zenlato") + ";",
                Env("ERP_MANDANT", ""));
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("ERP-Stand-in la_connector.asmx auf 127.0.0.1:" + port);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    client.ReceiveTimeout = 30000;
                    try { Bearbeite(client.GetStream(), import); }
                    catch (Exception ex) { Console.Error.WriteLine("Verbindung abgebrochen: " + ex.Message); }
                }
            }
        }

        /// <summary>
        /// One HTTP/1.1 exchange per connection: request line (origin or absolute form, the latter
        /// when the client came through the proxy setting), headers, optional "100 Continue",
        /// the body by Content-Length or chunked, then the SOAP answer and close.
        /// </summary>
        static void Bearbeite(NetworkStream stream, Rechnungsimport import)
        {
            string requestLine = ReadLine(stream);
            if (string.IsNullOrEmpty(requestLine)) return;
            var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string line;
            while (!string.IsNullOrEmpty(line = ReadLine(stream)))
            {
                int colon = line.IndexOf(':');
                if (colon > 0) headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            string[] teile = requestLine.Split(' ');
            string method = teile[0];
            string target = teile.Length > 1 ? teile[1] : "/";
            string path = target.StartsWith("http", StringComparison.OrdinalIgnoreCase) ? new Uri(target).AbsolutePath : target.Split('?')[0];

            string value;
            if (headers.TryGetValue("Expect", out value) && value.IndexOf("100-continue", StringComparison.OrdinalIgnoreCase) >= 0)
                Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");

            byte[] body = ReadBody(stream, headers);
            if (method != "POST" || !path.EndsWith("la_connector.asmx", StringComparison.OrdinalIgnoreCase))
            {
                Antwort(stream, "404 Not Found", "text/plain; charset=utf-8", "Nur POST auf .../la_connector.asmx");
                Console.WriteLine(method + " " + target + " -> 404");
                return;
            }
            try
            {
                var envelope = new XmlDocument();
                envelope.LoadXml(Encoding.UTF8.GetString(body));
                var nsm = new XmlNamespaceManager(envelope.NameTable);
                nsm.AddNamespace("soap", SoapNs);
                nsm.AddNamespace("p", Ns);
                // The method is chosen only by the body element's name and the SOAPAction header
                // is ignored here, unlike an ASP.NET .asmx service, which by default routes a SOAP
                // 1.1 request by that header.
                XmlElement call = envelope.SelectSingleNode("/soap:Envelope/soap:Body/*", nsm) as XmlElement;
                if (call == null || call.NamespaceURI != Ns || (call.LocalName != "Import" && call.LocalName != "ImportWithResponse"))
                    throw new SoapFehler("soap:Client", "Unbekannte Methode: " + (call == null ? "" : call.LocalName));
                XmlNode data = call.SelectSingleNode("p:sXmlData", nsm);
                string receipt = import.Importiere(path, data == null ? "" : data.InnerText);
                Console.WriteLine(call.LocalName + " " + target + " -> " + receipt);
                string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                    "<soap:Envelope xmlns:soap=\"" + SoapNs + "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" +
                    "<soap:Body><" + call.LocalName + "Response xmlns=\"" + Ns + "\"><" + call.LocalName + "Result>" + SecurityElement.Escape(receipt) +
                    "</" + call.LocalName + "Result></" + call.LocalName + "Response></soap:Body></soap:Envelope>";
                Antwort(stream, "200 OK", "text/xml; charset=utf-8", xml);
            }
            catch (Exception ex)
            {
                string code = ex is SoapFehler ? ((SoapFehler)ex).Code : "soap:Server";
                Console.WriteLine("POST " + target + " -> Fault: " + ex.Message);
                string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                    "<soap:Envelope xmlns:soap=\"" + SoapNs + "\"><soap:Body><soap:Fault><faultcode>" + code + "</faultcode><faultstring>" +
                    SecurityElement.Escape(ex.Message) + "</faultstring><detail /></soap:Fault></soap:Body></soap:Envelope>";
                Antwort(stream, "500 Internal Server Error", "text/xml; charset=utf-8", xml);
            }
        }

        static string ReadLine(Stream s)
        {
            var sb = new StringBuilder();
            int b;
            while ((b = s.ReadByte()) >= 0)
            {
                if (b == '\n') break;
                if (b != '\r') sb.Append((char)b);
            }
            return b < 0 && sb.Length == 0 ? null : sb.ToString();
        }

        static byte[] ReadBody(Stream s, Dictionary<string, string> headers)
        {
            var ms = new MemoryStream();
            string value;
            if (headers.TryGetValue("Transfer-Encoding", out value) && value.IndexOf("chunked", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                while (true)
                {
                    int size = Convert.ToInt32(ReadLine(s).Split(';')[0].Trim(), 16);
                    if (size == 0) { while (!string.IsNullOrEmpty(ReadLine(s))) { } break; }
                    Copy(s, ms, size);
                    ReadLine(s);
                }
            }
            else if (headers.TryGetValue("Content-Length", out value))
                Copy(s, ms, int.Parse(value));
            return ms.ToArray();
        }

        static void Copy(Stream from, Stream to, int count)
        {
            byte[] buf = new byte[8192];
            while (count > 0)
            {
                int n = from.Read(buf, 0, Math.Min(buf.Length, count));
                if (n <= 0) throw new EndOfStreamException();
                to.Write(buf, 0, n);
                count -= n;
            }
        }

        static void Write(Stream s, string text)
        {
            byte[] b = Encoding.ASCII.GetBytes(text);
            s.Write(b, 0, b.Length);
        }

        static void Antwort(Stream s, string status, string contentType, string body)
        {
            byte[] b = Encoding.UTF8.GetBytes(body);
            // Every answer carries Connection: close and the connection ends after one exchange,
            // unlike an ASP.NET host, which keeps HTTP/1.1 connections open for further requests.
            Write(s, "HTTP/1.1 " + status + "\r\nContent-Type: " + contentType + "\r\nContent-Length: " + b.Length + "\r\nConnection: close\r\n\r\n");
            s.Write(b, 0, b.Length);
            s.Flush();
        }
    }

    public class SoapFehler : Exception
    {
        public string Code;
        public SoapFehler(string code, string message) : base(message) { Code = code; }
    }
}
