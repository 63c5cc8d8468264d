/*
 * Serves test pages over HTTP on a loopback port found at start-up. The static constructor binds a
 * TcpListener to port 0 to learn a free port and stops it so HttpListener can take that port. A
 * background thread then hands each request to the thread pool. Serve counts requests per path in
 * Hits and picks the response by path.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Tests
{
    /// <summary>Pages served from this machine (127.0.0.1) for the browser's tests.</summary>
    internal static class Site
    {
        public static readonly string Root;
        public static readonly ConcurrentDictionary<string, int> Hits = new ConcurrentDictionary<string, int>();
        public static readonly byte[] Zip = new byte[100000];

        static Site()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            // Root ends with a slash, so tests append page names directly, as in Root +
            // "index.html".
            Root = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            // Filled once, so every .zip response carries the same 100000 bytes.
            for (int i = 0; i < Zip.Length; i++)
                Zip[i] = (byte)(i * 7);
            var listener = new HttpListener();
            listener.Prefixes.Add(Root);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    // GetContext blocks until a request arrives; serving on the pool keeps a slow
                    // request from holding up the next.
                    HttpListenerContext context = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(state => Serve(context));
                }
            }) { IsBackground = true }.Start();
        }

        private static void Serve(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            // The first request for a path stores 1 and each later one adds 1, so a second /gone
            // request sees 2 and gets 404, still with a page body.
            int hits = Hits.AddOrUpdate(path, 1, (key, count) => count + 1);
            byte[] body;
            if (path.StartsWith("/gone") && hits > 1)
                context.Response.StatusCode = 404; // gone after the first request
            if (path.StartsWith("/slow"))
                Thread.Sleep(4000);
            if (path.EndsWith(".zip"))
            {
                context.Response.ContentType = "application/zip";
                body = Zip;
            }
            else
            {
                context.Response.ContentType = "text/html";
                // Only /index.html is titled Index Page; /b14.html is titled Page /b14.html.
                string title = path == "/index.html" ? "Index Page" : "Page " + path;
                body = Encoding.UTF8.GetBytes("<html><head><title>" + title + "</title></head><body>\nHello from " + path + "\n" +
                    "<a href=\"" + Root + "other.html\">other</a>\n<a href=\"" + Root + "pic.png\">picture</a>\n" +
                    "<a href=\"" + Root + "youtube.com/watch?v=abc\">video</a>\n<a href=\"/file.zip\">zip</a>\n</body></html>");
            }
            try
            {
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
            catch (System.Exception) // the browser stopped reading
            {
            }
        }
    }
}
