// Stand-in for the two public address services that 001_ip asks (they cannot be reached here):
// an HTTP server on 127.0.0.1 that answers every request with the caller's address as the
// connection shows it. Usage: ipecho PORT
using System;
using System.Net;
using System.Text;

namespace ipecho
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                var context = listener.GetContext();
                var body = Encoding.ASCII.GetBytes(context.Request.RemoteEndPoint.Address.ToString());
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
