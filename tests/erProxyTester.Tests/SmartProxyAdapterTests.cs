using System;
using System.IO;
using System.Text.RegularExpressions;
using erProxyTester.Helper;
using Xunit;

namespace erProxyTester.Tests
{
    public class SmartProxyAdapterTests
    {
        [Fact]
        public void SmartAdapter_SubmitsChecksAndRetrievesAPackage()
        {
            using (var stub = new Stub())
            {
                var work = Harness.NewFolder();
                File.Copy(Path.Combine(Harness.BinFolder, "Payload_Smart.xml"), Path.Combine(work, "Payload_Smart.xml"));
                var image = Harness.MakeTiff(Path.Combine(work, "embfile.tif"));
                // SendPackage is given a bare file name, so the payload copied above has to be
                // found from this current folder.
                Directory.SetCurrentDirectory(work);

                IProxyAdapter adapter = new SmartProxyAdapter(stub.Url);

                Assert.Equal("Package smart1 was received", adapter.SendPackage("Payload_Smart.xml", "user", "secret", "smart1"));
                Assert.Equal("Recorded", adapter.CheckPackageStatus("user", "secret", "smart1"));
                // Whitespace is stripped first so that line breaks inside the returned Base64
                // cannot break the match.
                Assert.Contains(Convert.ToBase64String(image),
                    Regex.Replace(adapter.GetPackage("user", "secret", "smart1"), @"\s", ""));
            }
        }
    }
}
