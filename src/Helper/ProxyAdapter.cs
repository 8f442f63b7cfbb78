/*
 * Wraps two SOAP service clients behind one interface for fetching a package, checking its status
 * and submitting it. Each operation builds a fresh client, points it at the stored proxy URL,
 * calls one service operation, closes the client and returns the service's string. On any
 * exception it returns the exception's message instead. ForUrl changes the one URL shared by all
 * later calls on the same adapter. Submission loads an XML template and fills its {0}, {1} and {2}
 * placeholders with Base64 text from three image files.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Xml;
using erProxyTester.PriaServiceReference;
using erProxyTester.SmartServiceReference;

namespace erProxyTester.Helper
{
    public interface IProxyAdapter
    {
        /// <summary>
        /// Replaces the address used by every later call on this instance and returns the same
        /// object, so calls can be chained, as in ForUrl(u).GetPackage(...).
        /// </summary>
        IProxyAdapter ForUrl(string url);
        string GetPackage(string login, string password, string packageId);
        string CheckPackageStatus(string login, string password, string packageId);
        string SendPackage(string path, string login, string password, string packageId);
    }

    /// <summary>
    /// Operations that a subclass does not override throw NotSupportedException instead of
    /// returning an error message.
    /// </summary>
    public class BaseProxyAdapter : IProxyAdapter
    {
        public BaseProxyAdapter(string url)
        {
            ProxyURL = url;
        }

        /// <summary>
        /// Subclasses read this when they build each client's endpoint, and only the constructor
        /// and ForUrl change it.
        /// </summary>
        protected string ProxyURL { get; private set; }

        public IProxyAdapter ForUrl(string url)
        {
            ProxyURL = url;
            return this;
        }

        public virtual string GetPackage(string login, string password, string packageId)
        {
            throw new NotSupportedException();
        }

        public virtual string CheckPackageStatus(string login, string password, string packageId)
        {
            throw new NotSupportedException();
        }

        public virtual string SendPackage(string path, string login, string password, string packageId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reads a whole file and returns it as Base64 with line breaks inserted every 76
        /// characters. A blank name or a missing file yields an empty string, so its placeholder is
        /// filled with nothing instead of failing.
        /// </summary>
        protected string Encode(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
                return string.Empty;
            byte[] bytes;
            using (var stream = new
                FileStream(fileName, FileMode.Open,
                           FileAccess.Read))
            {
                bytes = new byte[stream.Length];
                stream.Read(bytes, 0, Convert.ToInt32(stream.Length));
            }

            return Convert.ToBase64String(bytes, Base64FormattingOptions.InsertLineBreaks);
        }
    }

    public class PriaProxyAdapter : BaseProxyAdapter
    {
        /// <summary>
        /// Credentials and the package id travel in the message body, and the client is sent to
        /// ProxyURL unchanged.
        /// </summary>
        public PriaProxyAdapter(string url) : base(url)
        {
        }

        public override string GetPackage(string login, string password, string packageId)
        {
            try
            {
                var client = new PriaProxySoapClient();
                // Overrides any address from the client's configuration, so ProxyURL must be the
                // full service address.
                client.Endpoint.Address = new EndpointAddress(ProxyURL);
                var result = client.RetrieveRecordedPackage(login, password, packageId);
                client.Close();
                return result;
            }
            catch (Exception exception)
            {
                // Errors come back as the return value, so callers cannot tell a failure from a
                // service reply by its type.
                return exception.Message;
            }
        }

        public override string CheckPackageStatus(string login, string password, string packageId)
        {
            try
            {
                var client = new PriaProxySoapClient();
                client.Endpoint.Address = new EndpointAddress(ProxyURL);
                var result = client.GetStatus(login, password, packageId);
                client.Close();
                return result;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        public override string SendPackage(string path, string login, string password, string packageId)
        {
            try
            {
                var xmlDoc = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities named in the
                // file.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(path);

                // The whole document's XML is used as a format string, and {0}, {1} and {2}
                // receive the three encoded files. For example, "<Doc>{0}</Doc>" with a three-byte
                // embfile.tif holding 00 01 02 becomes "<Doc>AAEC</Doc>". Any other literal brace
                // in the template makes string.Format throw, and the catch turns that into the
                // returned message.
                var request = string.Format(xmlDoc.OuterXml, Encode("embfile.tif"), Encode("embfile1.tif"),
                                             Encode("embfile2.tif"));
                var client = new PriaProxySoapClient();
                client.Endpoint.Address = new EndpointAddress(ProxyURL);

                var result = client.SubmitPackage(login, password, packageId, request);
                client.Close();
                return result;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }
    }

    public class SmartProxyAdapter : BaseProxyAdapter
    {
        /// <summary>
        /// The target package is named by URL path segments rather than by message fields.
        /// </summary>
        public SmartProxyAdapter(string url) : base(url)
        {
        }

        public override string GetPackage(string login, string password, string packageId)
        {
            try
            {
                var client = new ProxySoapClient();
                // With ProxyURL "X", login "u1" and packageId "P7", the endpoint is "X/u1/P7". The
                // password is not sent.
                var endpointUrl = string.Format("{0}/{1}/{2}", ProxyURL, login, packageId);
                client.Endpoint.Address = new EndpointAddress(endpointUrl);
                
                var result = client.Retrieve();
                client.Close();
                return result;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        public override string CheckPackageStatus(string login, string password, string packageId)
        {
            try
            {
                var client = new ProxySoapClient();
                // Status checks and submissions use the literal segment "ACS" where retrieval uses
                // the login.
                var endpointUrl = string.Format("{0}/{1}/{2}", ProxyURL, "ACS", packageId);
                client.Endpoint.Address = new EndpointAddress(endpointUrl);
                
                var result = client.CheckStatus();
                client.Close();
                return result;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        public override string SendPackage(string path, string login, string password, string packageId)
        {
            try
            {
                var xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                // The template comes from this fixed relative file name, resolved against the
                // working directory.
                xmlDoc.Load("Payload_Smart.xml");
                
                var request = string.Format(xmlDoc.OuterXml, 
                    Encode("embfile.tif"), 
                    Encode("embfile1.tif"),
                    Encode("embfile2.tif"));

                var client = new ProxySoapClient();
                var endpointUrl = string.Format("{0}/{1}/{2}", ProxyURL, "ACS", packageId);
                client.Endpoint.Address = new EndpointAddress(endpointUrl);
                
                // The password travels in a SOAP header. Because the header is passed by ref, the
                // call may replace it.
                var header = new SubmitterSoapHeader() { Password = "SUBMITTER_PASSWORD" };
                var result = client.Submit(ref header, request);
                client.Close();
                return result;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }
    }
}
