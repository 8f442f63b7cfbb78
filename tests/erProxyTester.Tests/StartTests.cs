using System.IO;
using Xunit;

namespace erProxyTester.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_PrintsTheSettings_ThenStopsOnAMissingOrEmptyPayloadFolder()
        {
            var work = Harness.NewFolder();

            var output = Harness.RunProgram(work);
            Assert.Contains("Package Repository is: Payloads", output);
            Assert.Contains("Proxy URL is: http://127.0.0.1:8731/erProxy", output);
            Assert.Contains("Can Submit Package: Yes", output);
            Assert.Contains("Can Retrieve Package: Yes", output);
            Assert.Contains("Loading packages.", output);
            Assert.Contains("Payloads folder is missing", output);

            // Once an empty Payloads folder exists, the run gets past the missing-folder check and
            // ends on the next one.
            Directory.CreateDirectory(Path.Combine(work, "Payloads"));
            Assert.Contains("No er packages were found", Harness.RunProgram(work));
        }
    }
}
