using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Xml;

namespace erProxyTester.Tests
{
    // Starts the built program and the erProxy stand-in as their users do: with mono, in a
    // working folder of the test's own and with standard input closed.
    static class Harness
    {
        public static readonly string BinFolder = AppDomain.CurrentDomain.BaseDirectory;

        public static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        }

        public static byte[] MakeTiff(string path)
        {
            using (var bitmap = new Bitmap(24, 16))
            {
                bitmap.SetPixel(3, 5, Color.Red);
                bitmap.Save(path, ImageFormat.Tiff);
            }
            return File.ReadAllBytes(path);
        }

        public static Process Start(string exe, string arguments, string workFolder)
        {
            var process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments)
            {
                WorkingDirectory = workFolder,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            process.StandardInput.Close();
            return process;
        }

        // Runs the program in workFolder. Given settings go into a copy of the program's .config
        // beside a copy of the program; without them the built program runs as it is.
        public static string RunProgram(string workFolder, params string[] keysAndValues)
        {
            var exe = Path.Combine(BinFolder, "erProxyTester.exe");
            if (keysAndValues.Length > 0)
            {
                var copy = Path.Combine(NewFolder(), "erProxyTester.exe");
                File.Copy(exe, copy);
                var config = new XmlDocument();
                config.Load(exe + ".config");
                for (var i = 0; i < keysAndValues.Length; i += 2)
                    ((XmlElement)config.SelectSingleNode("/configuration/appSettings/add[@key='" + keysAndValues[i] + "']"))
                        .SetAttribute("value", keysAndValues[i + 1]);
                config.Save(copy + ".config");
                exe = copy;
            }
            var process = Start(exe, "", workFolder);
            var output = process.StandardOutput.ReadToEndAsync();
            var errors = process.StandardError.ReadToEndAsync();
            if (!process.WaitForExit(120000))
            {
                process.Kill();
                throw new TimeoutException("The program did not end:\n" + output.Result);
            }
            return output.Result + errors.Result;
        }
    }

    // The erProxy stand-in on a loopback port of the test's own.
    sealed class Stub : IDisposable
    {
        private readonly Process process;

        public Stub()
        {
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            var port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            Url = string.Format("http://127.0.0.1:{0}/erProxy", port);
            process = Harness.Start(Path.Combine(Harness.BinFolder, "ErProxyStub.exe"),
                string.Format("http://127.0.0.1:{0}/", port), Harness.BinFolder);
            process.StandardOutput.ReadLine();
        }

        public string Url { get; private set; }

        public void Dispose()
        {
            process.Kill();
        }
    }
}
