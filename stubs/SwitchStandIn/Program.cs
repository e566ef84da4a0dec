// Stand-in for a managed network switch (a device host, not rebuilt): one process plays one or
// more switches, each on its own loopback address, speaking what the project's code sends and
// expects. Each switch keeps the state it is sent and answers from it:
//   - UDAP on UDP 17784 (unicast to its address and multicast to 224.0.0.1): DISCOVER, GET_IP,
//     SET_IP (SET_IP moves all its listeners to the new address).
//   - HTTP on TCP 80: POST /pass, /cfgdownload, /cfgupload, /uploadexe, /misc (warm=Yes,
//     swup=Yes); GET /progress.htm, /index.htm.
//   - SNMP v2c (and v1) agent on UDP 161: the system group, GET/GETNEXT with the read (or write)
//     community, SET of sysContact/sysName/sysLocation with the write community; traps on command.
//   - ICMP needs nothing: the loopback address answers pings.
//
// Usage (ports 80 and 161 need root; run inside a private network namespace):
//   mono SwitchStandIn.exe [--state-dir DIR] [--no-stdin]
//        --switch ip=127.0.0.2,mac=00-11-22-33-44-55,password=secret,config=/path/file [--switch ...]
//   Keys of --switch (comma-separated in one argument, or as separate KEY=VALUE arguments after it):
//     ip (required), mac (default 02-00-7f-xx-xx-xx from ip), type (default ISABEL1000web),
//     version (1.00), name (switchN), password (empty), read (public), write (private),
//     trap (trap community, public), config (file served by /cfgdownload; missing = empty),
//     mask (255.0.0.0), gw (0.0.0.0), dhcp (0/1), location, contact, descr (sysDescr; default
//     "type version"), oid (sysObjectID, 1.3.6.1.4.1.0).
//   --state-dir DIR: writes DIR/<mac>/state.txt, config.bin, firmware.bin after every change.
//   --no-stdin: ignore stdin and run until killed (otherwise end of stdin or "quit" stops it).
// Prints "READY" on stdout once every listener is bound. Commands on stdin, one per line;
// answers go to stdout, the log of requests to stderr:
//   list | dump <ip|mac|all> (DUMP <ip>, key=value lines, END) | set <ip|mac> <key> <value>
//   | trap <ip|mac> <dest-ip> <port> [v1|v2c] [oid|coldStart|linkDown|...] | help | quit
// SET_IP (or "set .. ip") to an address this host cannot bind is refused: no answer, no change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SwitchStandIn
{
    static class Program
    {
        /// <summary>The type the switch plug-in's depot and manager use (config folder name of 007).</summary>
        public const string DefaultDeviceType = "ISABEL1000web";

        public static readonly Encoding Text = GetText();

        static Encoding GetText()
        {
            try { return Encoding.GetEncoding(1252); }
            catch { return Encoding.GetEncoding(28591); }
        }

        static readonly string[] Keys = { "ip", "mac", "type", "version", "name", "password", "read", "write", "trap",
            "config", "mask", "gw", "gateway", "dhcp", "location", "contact", "descr", "oid" };

        static readonly List<Switch> switches = new List<Switch>();
        static readonly object outLock = new object();

        static int Main(string[] args)
        {
            string stateDir = null;
            bool useStdin = true;
            var specs = new List<Dictionary<string, string>>();
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    var a = args[i];
                    if (a == "--help" || a == "-h") { Usage(Console.Out); return 0; }
                    else if (a == "--state-dir") stateDir = args[++i];
                    else if (a == "--no-stdin") useStdin = false;
                    else if (a == "--switch")
                    {
                        var spec = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        while (i + 1 < args.Length && !args[i + 1].StartsWith("--")) ParsePairs(args[++i], spec);
                        specs.Add(spec);
                    }
                    else throw new ArgumentException("unknown argument: " + a);
                }
                if (specs.Count == 0) throw new ArgumentException("no --switch given");
                for (int n = 0; n < specs.Count; n++) switches.Add(Create(specs[n], n + 1, stateDir));
                var dupIp = switches.GroupBy(s => s.IP.ToString()).FirstOrDefault(g => g.Count() > 1);
                if (dupIp != null) throw new ArgumentException("two switches on " + dupIp.Key);
                var dupMac = switches.GroupBy(s => s.MacText).FirstOrDefault(g => g.Count() > 1);
                if (dupMac != null) throw new ArgumentException("two switches with MAC " + dupMac.Key);
            }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is IndexOutOfRangeException)
            {
                Console.Error.WriteLine("error: " + ex.Message);
                Usage(Console.Error);
                return 2;
            }

            foreach (var sw in switches)
            {
                try { lock (sw.Sync) sw.Start(); }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("error: switch {0} cannot listen: {1}", sw.IP, ex.Message);
                    foreach (var s in switches) s.Stop();
                    return 1;
                }
                sw.Log("listening: UDAP {0} (+224.0.0.1), HTTP {1}, SNMP {2}; MAC {3}, type {4}", UdapResponder.Port, HttpServer.Port, SnmpAgent.Port, sw.MacText, sw.DeviceType);
            }
            Say("READY");

            if (!useStdin)
            {
                Thread.Sleep(Timeout.Infinite);
                return 0;
            }
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0) continue;
                if (line == "quit" || line == "exit") break;
                try { Command(line); }
                catch (Exception ex) { Say("ERROR " + ex.Message); }
            }
            foreach (var s in switches) s.Stop();
            return 0;
        }

        static void Usage(TextWriter w)
        {
            w.WriteLine("usage: SwitchStandIn.exe [--state-dir DIR] [--no-stdin] --switch ip=127.0.0.2[,mac=..,type=..,version=..,name=..,");
            w.WriteLine("         password=..,read=..,write=..,trap=..,config=FILE,mask=..,gw=..,dhcp=0|1,location=..,contact=..,descr=..,oid=..]");
            w.WriteLine("         [--switch ...]");
        }

        /// <summary>"k=v,k=v": a comma splits only where a known key follows, so values may hold commas.</summary>
        static void ParsePairs(string arg, Dictionary<string, string> spec)
        {
            var parts = Regex.Split(arg, ",(?=(?:" + string.Join("|", Keys) + ")=)", RegexOptions.IgnoreCase);
            foreach (var p in parts)
            {
                int eq = p.IndexOf('=');
                if (eq <= 0) throw new ArgumentException("expected KEY=VALUE: " + p);
                var k = p.Substring(0, eq).Trim();
                if (!Keys.Contains(k, StringComparer.OrdinalIgnoreCase)) throw new ArgumentException("unknown key: " + k);
                spec[k] = p.Substring(eq + 1);
            }
        }

        static Switch Create(Dictionary<string, string> spec, int number, string stateDir)
        {
            string v;
            if (!spec.TryGetValue("ip", out v)) throw new ArgumentException("--switch needs ip=");
            var sw = new Switch { IP = IPAddress.Parse(v), StateDir = stateDir, Name = "switch" + number };
            var ipb = sw.IP.GetAddressBytes();
            sw.Mac = spec.TryGetValue("mac", out v) ? ParseMac(v) : new byte[] { 0x02, 0x00, ipb[0], ipb[1], ipb[2], ipb[3] };
            foreach (var kv in spec)
            {
                if (kv.Key.Equals("ip", StringComparison.OrdinalIgnoreCase) || kv.Key.Equals("mac", StringComparison.OrdinalIgnoreCase)) continue;
                Set(sw, kv.Key, kv.Value);
            }
            return sw;
        }

        /// <summary>Sets one state field by key (caller holds Sync or the switch is not started).</summary>
        static void Set(Switch sw, string key, string value)
        {
            switch (key.ToLowerInvariant())
            {
                case "type": sw.DeviceType = value; break;
                case "version": sw.Version = value; break;
                case "name": sw.Name = value; break;
                case "password": sw.Password = value; sw.Sessions.Clear(); break;
                case "read": sw.ReadCommunity = value; break;
                case "write": sw.WriteCommunity = value; break;
                case "trap": sw.TrapCommunity = value; break;
                case "location": sw.Location = value; break;
                case "contact": sw.Contact = value; break;
                case "descr": sw.Descr = value; break;
                case "oid": Ber.ParseOid(value); sw.ObjectId = value.Trim().TrimStart('.'); break;
                case "mask": sw.Mask = IPAddress.Parse(value); break;
                case "gw":
                case "gateway": sw.Gateway = IPAddress.Parse(value); break;
                case "dhcp": sw.Dhcp = value == "1" || value.Equals("yes", StringComparison.OrdinalIgnoreCase) || value.Equals("true", StringComparison.OrdinalIgnoreCase) || value.Equals("on", StringComparison.OrdinalIgnoreCase); break;
                case "config":
                    if (value.Length > 0 && File.Exists(value)) sw.Config = File.ReadAllBytes(value);
                    else
                    {
                        if (value.Length > 0) Console.Error.WriteLine("[{0}] config file {1} not found, starting with an empty configuration", sw.IP, value);
                        sw.Config = new byte[0];
                    }
                    break;
                default: throw new ArgumentException("unknown key: " + key);
            }
        }

        public static byte[] ParseMac(string s)
        {
            var hex = Regex.Replace(s.Trim(), "[-:.]", "");
            if (!Regex.IsMatch(hex, "^[0-9A-Fa-f]{12}$")) throw new ArgumentException("bad MAC: " + s);
            var b = new byte[6];
            for (int i = 0; i < 6; i++) b[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return b;
        }

        /// <summary>As the project's MACAddressT prints it: lower-case hex joined by '-'.</summary>
        public static string FormatMac(byte[] mac) => string.Join("-", mac.Select(b => b.ToString("x2")));

        static void Say(string text)
        {
            lock (outLock)
            {
                Console.Out.Write(text.EndsWith("\n") ? text : text + "\n");
                Console.Out.Flush();
            }
        }

        static Switch Find(string id)
        {
            foreach (var s in switches)
                lock (s.Sync)
                    if (s.IP.ToString() == id) return s;
            byte[] mac = null;
            try { mac = ParseMac(id); } catch (ArgumentException) { }
            if (mac != null)
                foreach (var s in switches)
                    if (s.Mac.SequenceEqual(mac)) return s;
            throw new ArgumentException("no switch " + id);
        }

        static readonly Dictionary<string, string> TrapNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "coldStart", "1.3.6.1.6.3.1.1.5.1" }, { "warmStart", "1.3.6.1.6.3.1.1.5.2" },
            { "linkDown", "1.3.6.1.6.3.1.1.5.3" }, { "linkUp", "1.3.6.1.6.3.1.1.5.4" },
            { "authenticationFailure", "1.3.6.1.6.3.1.1.5.5" },
        };

        static void Command(string line)
        {
            var w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            switch (w[0].ToLowerInvariant())
            {
                case "help":
                    Say("COMMANDS\n" +
                        "list                                   one line per switch: SWITCH ip mac type name\n" +
                        "dump <ip|mac|all>                      DUMP <ip>, key=value lines, END\n" +
                        "set <ip|mac> <key> <value...>          key: name type version password read write trap location\n" +
                        "                                       contact descr oid mask gateway dhcp config(file) ip(moves)\n" +
                        "trap <ip|mac> <dest-ip> <port> [v1|v2c] [oid|coldStart|warmStart|linkDown|linkUp|authenticationFailure]\n" +
                        "quit\nEND");
                    break;
                case "list":
                    {
                        var sb = new StringBuilder();
                        foreach (var s in switches)
                            lock (s.Sync) sb.AppendFormat("SWITCH {0} {1} {2} {3}\n", s.IP, s.MacText, s.DeviceType, s.Name);
                        Say(sb + "END");
                        break;
                    }
                case "dump":
                    {
                        if (w.Length < 2) throw new ArgumentException("dump <ip|mac|all>");
                        var list = w[1] == "all" ? switches : new List<Switch> { Find(w[1]) };
                        var sb = new StringBuilder();
                        foreach (var s in list)
                            lock (s.Sync) sb.Append("DUMP ").Append(s.IP).Append('\n').Append(s.Dump()).Append("END\n");
                        Say(sb.ToString());
                        break;
                    }
                case "set":
                    {
                        if (w.Length < 3) throw new ArgumentException("set <ip|mac> <key> <value>");
                        var s = Find(w[1]);
                        var m = Regex.Match(line, @"^\s*\S+\s+\S+\s+\S+\s?(.*)$");
                        var value = m.Groups[1].Value;
                        lock (s.Sync)
                        {
                            if (w[2] == "ip")
                            {
                                if (!s.MoveTo(IPAddress.Parse(value.Trim()))) throw new ArgumentException("cannot bind " + value.Trim());
                            }
                            else Set(s, w[2], value);
                            s.Persist();
                            Say("OK " + s.IP + " " + w[2]);
                        }
                        break;
                    }
                case "trap":
                    {
                        if (w.Length < 4) throw new ArgumentException("trap <ip|mac> <dest-ip> <port> [v1|v2c] [oid]");
                        var s = Find(w[1]);
                        var dest = IPAddress.Parse(w[2]);
                        // Traps only ever go to a loopback address.
                        if (dest.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork || dest.GetAddressBytes()[0] != 127)
                            throw new ArgumentException("trap destination must be a 127.x.x.x address");
                        int port = int.Parse(w[3]);
                        bool v1 = false;
                        string oid = TrapNames["coldStart"];
                        for (int i = 4; i < w.Length; i++)
                        {
                            if (w[i] == "v1") v1 = true;
                            else if (w[i] == "v2c" || w[i] == "v2") v1 = false;
                            else if (TrapNames.ContainsKey(w[i])) oid = TrapNames[w[i]];
                            else { Ber.ParseOid(w[i]); oid = w[i].TrimStart('.'); }
                        }
                        var info = s.Snmp.SendTrap(new IPEndPoint(dest, port), v1, oid);
                        Say("TRAP SENT " + (v1 ? "v1 " : "v2c ") + oid + " " + info);
                        break;
                    }
                default:
                    throw new ArgumentException("unknown command " + w[0] + " (try help)");
            }
        }
    }
}
