// UDAP responder of one stand-in switch on UDP 17784: answers DISCOVER, GET_IP and SET_IP sent
// by unicast to the switch's address or by multicast to 224.0.0.1.
//
// Wire format, as the project's code writes it (011 UDAP_Header_T, numeric fields byte-swapped,
// i.e. big-endian on the wire; 27 bytes):
//   0 dst type (2)  2 dst address (6)  8 src type (2)  10 src address (6)  16 seq (2)
//   18 type 0xC001 (2)  20 flags (1: 1 = request, 0 = response)  21 class 0x00010001 (4)
//   25 method (2: 1 DISCOVER, 2 GET_IP, 3 SET_IP)
// Reply entries after the header: code (1), length (1), value. SET_IP request body after the
// header: IP (4), mask (4), gateway (4), DHCP (1 byte, 1 = on).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SwitchStandIn
{
    sealed class UdapResponder
    {
        public const int Port = 17784;
        public static readonly IPAddress Group = IPAddress.Parse("224.0.0.1");
        const int HeaderLength = 27;
        const ushort UdapType = 0xC001;
        const uint ProtocolClass = 0x00010001;
        const byte FlagRequest = 0x01, FlagResponse = 0x00;
        const ushort AddrMac = 0x0001, AddrIp = 0x0002;
        const ushort Discover = 1, GetIp = 2, SetIp = 3;
        const byte CodeName = 0x02, CodeType = 0x03, CodeDhcp = 0x04, CodeIp = 0x05, CodeMask = 0x06,
            CodeGateway = 0x07, CodeVersion = 0x08;
        /// <summary>Finder.FindIP reads replies into a 100-byte buffer; a longer reply makes it throw.</summary>
        const int MaxGetIpReply = 100;

        readonly Switch sw;
        Socket unicast, multicast;
        volatile bool closed;

        public UdapResponder(Switch sw) { this.sw = sw; }

        public static Socket BindUnicast(IPAddress ip)
        {
            var s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            try
            {
                s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                s.Bind(new IPEndPoint(ip, Port));
                return s;
            }
            catch { s.Close(); throw; }
        }

        /// <summary>
        /// A socket bound to the group address itself gets the multicast requests (every switch
        /// gets its own copy through ReuseAddress) but no unicast meant for another address.
        /// </summary>
        public void StartMulticast()
        {
            var s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            s.Bind(new IPEndPoint(Group, Port));
            try
            {
                s.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, new MulticastOption(Group, IPAddress.Loopback));
            }
            catch (SocketException ex)
            {
                sw.Log("udap: joining {0} on loopback failed ({1}); multicast may not arrive", Group, ex.Message);
            }
            multicast = s;
            StartLoop(s, true);
        }

        /// <summary>Switches to a freshly bound unicast socket and closes the old one.</summary>
        public void UseUnicast(Socket s)
        {
            var old = unicast;
            unicast = s;
            StartLoop(s, false);
            old?.Close();
        }

        public void Close()
        {
            closed = true;
            unicast?.Close();
            multicast?.Close();
        }

        void StartLoop(Socket s, bool viaMulticast)
        {
            var t = new Thread(() => Loop(s, viaMulticast)) { IsBackground = true, Name = "udap" };
            t.Start();
        }

        void Loop(Socket s, bool viaMulticast)
        {
            var buf = new byte[2048];
            while (!closed)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int n;
                try { n = s.ReceiveFrom(buf, ref from); }
                catch (ObjectDisposedException) { return; }
                catch (SocketException)
                {
                    if (closed || (s != unicast && s != multicast)) return;
                    continue;
                }
                if (s != unicast && s != multicast) return;
                var packet = new byte[n];
                Array.Copy(buf, packet, n);
                try { Handle(packet, (IPEndPoint)from, viaMulticast); }
                catch (Exception ex) { sw.Log("udap: {0}", ex); }
            }
        }

        static ushort U16(byte[] b, int o) => (ushort)((b[o] << 8) | b[o + 1]);
        static uint U32(byte[] b, int o) => (uint)((b[o] << 24) | (b[o + 1] << 16) | (b[o + 2] << 8) | b[o + 3]);
        static void Put16(List<byte> l, ushort v) { l.Add((byte)(v >> 8)); l.Add((byte)v); }

        static bool AllBytes(byte[] b, int o, int n, byte v)
        {
            for (int i = 0; i < n; i++) if (b[o + i] != v) return false;
            return true;
        }

        void Handle(byte[] p, IPEndPoint from, bool viaMulticast)
        {
            string how = viaMulticast ? "multicast" : "unicast";
            if (p.Length < HeaderLength)
            {
                sw.Log("udap: {0} bytes from {1} ({2}): shorter than a header, ignored", p.Length, from, how);
                return;
            }
            ushort type = U16(p, 18);
            uint klass = U32(p, 21);
            byte flags = p[20];
            ushort method = U16(p, 25);
            if (type != UdapType || klass != ProtocolClass)
            {
                sw.Log("udap: from {0}: type 0x{1:X4} class 0x{2:X8} is not 0xC001/0x00010001 (big-endian), ignored", from, type, klass);
                return;
            }
            if (flags != FlagRequest) return; // replies (ours or another switch's)

            lock (sw.Sync)
            {
                if (!AddressedToMe(p))
                {
                    sw.Log("udap: method {0} from {1} ({2}) is for {3}, not for me", method, from, how, Program.FormatMac(Sub(p, 2, 6)));
                    return;
                }
                switch (method)
                {
                    case Discover:
                        sw.Log("udap: DISCOVER from {0} ({1})", from, how);
                        Send(Reply(p, Discover, true, true, false), from);
                        break;
                    case GetIp:
                        sw.Log("udap: GET_IP from {0} ({1})", from, how);
                        Send(GetIpReply(p, GetIp), from);
                        break;
                    case SetIp:
                        // An address change is only taken when it names this switch's MAC.
                        if (Sub(p, 2, 6).SequenceEqual(sw.Mac)) HandleSetIp(p, from, how);
                        else sw.Log("udap: SET_IP from {0} ({1}) without this switch's MAC, ignored", from, how);
                        break;
                    default:
                        sw.Log("udap: method {0} from {1} ({2}) not supported, ignored", method, from, how);
                        break;
                }
            }
        }

        /// <summary>
        /// The code sends a zero destination (type 0x0100) for "any device" and the device's MAC
        /// (type 0x0001) otherwise; an all-ones MAC is taken as broadcast too.
        /// </summary>
        bool AddressedToMe(byte[] p)
        {
            if (AllBytes(p, 2, 6, 0x00) || AllBytes(p, 2, 6, 0xFF)) return true;
            bool macMatch = true;
            for (int i = 0; i < 6; i++) if (p[2 + i] != sw.Mac[i]) macMatch = false;
            if (macMatch) return true;
            if (U16(p, 0) == AddrIp)
            {
                var ip = new IPAddress(Sub(p, 2, 4));
                return ip.Equals(sw.IP);
            }
            return false;
        }

        static byte[] Sub(byte[] b, int o, int n)
        {
            var r = new byte[n];
            Array.Copy(b, o, r, 0, n);
            return r;
        }

        void HandleSetIp(byte[] p, IPEndPoint from, string how)
        {
            if (p.Length < HeaderLength + 13)
            {
                sw.Log("udap: SET_IP from {0} ({1}) has {2} bytes, needs {3}; ignored", from, how, p.Length, HeaderLength + 13);
                return;
            }
            var ip = new IPAddress(Sub(p, 27, 4));
            var mask = new IPAddress(Sub(p, 31, 4));
            var gw = new IPAddress(Sub(p, 35, 4));
            bool dhcp = p[39] == 1;
            sw.Log("udap: SET_IP from {0} ({1}): ip {2} mask {3} gw {4} dhcp {5}", from, how, ip, mask, gw, dhcp);
            // 0.0.0.0 (e.g. with DHCP on) keeps the current address: there is no DHCP server here.
            if (!ip.Equals(IPAddress.Any))
            {
                if (!sw.MoveTo(ip))
                {
                    sw.Log("udap: SET_IP refused, {0} cannot be bound here; no answer", ip);
                    return;
                }
            }
            sw.Mask = mask;
            sw.Gateway = gw;
            sw.Dhcp = dhcp;
            sw.IpChanges++;
            sw.Persist();
            // Sent from the new address, where IPSet asks GET_IP next.
            Send(GetIpReply(p, SetIp), from);
        }

        byte[] GetIpReply(byte[] request, ushort method)
        {
            var full = Reply(request, method, true, false, true);
            if (full.Length <= MaxGetIpReply) return full;
            return Reply(request, method, false, false, true);
        }

        /// <summary>Header (source: this switch's MAC; destination: the requester's source) and entries.</summary>
        byte[] Reply(byte[] request, ushort method, bool names, bool version, bool ipInfo)
        {
            var l = new List<byte>(128);
            // destination = the request's source address (type and 6 bytes)
            for (int i = 8; i < 16; i++) l.Add(request[i]);
            Put16(l, AddrMac);
            l.AddRange(sw.Mac);
            l.Add(request[16]); l.Add(request[17]); // sequence number echoed
            Put16(l, UdapType);
            l.Add(FlagResponse);
            l.Add(0x00); l.Add(0x01); l.Add(0x00); l.Add(0x01);
            Put16(l, method);

            if (names)
            {
                Entry(l, CodeName, Ascii(sw.Name));
                Entry(l, CodeType, Ascii(sw.DeviceType));
            }
            if (version) Entry(l, CodeVersion, Ascii(sw.Version));
            if (ipInfo)
            {
                // Order as UDAP_Response_T.ToArray writes it. DHCP on is sent as 1.
                Entry(l, CodeGateway, sw.Gateway.GetAddressBytes());
                Entry(l, CodeIp, sw.IP.GetAddressBytes());
                Entry(l, CodeMask, sw.Mask.GetAddressBytes());
                Entry(l, CodeDhcp, new[] { (byte)(sw.Dhcp ? 1 : 0) });
            }
            return l.ToArray();
        }

        static byte[] Ascii(string s)
        {
            var b = Encoding.ASCII.GetBytes(s ?? "");
            if (b.Length > 255) Array.Resize(ref b, 255);
            return b;
        }

        static void Entry(List<byte> l, byte code, byte[] value)
        {
            l.Add(code);
            l.Add((byte)value.Length);
            l.AddRange(value);
        }

        /// <summary>Always from the unicast socket, so the reply's source is the switch's address.</summary>
        void Send(byte[] data, IPEndPoint to)
        {
            try { unicast.SendTo(data, to); }
            catch (Exception ex) { sw.Log("udap: reply to {0} failed: {1}", to, ex.Message); }
        }
    }
}
