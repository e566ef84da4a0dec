// One stand-in switch: the state it holds (addresses, names, password, communities,
// configuration, firmware, counters) and its three listeners (UDAP, HTTP, SNMP) on its address.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace SwitchStandIn
{
    sealed class Switch
    {
        /// <summary>Guards every field below; listeners take it while they read or change state.</summary>
        public readonly object Sync = new object();

        public IPAddress IP;
        public IPAddress Mask = IPAddress.Parse("255.0.0.0");
        public IPAddress Gateway = IPAddress.Any;
        public bool Dhcp;
        public byte[] Mac = new byte[6];
        public string DeviceType = Program.DefaultDeviceType;
        public string Version = "1.00";
        public string Name = "switch";
        public string Password = "";
        public string ReadCommunity = "public";
        public string WriteCommunity = "private";
        public string TrapCommunity = "public";
        public string Location = "";
        public string Contact = "";
        /// <summary>sysDescr; empty means "type version".</summary>
        public string Descr = "";
        public string ObjectId = "1.3.6.1.4.1.0";

        public byte[] Config = new byte[0];
        public byte[] Firmware;
        public string FirmwareFile = "";
        /// <summary>A firmware was loaded through /uploadexe and not yet activated by /misc swup.</summary>
        public bool FirmwarePending;

        public int Logins, FailedLogins, ConfigDownloads, ConfigUploads, FirmwareUploads;
        public int WarmRestarts, SoftwareUpdates, IpChanges, SnmpSets, TrapsSent;
        public DateTime BootTime = DateTime.UtcNow;

        /// <summary>Client addresses that passed /pass, with the time of login.</summary>
        public readonly Dictionary<string, DateTime> Sessions = new Dictionary<string, DateTime>();

        /// <summary>Upload progress shown by /progress.htm.</summary>
        public bool UploadActive;
        public long UploadExpected, UploadReceived;

        public string StateDir;

        public UdapResponder Udap;
        public HttpServer Http;
        public SnmpAgent Snmp;

        public string MacText => Program.FormatMac(Mac);
        public string SysDescr => Descr.Length > 0 ? Descr : (DeviceType + " " + Version);
        /// <summary>sysUpTime in hundredths of a second since start or the last restart.</summary>
        public uint UpTimeTicks => (uint)((long)((DateTime.UtcNow - BootTime).TotalMilliseconds / 10) & 0xFFFFFFFFL);

        public void Log(string fmt, params object[] args)
        {
            Console.Error.WriteLine("[" + IP + "] " + string.Format(fmt, args));
        }

        /// <summary>Binds all listeners on the switch's address; throws if one cannot bind.</summary>
        public void Start()
        {
            Udap = new UdapResponder(this);
            Http = new HttpServer(this);
            Snmp = new SnmpAgent(this);
            var bound = BindAll(IP);
            Udap.StartMulticast();
            Udap.UseUnicast(bound.Item1);
            Http.Use(bound.Item2);
            Snmp.Use(bound.Item3);
            Persist();
        }

        static Tuple<Socket, TcpListener, Socket> BindAll(IPAddress ip)
        {
            Socket u = null, s = null;
            TcpListener h = null;
            try
            {
                u = UdapResponder.BindUnicast(ip);
                h = HttpServer.Bind(ip);
                s = SnmpAgent.Bind(ip);
                return Tuple.Create(u, h, s);
            }
            catch
            {
                u?.Close(); h?.Stop(); s?.Close();
                throw;
            }
        }

        /// <summary>
        /// Moves every listener to a new address (caller holds Sync). Returns false, changing
        /// nothing, when the address cannot be bound on this host.
        /// </summary>
        public bool MoveTo(IPAddress newIp)
        {
            if (newIp.Equals(IP)) return true;
            Tuple<Socket, TcpListener, Socket> bound;
            try { bound = BindAll(newIp); }
            catch (Exception ex)
            {
                Log("cannot move to {0}: {1}", newIp, ex.Message);
                return false;
            }
            var old = IP;
            IP = newIp;
            Udap.UseUnicast(bound.Item1);
            Http.Use(bound.Item2);
            Snmp.Use(bound.Item3);
            Log("moved from {0} to {1}", old, newIp);
            return true;
        }

        public void Stop()
        {
            Udap?.Close();
            Http?.Close();
            Snmp?.Close();
        }

        /// <summary>A restart: uptime starts again and every login is forgotten (caller holds Sync).</summary>
        public void Reboot()
        {
            BootTime = DateTime.UtcNow;
            Sessions.Clear();
        }

        public bool IsLoggedIn(string client)
        {
            DateTime t;
            return Sessions.TryGetValue(client, out t) && DateTime.UtcNow - t < TimeSpan.FromMinutes(10);
        }

        static string Sha256(byte[] data)
        {
            if (data == null) return "";
            using (var sha = SHA256.Create())
            {
                var sb = new StringBuilder();
                foreach (var b in sha.ComputeHash(data)) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>The state as "key=value" lines (caller holds Sync).</summary>
        public string Dump()
        {
            var sb = new StringBuilder();
            Action<string, object> add = (k, v) => sb.Append(k).Append('=').Append(v).Append('\n');
            add("ip", IP);
            add("mac", MacText);
            add("mask", Mask);
            add("gateway", Gateway);
            add("dhcp", Dhcp ? 1 : 0);
            add("type", DeviceType);
            add("version", Version);
            add("name", Name);
            add("password", Password);
            add("read", ReadCommunity);
            add("write", WriteCommunity);
            add("trap", TrapCommunity);
            add("location", Location);
            add("contact", Contact);
            add("descr", SysDescr);
            add("oid", ObjectId);
            add("uptime", UpTimeTicks);
            add("config_length", Config.Length);
            add("config_sha256", Sha256(Config));
            add("firmware_length", Firmware == null ? 0 : Firmware.Length);
            add("firmware_sha256", Sha256(Firmware));
            add("firmware_file", FirmwareFile);
            add("firmware_pending", FirmwarePending ? 1 : 0);
            add("logins", Logins);
            add("failed_logins", FailedLogins);
            add("config_downloads", ConfigDownloads);
            add("config_uploads", ConfigUploads);
            add("firmware_uploads", FirmwareUploads);
            add("warm_restarts", WarmRestarts);
            add("software_updates", SoftwareUpdates);
            add("ip_changes", IpChanges);
            add("snmp_sets", SnmpSets);
            add("traps_sent", TrapsSent);
            return sb.ToString();
        }

        /// <summary>
        /// Writes state.txt, config.bin and firmware.bin to StateDir/MAC/ when a state dir is set
        /// (caller holds Sync).
        /// </summary>
        public void Persist()
        {
            if (string.IsNullOrEmpty(StateDir)) return;
            try
            {
                var dir = Path.Combine(StateDir, MacText);
                Directory.CreateDirectory(dir);
                WriteAtomic(Path.Combine(dir, "config.bin"), Config);
                if (Firmware != null) WriteAtomic(Path.Combine(dir, "firmware.bin"), Firmware);
                WriteAtomic(Path.Combine(dir, "state.txt"), Encoding.UTF8.GetBytes(Dump()));
            }
            catch (Exception ex)
            {
                Log("state dir: {0}", ex.Message);
            }
        }

        static void WriteAtomic(string path, byte[] data)
        {
            var tmp = path + ".tmp";
            File.WriteAllBytes(tmp, data);
            if (File.Exists(path)) File.Delete(path);
            File.Move(tmp, path);
        }
    }
}
