/*
 * Prints this machine's public IP address, fetched from the service named by IP_LOOKUP_URL or a
 * default. If that request throws, it tries IP_FALLBACK_URL or a second default, and if both throw
 * it prints a loopback placeholder.
 */
using System;
using System.Net;

namespace ip
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            try
            {
                var res = new WebClient().DownloadString(Environment.GetEnvironmentVariable("IP_LOOKUP_URL") ?? "http://icanhazip.com");
                // The first service's answer ends in its own line break.
                Console.Write(res);
            }
            catch
            {
                try
                {
                    var res = new WebClient().DownloadString(Environment.GetEnvironmentVariable("IP_FALLBACK_URL") ?? "https://api.ipify.org");
                    Console.WriteLine(res);
                }
                catch
                {
                    // Reached when both requests have thrown.
                    Console.WriteLine("127.0.0.1 (local)");
                }
            }
        }
    }
}
