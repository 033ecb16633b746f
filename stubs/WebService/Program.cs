// Stand-in for the vendor's web service that WS/Index.cs calls (namespace http://ws.freight.example/):
// a SOAP 1.1 server on 127.0.0.1 answering HelloWorld, WriteInfo, WriteQue and GetVersion.
// WriteInfo and WriteQue append what they receive to the record file, one line a call;
// GetVersion answers the version it holds.
// Usage: mono WebService.exe [prefix=http://127.0.0.1:8731/] [version=1.0.0.0] [record=ws-record.txt]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace WebService
{
    static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Ws = "http://ws.freight.example/";

        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8731/";
            string version = args.Length > 1 ? args[1] : "1.0.0.0";
            string record = args.Length > 2 ? args[2] : "ws-record.txt";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("listening on " + prefix);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                string result;
                int status = 200;
                try
                {
                    XElement call = XDocument.Load(ctx.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                    string op = call.Name.LocalName;
                    if (op == "WriteInfo" || op == "WriteQue")
                    {
                        string line = op + " " + string.Join(" ", call.Elements().Select(e => e.Name.LocalName + "=" + e.Value));
                        File.AppendAllText(record, line + Environment.NewLine, new UTF8Encoding(false));
                        result = "OK";
                    }
                    else if (op == "GetVersion") result = version;
                    else if (op == "HelloWorld") result = "Hello World";
                    else throw new InvalidOperationException("unknown operation " + op);
                    result = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
                        new XElement(Soap + "Body", new XElement(Ws + (op + "Response"), new XElement(Ws + (op + "Result"), result))))).ToString();
                }
                catch (Exception ex)
                {
                    status = 500;
                    result = new XDocument(new XElement(Soap + "Envelope", new XElement(Soap + "Body",
                        new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message))))).ToString();
                }
                byte[] body = Encoding.UTF8.GetBytes(result);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }
    }
}
