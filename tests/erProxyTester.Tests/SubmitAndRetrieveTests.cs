using System.IO;
using Xunit;

namespace erProxyTester.Tests
{
    public class SubmitAndRetrieveTests
    {
        private const string RecordedPackage =
            "<PACKAGE><PRIA_DOCUMENT><EMBEDDED_FILE><DOCUMENT>{0}</DOCUMENT></EMBEDDED_FILE></PRIA_DOCUMENT></PACKAGE>";

        /// <summary>
        /// CreateDirectory also accepts an existing folder, so several packages can share one
        /// account folder. The returned path is used for the file checks.
        /// </summary>
        private static string WritePackage(string work, string account, string name, string xml)
        {
            var folder = Directory.CreateDirectory(Path.Combine(work, "Payloads", account)).FullName;
            File.WriteAllText(Path.Combine(folder, name), xml);
            return folder;
        }

        [Fact]
        public void Run_SubmitsAndRetrievesRecordedAndRejectedPackages_DeletesTheirPayloads_AndKeepsAFailedOne()
        {
            using (var stub = new Stub())
            {
                var work = Harness.NewFolder();
                var image = Harness.MakeTiff(Path.Combine(work, "embfile.tif"));
                var account = WritePackage(work, "user-secret", "recorded.xml", RecordedPackage);
                WritePackage(work, "user-secret", "rejected.xml", "<PACKAGE><PRIA_DOCUMENT /></PACKAGE>");
                var failed = WritePackage(work, "nopassword", "failed.xml", RecordedPackage);

                var output = Harness.RunProgram(work, "ProxyURL", stub.Url);

                Assert.Contains("erProxy Response is: Package recorded was received", output);
                Assert.Contains("Package user-recorded was Recorded", output);
                Assert.Contains("Package user:rejected was Rejected", output);
                // The recorded package must come back with its image as 0.tiff, byte for byte. The
                // rejected one gets its XML back but no image.
                Assert.Equal(image, File.ReadAllBytes(Path.Combine(account, "Retrieved", "recorded", "0.tiff")));
                Assert.True(File.Exists(Path.Combine(account, "Retrieved", "recorded", "recorded.xml")));
                Assert.True(File.Exists(Path.Combine(account, "Retrieved", "rejected", "rejected.xml")));
                Assert.False(File.Exists(Path.Combine(account, "Retrieved", "rejected", "0.tiff")));
                // GetFiles looks only at the top folder, so the copies under Retrieved don't
                // count. The submitted payloads themselves must be gone.
                Assert.Empty(Directory.GetFiles(account, "*.xml"));
                Assert.True(File.Exists(Path.Combine(failed, "failed.xml")));
                Assert.Contains("The End.", output);
            }
        }

        [Fact]
        public void SubmitOnly_FailsAFolderWithoutPassword_StillSubmitsTheOthers_AndSkipsRetrieving()
        {
            using (var stub = new Stub())
            {
                var work = Harness.NewFolder();
                WritePackage(work, "nopassword", "first.xml", RecordedPackage);
                var account = WritePackage(work, "user-secret", "second.xml", RecordedPackage);

                var output = Harness.RunProgram(work, "ProxyURL", stub.Url, "CanRetrievePayloads", "false");

                Assert.Contains("Failed: ", output);
                Assert.DoesNotContain("Package first was received", output);
                Assert.Contains("erProxy Response is: Package second was received", output);
                Assert.Contains("Retrive er Package is not permitted, skipping.", output);
                Assert.True(File.Exists(Path.Combine(account, "second.xml")));
            }
        }
    }
}
