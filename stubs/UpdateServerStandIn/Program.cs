// Stand-in for the update server (a host, not rebuilt): the address in the main program's UpdateURL
// setting, from which it downloads update.txt (new version, registry key, package name, description)
// and the package that file names. This serves the files of one folder over HTTP GET, on a loopback
// address only.
//
// Usage: mono UpdateServerStandIn.exe --root DIR [--address 127.0.0.1] [--port 8080]
// Prints "READY http://ADDRESS:PORT/" once listening, logs each request on stderr and stops at the end
// of stdin or on "quit". A missing file answers 404.
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace UpdateServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            string root = null, address = "127.0.0.1";
            int port = 8080;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--root") root = args[i + 1];
                else if (args[i] == "--address") address = args[i + 1];
                else if (args[i] == "--port") port = int.Parse(args[i + 1]);
            }
            if (root == null || !IPAddress.IsLoopback(IPAddress.Parse(address)))
            {
                Console.Error.WriteLine("usage: UpdateServerStandIn.exe --root DIR [--address 127.x.x.x] [--port N]");
                return 2;
            }
            string prefix = string.Format("http://{0}:{1}/", address, port);
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() => Serve(listener, Path.GetFullPath(root))) { IsBackground = true }.Start();
            Console.WriteLine("READY " + prefix);
            string line;
            while ((line = Console.In.ReadLine()) != null && line.Trim() != "quit")
            {
            }
            listener.Stop();
            return 0;
        }

        static void Serve(HttpListener listener, string root)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                string file = Path.GetFullPath(Path.Combine(root, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/')));
                bool found = file.StartsWith(root) && File.Exists(file);
                Console.Error.WriteLine("{0} {1} {2}", context.Request.HttpMethod, context.Request.Url.AbsolutePath, found ? 200 : 404);
                using (var response = context.Response)
                {
                    if (!found)
                    {
                        response.StatusCode = 404;
                        continue;
                    }
                    byte[] data = File.ReadAllBytes(file);
                    response.ContentLength64 = data.Length;
                    response.OutputStream.Write(data, 0, data.Length);
                }
            }
        }
    }
}
