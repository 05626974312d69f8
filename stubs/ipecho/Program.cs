// Stand-in for the two public address services that ip asks (they cannot be reached here):
// an HTTP server on 127.0.0.1 that answers each request with the caller's address as the
// connection shows it, as each service answers: on the first port followed by a line break, as
// the first service does; on the second port bare, as the second does.
// Usage: ipecho FIRST_PORT SECOND_PORT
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
            listener.Prefixes.Add("http://127.0.0.1:" + args[1] + "/");
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + args[0] + " and 127.0.0.1:" + args[1]);
            while (true)
            {
                var context = listener.GetContext();
                var address = context.Request.RemoteEndPoint.Address.ToString();
                var first = context.Request.LocalEndPoint.Port.ToString() == args[0];
                var body = Encoding.ASCII.GetBytes(first ? address + "\n" : address);
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
