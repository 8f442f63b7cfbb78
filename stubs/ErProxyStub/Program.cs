// Stand-in for the erProxy SOAP service, which can't be had here. It answers the SOAP 1.1 calls
// that PriaProxyAdapter and SmartProxyAdapter make and keeps the submitted packages in memory.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace ErProxyStub
{
    static class Program
    {
        private const string Ns = "http://er.taltatec.net/";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly Dictionary<string, string> Packages = new Dictionary<string, string>();

        static void Main(string[] args)
        {
            // The default prefix is the host and port of the program's ProxyURL.
            var prefix = args.Length > 0
                ? args[0]
                : new Uri(ConfigurationManager.AppSettings["ProxyURL"]).GetLeftPart(UriPartial.Authority) + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("erProxy stand-in listening on {0}", prefix);
            while (true)
            {
                var context = listener.GetContext();
                string reply;
                try
                {
                    reply = Answer(context.Request);
                    context.Response.StatusCode = 200;
                }
                catch (Exception e)
                {
                    reply = Envelope(w =>
                    {
                        w.WriteStartElement("soap", "Fault", SoapNs);
                        w.WriteElementString("faultcode", "soap:Client");
                        w.WriteElementString("faultstring", e.Message);
                        w.WriteEndElement();
                    });
                    context.Response.StatusCode = 500;
                }
                var bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private static string Answer(HttpListenerRequest request)
        {
            var action = (request.Headers["SOAPAction"] ?? "").Trim('"');
            var doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(request.InputStream);
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("soap", SoapNs);
            ns.AddNamespace("er", Ns);
            var body = doc.SelectSingleNode("/soap:Envelope/soap:Body", ns);
            Func<string, string> field = name =>
            {
                var node = body.SelectSingleNode("descendant::er:" + name, ns);
                return node == null ? null : node.InnerText;
            };
            // The Smart proxy names the package by the last segment of the address.
            var urlPackageId = request.Url.Segments.Last().Trim('/');
            var priaKey = field("Username") + "/" + field("PackageID");

            switch (action)
            {
                case Ns + "SubmitPackage":
                    Packages[priaKey] = field("PRIA_Request");
                    return Result("SubmitPackage", "Package " + field("PackageID") + " was received");
                case Ns + "GetStatus":
                    return Result("GetStatus", Status(priaKey));
                case Ns + "RetrieveRecordedPackage":
                    return Result("RetrieveRecordedPackage", Kept(priaKey));
                case Ns + "Submit":
                    Packages[urlPackageId] = field("requestXml");
                    // Submit is not wrapped: its result stands in the body by itself.
                    return Envelope(w => w.WriteElementString("SubmitResult", Ns, "Package " + urlPackageId + " was received"));
                case Ns + "CheckStatus":
                    return Result("CheckStatus", Status(urlPackageId));
                case Ns + "Retrieve":
                    return Result("Retrieve", Kept(urlPackageId));
            }
            throw new Exception("Unknown SOAPAction " + action);
        }

        private static string Kept(string key)
        {
            string xml;
            if (!Packages.TryGetValue(key, out xml))
                throw new Exception(string.Format("Package {0} was never submitted", key));
            return xml;
        }

        // Recorded when the package holds at least one embedded document with content.
        private static string Status(string key)
        {
            string xml;
            if (!Packages.TryGetValue(key, out xml))
                return string.Format("Error: package {0} was never submitted", key);
            var doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            var documents = doc.SelectNodes("PACKAGE/PRIA_DOCUMENT/EMBEDDED_FILE/DOCUMENT").Cast<XmlNode>()
                .Concat(doc.SelectNodes("DOCUMENT_RECORDATION/PRIA_DOCUMENT/EMBEDDED_FILE/EMBEDDED_DOCUMENT").Cast<XmlNode>());
            return documents.Any(d => d.InnerText.Trim().Length > 0) ? "Recorded" : "Rejected";
        }

        private static string Result(string operation, string value)
        {
            return Envelope(w =>
            {
                w.WriteStartElement(operation + "Response", Ns);
                w.WriteElementString(operation + "Result", Ns, value);
                w.WriteEndElement();
            });
        }

        private static string Envelope(Action<XmlWriter> writeBody)
        {
            var text = new StringWriter();
            using (var w = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                writeBody(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return text.ToString();
        }
    }
}
