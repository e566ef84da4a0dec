// Small HTTP/1.1 server of one stand-in switch on TCP 80 of its address: the web forms the
// project's code posts (/pass, /cfgdownload, /cfgupload, /uploadexe, /misc) and the pages it
// reads (/progress.htm, /index.htm). One thread per connection, one request per connection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SwitchStandIn
{
    sealed class HttpServer
    {
        public const int Port = 80;
        readonly Switch sw;
        TcpListener listener;
        volatile bool closed;

        public HttpServer(Switch sw) { this.sw = sw; }

        public static TcpListener Bind(IPAddress ip)
        {
            var l = new TcpListener(ip, Port);
            ReuseAddressOnly(l.Server);
            l.Start();
            return l;
        }

        [DllImport("libc", SetLastError = true)]
        static extern int setsockopt(int fd, int level, int name, ref int value, int length);

        /// <summary>
        /// SO_REUSEADDR alone, so a restart is not blocked by connections in TIME_WAIT while a
        /// second listener on the same address still fails. Mono's ReuseAddress option also sets
        /// SO_REUSEPORT, which would let two processes share the port.
        /// </summary>
        static void ReuseAddressOnly(Socket s)
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix) return;
            int one = 1;
            try { setsockopt((int)s.Handle, 1 /* SOL_SOCKET */, 2 /* SO_REUSEADDR */, ref one, sizeof(int)); }
            catch (Exception) { }
        }

        /// <summary>Serves on a freshly bound listener and stops the old one.</summary>
        public void Use(TcpListener l)
        {
            var old = listener;
            listener = l;
            new Thread(() => AcceptLoop(l)) { IsBackground = true, Name = "http" }.Start();
            old?.Stop();
        }

        public void Close()
        {
            closed = true;
            listener?.Stop();
        }

        void AcceptLoop(TcpListener l)
        {
            while (!closed && l == listener)
            {
                TcpClient c;
                try { c = l.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => Serve(c)) { IsBackground = true, Name = "http-conn" }.Start();
            }
        }

        sealed class Request
        {
            public string Method, Path;
            public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public byte[] Body = new byte[0];
            public string Client;
        }

        void Serve(TcpClient c)
        {
            try
            {
                using (c)
                {
                    var ns = c.GetStream();
                    ns.ReadTimeout = 120000;
                    var req = ReadHead(ns);
                    if (req == null) return;
                    req.Client = ((IPEndPoint)c.Client.RemoteEndPoint).Address.ToString();
                    string expect;
                    if (req.Headers.TryGetValue("Expect", out expect) && expect.IndexOf("100-continue", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        sw.Log("http: {0} {1} from {2} expects 100-continue", req.Method, req.Path, req.Client);
                        var cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                        ns.Write(cont, 0, cont.Length);
                    }
                    bool upload = req.Method == "POST" && (req.Path == "/cfgupload" || req.Path == "/uploadexe");
                    bool tracked = false;
                    if (upload)
                    {
                        lock (sw.Sync)
                        {
                            if (sw.IsLoggedIn(req.Client))
                            {
                                tracked = true;
                                sw.UploadActive = true;
                                sw.UploadReceived = 0;
                                sw.UploadExpected = ContentLength(req);
                            }
                        }
                    }
                    try { req.Body = ReadBody(ns, req, tracked); }
                    finally
                    {
                        if (tracked) lock (sw.Sync) sw.UploadActive = false;
                    }
                    byte[] resp = Dispatch(req);
                    ns.Write(resp, 0, resp.Length);
                    ns.Flush();
                }
            }
            catch (Exception ex)
            {
                sw.Log("http: {0}", ex.Message);
            }
        }

        static Request ReadHead(Stream s)
        {
            var head = new List<byte>(512);
            while (true)
            {
                int b = s.ReadByte();
                if (b < 0) return null;
                head.Add((byte)b);
                int n = head.Count;
                if (n >= 4 && head[n - 4] == '\r' && head[n - 3] == '\n' && head[n - 2] == '\r' && head[n - 1] == '\n') break;
                if (n > 65536) throw new IOException("request head too long");
            }
            var lines = Encoding.ASCII.GetString(head.ToArray()).Split(new[] { "\r\n" }, StringSplitOptions.None);
            var parts = lines[0].Split(' ');
            if (parts.Length < 2) throw new IOException("bad request line: " + lines[0]);
            var req = new Request { Method = parts[0].ToUpperInvariant() };
            var path = parts[1];
            if (path.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
                path = new Uri(path).AbsolutePath;
            int q = path.IndexOf('?');
            req.Path = q >= 0 ? path.Substring(0, q) : path;
            for (int i = 1; i < lines.Length; i++)
            {
                int colon = lines[i].IndexOf(':');
                if (colon > 0) req.Headers[lines[i].Substring(0, colon).Trim()] = lines[i].Substring(colon + 1).Trim();
            }
            return req;
        }

        static long ContentLength(Request req)
        {
            string v;
            long n;
            return req.Headers.TryGetValue("Content-Length", out v) && long.TryParse(v, out n) ? n : -1;
        }

        byte[] ReadBody(Stream s, Request req, bool tracked)
        {
            var ms = new MemoryStream();
            string te;
            if (req.Headers.TryGetValue("Transfer-Encoding", out te) && te.IndexOf("chunked", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                while (true)
                {
                    var line = ReadLine(s);
                    int semi = line.IndexOf(';');
                    int size = Convert.ToInt32((semi >= 0 ? line.Substring(0, semi) : line).Trim(), 16);
                    if (size == 0) { while (ReadLine(s).Length > 0) { } break; }
                    Copy(s, ms, size, tracked);
                    ReadLine(s);
                }
            }
            else
            {
                long len = ContentLength(req);
                if (len > 0) Copy(s, ms, len, tracked);
            }
            return ms.ToArray();
        }

        void Copy(Stream s, MemoryStream to, long count, bool tracked)
        {
            var buf = new byte[8192];
            while (count > 0)
            {
                int n = s.Read(buf, 0, (int)Math.Min(buf.Length, count));
                if (n <= 0) throw new IOException("connection closed in the body");
                to.Write(buf, 0, n);
                count -= n;
                if (tracked) lock (sw.Sync) sw.UploadReceived += n;
            }
        }

        static string ReadLine(Stream s)
        {
            var sb = new StringBuilder();
            while (true)
            {
                int b = s.ReadByte();
                if (b < 0) throw new IOException("connection closed");
                if (b == '\n') break;
                if (b != '\r') sb.Append((char)b);
            }
            return sb.ToString();
        }

        // ---- pages -------------------------------------------------------------------------

        static byte[] Response(int code, string reason, string contentType, byte[] body)
        {
            var head = string.Format("HTTP/1.1 {0} {1}\r\nContent-Type: {2}\r\nContent-Length: {3}\r\nCache-Control: no-cache\r\nConnection: close\r\n\r\n",
                code, reason, contentType, body.Length);
            var h = Encoding.ASCII.GetBytes(head);
            var all = new byte[h.Length + body.Length];
            Array.Copy(h, all, h.Length);
            Array.Copy(body, 0, all, h.Length, body.Length);
            return all;
        }

        static byte[] Page(string title, string text, int code = 200, string reason = "OK")
        {
            var html = "<html><head><title>" + WebUtility.HtmlEncode(title) + "</title></head><body><h1>" +
                WebUtility.HtmlEncode(title) + "</h1><p>" + WebUtility.HtmlEncode(text) + "</p></body></html>\r\n";
            return Response(code, reason, "text/html", Encoding.ASCII.GetBytes(html));
        }

        static Dictionary<string, string> ParseForm(byte[] body)
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var pair in Encoding.ASCII.GetString(body).Split('&'))
            {
                if (pair.Length == 0) continue;
                int eq = pair.IndexOf('=');
                string k = eq >= 0 ? pair.Substring(0, eq) : pair;
                string v = eq >= 0 ? pair.Substring(eq + 1) : "";
                d[Decode(k)] = Decode(v);
            }
            return d;
        }

        static string Decode(string s)
        {
            try { return Uri.UnescapeDataString(s.Replace('+', ' ')); }
            catch { return s; }
        }

        byte[] Dispatch(Request req)
        {
            sw.Log("http: {0} {1} from {2} ({3} bytes)", req.Method, req.Path, req.Client, req.Body.Length);
            switch (req.Path)
            {
                case "/":
                case "/index.htm":
                case "/index.html":
                    if (req.Method != "GET" && req.Method != "HEAD") return Page("Method Not Allowed", req.Method, 405, "Method Not Allowed");
                    lock (sw.Sync)
                        return Page(sw.Name, string.Format("Type {0}, version {1}, IP {2}, MAC {3}", sw.DeviceType, sw.Version, sw.IP, sw.MacText));
                case "/progress.htm":
                    return Progress();
                case "/pass":
                case "/cfgdownload":
                case "/cfgupload":
                case "/uploadexe":
                case "/misc":
                    if (req.Method != "POST") return Page("Method Not Allowed", req.Method, 405, "Method Not Allowed");
                    break;
                default:
                    return Page("Not Found", req.Path, 404, "Not Found");
            }

            lock (sw.Sync)
            {
                if (req.Path == "/pass") return Login(req);
                if (!sw.IsLoggedIn(req.Client))
                {
                    sw.Log("http: {0} from {1} without login, refused", req.Path, req.Client);
                    return Page("Forbidden", "Please enter the password first.", 403, "Forbidden");
                }
                switch (req.Path)
                {
                    case "/cfgdownload":
                        sw.ConfigDownloads++;
                        sw.Persist();
                        return Response(200, "OK", "application/octet-stream", (byte[])sw.Config.Clone());
                    case "/cfgupload":
                        {
                            string file;
                            var data = Multipart(req, out file);
                            if (data == null || data.Length == 0) return Page("Transfer Failed", "No configuration file received.");
                            sw.Config = data;
                            sw.ConfigUploads++;
                            sw.Persist();
                            sw.Log("http: configuration of {0} bytes stored ({1})", data.Length, file);
                            return Page("Transfer Completed", "Transfer Completed. " + data.Length + " bytes received.");
                        }
                    case "/uploadexe":
                        {
                            string file;
                            var data = Multipart(req, out file);
                            if (data == null || data.Length == 0) return Page("Upload Failed", "No software file received.");
                            sw.Firmware = data;
                            sw.FirmwareFile = file ?? "";
                            sw.FirmwarePending = true;
                            sw.FirmwareUploads++;
                            sw.Persist();
                            sw.Log("http: firmware {0} of {1} bytes stored", file, data.Length);
                            return Page("Upload", "Software successfully loaded. " + data.Length + " bytes received.");
                        }
                    default: // /misc
                        return Misc(req);
                }
            }
        }

        byte[] Login(Request req)
        {
            var form = ParseForm(req.Body);
            string pw;
            if (form.TryGetValue("password", out pw) && pw == sw.Password)
            {
                sw.Sessions[req.Client] = DateTime.UtcNow;
                sw.Logins++;
                sw.Persist();
                return Page("Password", "Password Successfully Entered");
            }
            sw.FailedLogins++;
            sw.Persist();
            sw.Log("http: wrong password from {0}", req.Client);
            return Page("Password", "Wrong password, access denied.");
        }

        byte[] Misc(Request req)
        {
            var form = ParseForm(req.Body);
            string v;
            if (form.TryGetValue("warm", out v) && v.Equals("Yes", StringComparison.OrdinalIgnoreCase))
            {
                sw.WarmRestarts++;
                sw.Reboot();
                sw.Persist();
                sw.Log("http: warm restart");
                return Page("Reboot Message", "System Reboot will take a couple of seconds. Please wait.");
            }
            if (form.TryGetValue("swup", out v) && v.Equals("Yes", StringComparison.OrdinalIgnoreCase))
            {
                if (!sw.FirmwarePending) return Page("Software Update", "No new software loaded.");
                sw.FirmwarePending = false;
                sw.SoftwareUpdates++;
                sw.Reboot();
                sw.Persist();
                sw.Log("http: software update with {0}, restart", sw.FirmwareFile);
                return Page("Reboot Message", "Software update started. System Reboot will take a couple of seconds. Please wait.");
            }
            return Page("Misc", "Nothing to do.");
        }

        /// <summary>
        /// "var pct = N;": the share of the current upload received so far; 100 when no upload is
        /// running (the last one is complete, or nothing is pending).
        /// </summary>
        byte[] Progress()
        {
            int pct;
            lock (sw.Sync)
            {
                if (!sw.UploadActive) pct = 100;
                else if (sw.UploadExpected <= 0) pct = 0;
                else pct = (int)Math.Min(99, sw.UploadReceived * 100 / sw.UploadExpected);
            }
            var html = "<html><head><title>Progress</title><script type=\"text/javascript\">\r\nvar pct = " + pct +
                ";\r\n</script></head><body>" + pct + " %</body></html>\r\n";
            return Response(200, "OK", "text/html", Encoding.ASCII.GetBytes(html));
        }

        // ---- multipart/form-data, as HTTPTransfer.Save writes it ------------------------------

        static readonly Regex BoundaryRx = new Regex("boundary=\"?([^\";]+)\"?", RegexOptions.IgnoreCase);
        static readonly Regex FileNameRx = new Regex("filename=\"([^\"]*)\"", RegexOptions.IgnoreCase);

        /// <summary>
        /// Returns the content of the first part that carries a file name (else the first part).
        /// The part header is "Content-Disposition: form-data; name=..;filename=..\r\n Content-Type:
        /// ..." whose second line starts with a space, i.e. is folded into the first.
        /// </summary>
        static byte[] Multipart(Request req, out string fileName)
        {
            fileName = null;
            string ct;
            if (!req.Headers.TryGetValue("Content-Type", out ct)) return null;
            var m = BoundaryRx.Match(ct);
            if (!m.Success) return null;
            var delim = Encoding.ASCII.GetBytes("--" + m.Groups[1].Value.Trim());
            var body = req.Body;
            int pos = IndexOf(body, delim, 0);
            byte[] first = null;
            while (pos >= 0)
            {
                int after = pos + delim.Length;
                if (after + 2 <= body.Length && body[after] == '-' && body[after + 1] == '-') break; // closing delimiter
                int headEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), after);
                if (headEnd < 0) break;
                var head = Encoding.UTF8.GetString(body, after, headEnd - after);
                int start = headEnd + 4;
                var endDelim = new byte[delim.Length + 2];
                endDelim[0] = (byte)'\r'; endDelim[1] = (byte)'\n';
                Array.Copy(delim, 0, endDelim, 2, delim.Length);
                int end = IndexOf(body, endDelim, start);
                if (end < 0) end = body.Length;
                var content = new byte[end - start];
                Array.Copy(body, start, content, 0, content.Length);
                var fm = FileNameRx.Match(head);
                if (fm.Success) { fileName = fm.Groups[1].Value; return content; }
                if (first == null) first = content;
                pos = end < body.Length ? end + 2 : -1;
            }
            return first;
        }

        static int IndexOf(byte[] hay, byte[] needle, int from)
        {
            for (int i = Math.Max(0, from); i <= hay.Length - needle.Length; i++)
            {
                int j = 0;
                while (j < needle.Length && hay[i + j] == needle[j]) j++;
                if (j == needle.Length) return i;
            }
            return -1;
        }
    }
}
