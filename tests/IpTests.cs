/*
 * Runs the ip program end to end against ipecho, a local program listening on two free ports, and
 * hands ip its lookup and fallback URLs through IP_LOOKUP_URL and IP_FALLBACK_URL. Each case makes
 * a service unreachable by pointing its URL at a third port with no listener, then compares the
 * single line ip prints.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Tests
{
    public class IpTests
    {
        // A port nothing listens on: taken from the system, then released.
        private static int FreePort()
        {
            // Port 0 lets the system choose an unused port; Stop releases it so the test can hand
            // it out.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        // Starts a program built beside the tests, as a user runs it, with its output read back.
        private static Process Start(string program, string args, string lookupUrl = null, string fallbackUrl = null)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, program) + " " + args)
            {
                RedirectStandardOutput = true,
            };
            start.Environment["IP_LOOKUP_URL"] = lookupUrl;
            start.Environment["IP_FALLBACK_URL"] = fallbackUrl;
            return Process.Start(start);
        }

        [Theory]
        [InlineData(true, false, "127.0.0.1")]          // the first service answers
        [InlineData(false, true, "127.0.0.1")]          // first unreachable: the second's answer
        [InlineData(false, false, "127.0.0.1 (local)")] // both unreachable
        public void Main_PrintsTheAddressTheServiceSaw(bool firstUp, bool secondUp, string expected)
        {
            int firstPort = FreePort(), secondPort = FreePort();
            var closedUrl = "http://127.0.0.1:" + FreePort() + "/";
            using var echo = Start("ipecho.dll", firstPort + " " + secondPort);
            try
            {
                // Waiting for the first line keeps ip from starting before ipecho is listening.
                Assert.StartsWith("listening", echo.StandardOutput.ReadLine());
                using var ip = Start("ip.dll", "", firstUp ? "http://127.0.0.1:" + firstPort + "/" : closedUrl,
                    secondUp ? "http://127.0.0.1:" + secondPort + "/" : closedUrl);
                // Reading to the end before WaitForExit keeps a full output pipe from stalling the
                // child.
                var printed = ip.StandardOutput.ReadToEnd();
                ip.WaitForExit();
                Assert.Equal(expected + Environment.NewLine, printed);
            }
            finally
            {
                // Killing in finally keeps ipecho from outliving a failed assertion.
                echo.Kill();
            }
        }
    }
}
