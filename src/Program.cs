/*
 * Reads the proxy URL, payload folder and two on/off switches from app settings, loads package XML
 * files from one subfolder per account, and exercises a proxy adapter with them. Main first
 * submits every package, then polls each package's status until it settles. A settled package's
 * response is saved, its embedded images are written out as TIFF files, and the source file is
 * deleted. The fields hold configuration shared by all methods. GetPayloads is called again after
 * each poll so the loop sees the files that remain on disk.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Xml;
using erProxyTester.Helper;

namespace erProxyTester
{
    static class Program
    {
        /// <summary>
        /// Read once when the class is first used; a missing key leaves the field null, which
        /// Convert.ToBoolean in Main turns into false for the two switches.
        /// </summary>
        private static readonly string ProxyUrl = ConfigurationManager.AppSettings["ProxyURL"];
        private static readonly string PayloadFolder = ConfigurationManager.AppSettings["PayloadFolder"];
        private static readonly string CanRetrievePayloads = ConfigurationManager.AppSettings["CanRetrievePayloads"];
        private static readonly string CanSubmitPayloads = ConfigurationManager.AppSettings["CanSubmitPayloads"];

        /// <summary>
        /// Writes the decoded bytes unchanged to "{docSeqNum}.tiff" in path, so sequence numbers 0,
        /// 1, 2 give 0.tiff, 1.tiff, 2.tiff.
        /// </summary>
        static void SaveImages(string base64String, string path, int docSeqNum)
        {
            string filename = Path.Combine(path, string.Format("{0}.tiff", docSeqNum));
            using (FileStream fs = new FileStream(filename, FileMode.Create))
            {
                byte[] bytes = Convert.FromBase64String(base64String);
                using (MemoryStream ms = new MemoryStream(bytes))
                {
                    int pageCount;
                    // Loading the bytes as an image is only done to count pages; bytes that GDI+
                    // cannot read throw here, after the output file has been opened.
                    using (Image image = Image.FromStream(ms))
                        pageCount = image.GetFrameCount(FrameDimension.Page);

                    fs.Write(bytes, 0, bytes.Length);
                    Console.WriteLine("Saving image {0} , page count is {1}.", filename, pageCount);
                }
                fs.Flush();
                fs.Close();
            }
        }

        /// <summary>
        /// Any exception, including a folder name without a '-' that leaves accountInfo[1] out of
        /// range, is printed and swallowed, so one bad package does not stop the remaining
        /// submissions.
        /// </summary>
        private static void TestSubmit(IProxyAdapter adapter, IList<string> accountInfo, string payload)
        {
            try
            {
                // Replace strips every ".xml" in the name, so "pkg.xml" and "pkg.xml.xml" both
                // give the package id "pkg".
                var packageId = new FileInfo(payload).Name.Replace(".xml", "");
                Console.WriteLine();
                Console.WriteLine("Submitting {0}-{1}", accountInfo[0], packageId);
                Console.WriteLine("Connecting to {0}", ProxyUrl);
                Console.WriteLine();
                Console.WriteLine("erProxy Response is: " + adapter.SendPackage(payload, accountInfo[0], accountInfo[1], packageId));
            }
            catch (Exception e)
            {
                Console.WriteLine();
                Console.WriteLine("Failed: {0}", e.Message);
            }
        }

        /// <summary>
        /// Returns 1 for recorded, -1 for rejected or error, and 0 otherwise; the case-sensitive
        /// substring checks run in this order, so a status containing both "Recorded" and "Error"
        /// counts as recorded.
        /// </summary>
        private static int TryCheckPackage(IProxyAdapter adapter, string login, string password, string packageId)
        {
            Console.WriteLine("Checking {0}-{1}", login, packageId);
            Console.WriteLine("Connecting to {0}", ProxyUrl);
            var statusResult = adapter.CheckPackageStatus(login, password, packageId);
            Console.WriteLine("erProxy Response is: " + statusResult);

            if (statusResult.Contains("Recorded"))
            {
                Console.WriteLine();
                Console.WriteLine("Package {0}-{1} was Recorded", login, packageId);
                return 1;
            }
            if (statusResult.Contains("Rejected"))
            {
                Console.WriteLine();
                Console.WriteLine("Package {0}:{1} was Rejected", login, packageId);
                return -1;
            }
            if (statusResult.Contains("Error"))
            {
                Console.WriteLine();
                Console.WriteLine("Package {0}:{1} was Rejected", login, packageId);
                return -1;
            }
            Console.WriteLine("Package {0}:{1} is not yet processed", login, packageId);
            return 0;
        }

        /// <summary>
        /// Returns false only when an exception occurs, which makes Main stop polling that file; a
        /// pending status returns true and leaves the file to be polled again.
        /// </summary>
        private static bool TestGetPackage(IProxyAdapter adapter, IList<string> accountInfo, string payload)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(payload);
                var packageId = fileInfo.Name.Replace(".xml", "");
                var result = TryCheckPackage(adapter, accountInfo[0], accountInfo[1], packageId);
                // Convert.ToBoolean on an int is true for any nonzero value, so both 1 (recorded)
                // and -1 (rejected or error) go on to retrieval and deletion; only 0 skips them.
                if (Convert.ToBoolean(result))
                {
                    Console.WriteLine();
                    Console.WriteLine("Retrieving {0}:{1}", accountInfo[0], packageId);
                    Console.WriteLine("Connecting to {0}", ProxyUrl);
                    var retrievedPackage = adapter.GetPackage(accountInfo[0], accountInfo[1], packageId);

                    if (fileInfo.Directory != null)
                    {
                        // The response goes to "<payload dir>/Retrieved/<packageId>/<original file
                        // name>", beside the source file.
                        var retrievedFolder = Path.Combine(fileInfo.Directory.FullName, "Retrieved");
                        retrievedFolder = Path.Combine(retrievedFolder, packageId);
                        if (!Directory.Exists(retrievedFolder)) Directory.CreateDirectory(retrievedFolder);

                        var retrievedFile = Path.Combine(retrievedFolder, fileInfo.Name);
                        File.WriteAllText(retrievedFile, retrievedPackage);
                        XmlDocument doc = new XmlDocument();
                        // With no resolver, loading the response does not fetch external DTDs or
                        // entities.
                        doc.XmlResolver = null;
                        doc.LoadXml(retrievedPackage);

                        // These paths use no namespace manager, so they match only elements
                        // without a namespace; the second layout is tried only when the first
                        // finds no nodes.
                        var embedDocument = doc.SelectNodes("PACKAGE/PRIA_DOCUMENT/EMBEDDED_FILE/DOCUMENT");
                        if (embedDocument != null && embedDocument.Count == 0)
                            embedDocument = doc.SelectNodes(
                                "DOCUMENT_RECORDATION/PRIA_DOCUMENT/EMBEDDED_FILE/EMBEDDED_DOCUMENT");

                        var docSeqNum = 0;
                        if (embedDocument != null)
                            foreach (XmlNode docNode in embedDocument)
                            {
                                SaveImages(docNode.InnerText, retrievedFolder, docSeqNum++);
                            }

                        Console.WriteLine();
                        Console.WriteLine("Package {0}:{1} was retrieved and saved at {2}", accountInfo[0], packageId,
                            retrievedFolder);
                    }
                    // Deleting the source payload is what lets the retrieve loop in Main end. The
                    // loop keeps going until no *.xml files remain under the account folders but
                    // those whose retrieval failed, so a package whose status never settles keeps
                    // the loop polling forever.
                    fileInfo.Delete();
                }
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine("Failed: {0}", e.Message);
                return false;
            }
        }

        private static Dictionary<string, string[]> GetPayloads()
        {
            // Only subfolders of PayloadFolder are read, and each subfolder name becomes a
            // dictionary key, so XML files placed directly in PayloadFolder are ignored.
            if (!Directory.Exists(PayloadFolder)) throw new Exception(string.Format("{0} folder is missing. Please create  a folder {0} and add er packages", PayloadFolder));
            Console.WriteLine();
            var packages = Directory.GetDirectories(PayloadFolder);
            return packages.ToDictionary(folderName => new DirectoryInfo(folderName).Name, folderName => Directory.GetFiles(folderName, "*.xml", SearchOption.TopDirectoryOnly));
        }

        static void Main()
        {
            Console.WriteLine("Begin");
            Console.WriteLine();
            Console.WriteLine("Package Repository is: {0}", PayloadFolder);
            Console.WriteLine("Proxy URL is: {0}", ProxyUrl);

            // Convert.ToBoolean accepts "true" or "false" in any letter case and throws
            // FormatException for other text.
            var canSubmitPayload = Convert.ToBoolean(CanSubmitPayloads);
            var canRetrievePayloads = Convert.ToBoolean(CanRetrievePayloads);

            Console.WriteLine("Can Submit Package: {0}", canSubmitPayload ? "Yes" : "No");
            Console.WriteLine("Can Retrieve Package: {0}", canRetrievePayloads ? "Yes" : "No");

            IProxyAdapter smartAdapter = new SmartProxyAdapter(ProxyUrl);
            IProxyAdapter priaAdapter = new PriaProxyAdapter(ProxyUrl);

            Console.WriteLine();
            Console.WriteLine("Loading packages.");
            var payloads = GetPayloads();
            if (payloads != null)
            {
                // Totals the XML files across all account folders, so an empty repository ends the
                // run before any network call.
                var packageCount = payloads.Keys.Sum(rep => payloads[rep].Count());
                Console.WriteLine("{0} er packages were found", packageCount);
                if (packageCount == 0)
                {
                    Console.WriteLine("No er packages were found");
                    return;
                }
            }
            else
            {
                Console.WriteLine("Failed. No er packages were found");
                return;
            }

            if (!canSubmitPayload)
            {
                Console.WriteLine();
                Console.WriteLine("Submit er Package is not permitted, skipping.");
            }
            else
            {
                foreach (var rep in payloads.Keys)
                {
                    // The folder name carries the login and password: "acct-pw" gives ["acct",
                    // "pw"]; RemoveEmptyEntries turns "acct--pw" into the same pair, and any later
                    // segments are ignored.
                    var account = rep.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var payload in payloads[rep])
                    {
                        TestSubmit(priaAdapter, account, payload);
                    }
                }
            }

            if (!canRetrievePayloads)
            {
                Console.WriteLine();
                Console.WriteLine("Retrive er Package is not permitted, skipping.");
            }
            else
            {
                // This count is only the starting value that lets the polling loop begin; the loop
                // recomputes it after every poll.
                var packageCount = payloads.Keys.Sum(rep => payloads[rep].Count());
                // A payload whose retrieval failed keeps its file but is not polled again.
                var failedPayloads = new HashSet<string>();
                while (packageCount != 0)
                {
                    foreach (var rep in payloads.Keys)
                    {
                        var account = rep.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (var payload in payloads[rep].Except(failedPayloads))
                        {
                            if (!TestGetPackage(priaAdapter, account, payload)) failedPayloads.Add(payload);
                            // Waits five seconds after each status check, so a package that stays
                            // pending is polled about every five seconds times the number of
                            // pending files.
                            System.Threading.Thread.Sleep(5000);

                            // The payloads variable is replaced while the loops still walk the
                            // previous dictionary; the new scan matters for the count, which drops
                            // as settled files are deleted.
                            payloads = GetPayloads();
                            packageCount = payloads.Keys.Sum(folderName => payloads[folderName].Except(failedPayloads).Count());
                        }
                    }
                }
            }
            Console.WriteLine();
            Console.WriteLine("The End.");
            // Waits for console input so the output stays visible before the process exits.
            Console.Read();
        }
    }
}
