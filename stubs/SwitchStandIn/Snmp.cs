// SNMP of one stand-in switch: an agent on UDP 161 of its address for the MIB-II system group
// (v2c, also v1; GET, GETNEXT, SET of sysContact/sysName/sysLocation) and a trap sender (v2c
// or v1). BER encoding and decoding are written here; nothing else is needed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SwitchStandIn
{
    /// <summary>Minimal BER: tag-length-value, INTEGER, OCTET STRING, OID, NULL, SEQUENCE.</summary>
    static class Ber
    {
        public const byte Integer = 0x02, OctetString = 0x04, Null = 0x05, Oid = 0x06, Sequence = 0x30,
            IpAddress = 0x40, TimeTicks = 0x43,
            NoSuchObject = 0x80, NoSuchInstance = 0x81, EndOfMibView = 0x82,
            GetRequest = 0xA0, GetNextRequest = 0xA1, Response = 0xA2, SetRequest = 0xA3,
            TrapV1 = 0xA4, TrapV2 = 0xA7;

        public static byte[] Tlv(byte tag, byte[] content)
        {
            var ms = new MemoryStream();
            ms.WriteByte(tag);
            int n = content.Length;
            if (n < 0x80) ms.WriteByte((byte)n);
            else
            {
                var len = new List<byte>();
                for (int v = n; v > 0; v >>= 8) len.Insert(0, (byte)v);
                ms.WriteByte((byte)(0x80 | len.Count));
                ms.Write(len.ToArray(), 0, len.Count);
            }
            ms.Write(content, 0, n);
            return ms.ToArray();
        }

        public static byte[] Seq(byte tag, params byte[][] parts) => Tlv(tag, parts.SelectMany(p => p).ToArray());

        public static byte[] Int(long v, byte tag = Integer)
        {
            var b = new List<byte>();
            do { b.Insert(0, (byte)v); v >>= 8; }
            while (!((v == 0 && (b[0] & 0x80) == 0) || (v == -1 && (b[0] & 0x80) != 0)));
            return Tlv(tag, b.ToArray());
        }

        /// <summary>Unsigned 32-bit types (TimeTicks): a leading zero keeps the top bit from reading as a sign.</summary>
        public static byte[] Unsigned(uint v, byte tag) => Int((long)v, tag);

        public static byte[] Str(byte[] v) => Tlv(OctetString, v);
        public static byte[] Str(string v) => Str(Program.Text.GetBytes(v ?? ""));

        public static byte[] ObjectId(uint[] oid)
        {
            var b = new List<byte>();
            b.Add((byte)(oid[0] * 40 + (oid.Length > 1 ? oid[1] : 0)));
            for (int i = 2; i < oid.Length; i++)
            {
                var sub = new List<byte>();
                uint v = oid[i];
                sub.Insert(0, (byte)(v & 0x7F));
                for (v >>= 7; v > 0; v >>= 7) sub.Insert(0, (byte)(0x80 | (v & 0x7F)));
                b.AddRange(sub);
            }
            return Tlv(Oid, b.ToArray());
        }

        public static uint[] ParseOid(string s) => s.Trim().TrimStart('.').Split('.').Select(uint.Parse).ToArray();
        public static string OidText(uint[] oid) => string.Join(".", oid);

        public static uint[] DecodeOid(byte[] c)
        {
            if (c.Length == 0) throw new InvalidDataException("empty OID");
            // The first content byte alone gives the first two arcs, so an OID whose first
            // subidentifier spans more than one byte is read differently here; X.690 encodes that
            // first subidentifier in base 128 like the others, and it needs more bytes for arc 2
            // with a second arc above 47.
            var r = new List<uint> { (uint)Math.Min(c[0] / 40, 2), 0 };
            r[1] = (uint)(c[0] - r[0] * 40);
            uint v = 0;
            foreach (var b in c.Skip(1))
            {
                v = (v << 7) | (uint)(b & 0x7F);
                if ((b & 0x80) == 0) { r.Add(v); v = 0; }
            }
            return r.ToArray();
        }

        public static long DecodeInt(byte[] c)
        {
            long v = (c.Length > 0 && (c[0] & 0x80) != 0) ? -1 : 0;
            foreach (var b in c) v = (v << 8) | b;
            return v;
        }

        public static int Compare(uint[] a, uint[] b)
        {
            for (int i = 0; i < Math.Min(a.Length, b.Length); i++)
                if (a[i] != b[i]) return a[i].CompareTo(b[i]);
            return a.Length.CompareTo(b.Length);
        }

        /// <summary>Reads TLVs one after another from a byte range.</summary>
        public sealed class Reader
        {
            readonly byte[] buf;
            int pos;
            readonly int end;
            public Reader(byte[] b) : this(b, 0, b.Length) { }
            public Reader(byte[] b, int start, int end) { buf = b; pos = start; this.end = end; }
            public bool More => pos < end;

            /// <summary>Returns the tag; content is buf[start, start+len); raw is the whole TLV.</summary>
            public byte Read(out byte[] content, out byte[] raw)
            {
                int begin = pos;
                if (pos + 2 > end) throw new InvalidDataException("truncated");
                byte tag = buf[pos++];
                int len = buf[pos++];
                if ((len & 0x80) != 0)
                {
                    int k = len & 0x7F;
                    if (k == 0 || k > 4 || pos + k > end) throw new InvalidDataException("bad length");
                    len = 0;
                    for (int i = 0; i < k; i++) len = (len << 8) | buf[pos++];
                }
                if (len < 0 || pos + len > end) throw new InvalidDataException("truncated");
                content = new byte[len];
                Array.Copy(buf, pos, content, 0, len);
                pos += len;
                raw = new byte[pos - begin];
                Array.Copy(buf, begin, raw, 0, raw.Length);
                return tag;
            }

            public byte[] Expect(byte tag)
            {
                byte[] c, raw;
                var t = Read(out c, out raw);
                if (t != tag) throw new InvalidDataException(string.Format("tag 0x{0:X2} where 0x{1:X2} expected", t, tag));
                return c;
            }
        }
    }

    sealed class SnmpAgent
    {
        public const int Port = 161;
        static readonly uint[] System = Ber.ParseOid("1.3.6.1.2.1.1");
        static readonly uint[] SysUpTime0 = Ber.ParseOid("1.3.6.1.2.1.1.3.0");
        static readonly uint[] SnmpTrapOid0 = Ber.ParseOid("1.3.6.1.6.3.1.1.4.1.0");
        static readonly uint[] StandardTraps = Ber.ParseOid("1.3.6.1.6.3.1.1.5");

        readonly Switch sw;
        Socket socket;
        volatile bool closed;

        public SnmpAgent(Switch sw) { this.sw = sw; }

        public static Socket Bind(IPAddress ip)
        {
            var s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            try
            {
                // No ReuseAddress: a second agent on the same address must fail to start.
                s.Bind(new IPEndPoint(ip, Port));
                return s;
            }
            catch { s.Close(); throw; }
        }

        public void Use(Socket s)
        {
            var old = socket;
            socket = s;
            new Thread(() => Loop(s)) { IsBackground = true, Name = "snmp" }.Start();
            old?.Close();
        }

        public void Close()
        {
            closed = true;
            socket?.Close();
        }

        void Loop(Socket s)
        {
            var buf = new byte[65536];
            while (!closed && s == socket)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int n;
                try { n = s.ReceiveFrom(buf, ref from); }
                catch (ObjectDisposedException) { return; }
                catch (SocketException) { if (closed || s != socket) return; continue; }
                try
                {
                    var reply = Handle(buf, n, (IPEndPoint)from);
                    if (reply != null) s.SendTo(reply, from);
                }
                catch (Exception ex) { sw.Log("snmp: bad request from {0}: {1}", from, ex.Message); }
            }
        }

        // ---- the system group ------------------------------------------------------------

        /// <summary>Column number under 1.3.6.1.2.1.1 -> encoded value (caller holds Sync).</summary>
        byte[] Value(uint column)
        {
            switch (column)
            {
                case 1: return Ber.Str(sw.SysDescr);
                case 2: return Ber.ObjectId(Ber.ParseOid(sw.ObjectId));
                case 3: return Ber.Unsigned(sw.UpTimeTicks, Ber.TimeTicks);
                case 4: return Ber.Str(sw.Contact);
                case 5: return Ber.Str(sw.Name);
                case 6: return Ber.Str(sw.Location);
                case 7: return Ber.Int(2); // sysServices: layer 2 (datalink)
                default: return null;
            }
        }

        const uint LastColumn = 7;

        static bool IsInstance(uint[] oid, out uint column)
        {
            column = 0;
            if (oid.Length != System.Length + 2 || Ber.Compare(oid.Take(System.Length).ToArray(), System) != 0 || oid[oid.Length - 1] != 0) return false;
            column = oid[System.Length];
            return column >= 1 && column <= LastColumn;
        }

        static uint[] InstanceOf(uint column) => System.Concat(new[] { column, 0u }).ToArray();

        /// <summary>GET result for one OID in v2c form (value, noSuchObject or noSuchInstance).</summary>
        byte[] Get(uint[] oid)
        {
            uint column;
            if (IsInstance(oid, out column)) return Value(column);
            bool objectKnown = oid.Length > System.Length && Ber.Compare(oid.Take(System.Length).ToArray(), System) == 0
                && oid[System.Length] >= 1 && oid[System.Length] <= LastColumn;
            return Ber.Tlv(objectKnown ? Ber.NoSuchInstance : Ber.NoSuchObject, new byte[0]);
        }

        /// <summary>
        /// Only the seven system-group scalars are in the view. A walk of MIB-II therefore ends
        /// after sysServices.0 with endOfMibView (noSuchName in v1), while RFC 1213 also defines
        /// the interfaces, ip and other groups that this agent never returns.
        /// </summary>
        uint[] Next(uint[] oid)
        {
            for (uint c = 1; c <= LastColumn; c++)
            {
                var inst = InstanceOf(c);
                if (Ber.Compare(inst, oid) > 0) return inst;
            }
            return null;
        }

        // ---- requests --------------------------------------------------------------------

        byte[] Handle(byte[] buf, int n, IPEndPoint from)
        {
            var msg = new Ber.Reader(new Ber.Reader(buf, 0, n).Expect(Ber.Sequence));
            long version = Ber.DecodeInt(msg.Expect(Ber.Integer));
            var communityBytes = msg.Expect(Ber.OctetString);
            string community = Program.Text.GetString(communityBytes);
            byte[] pduContent, pduRaw;
            byte pduType = msg.Read(out pduContent, out pduRaw);
            if (version != 0 && version != 1)
            {
                sw.Log("snmp: version {0} from {1} not supported", version, from);
                return null;
            }
            bool v1 = version == 0;
            var pdu = new Ber.Reader(pduContent);
            byte[] c, reqIdRaw;
            pdu.Read(out c, out reqIdRaw);
            pdu.Expect(Ber.Integer);
            pdu.Expect(Ber.Integer);
            var list = new Ber.Reader(pdu.Expect(Ber.Sequence));
            var oids = new List<uint[]>();
            var values = new List<byte[]>();
            while (list.More)
            {
                var vb = new Ber.Reader(list.Expect(Ber.Sequence));
                oids.Add(Ber.DecodeOid(vb.Expect(Ber.Oid)));
                byte[] vc, vraw;
                vb.Read(out vc, out vraw);
                values.Add(vraw);
            }

            lock (sw.Sync)
            {
                bool canRead = community == sw.ReadCommunity || community == sw.WriteCommunity;
                bool canWrite = community == sw.WriteCommunity;
                string what = pduType == Ber.GetRequest ? "GET" : pduType == Ber.GetNextRequest ? "GETNEXT" : pduType == Ber.SetRequest ? "SET" : "PDU 0x" + pduType.ToString("X2");
                if ((pduType == Ber.SetRequest && !canWrite) || !canRead)
                {
                    sw.Log("snmp: {0} from {1} with wrong community '{2}', no answer", what, from, community);
                    return null;
                }
                sw.Log("snmp: v{0} {1} {2} from {3}", v1 ? "1" : "2c", what, string.Join(" ", oids.Select(Ber.OidText)), from);

                int error = 0, errorIndex = 0;
                var results = new List<byte[]>();
                switch (pduType)
                {
                    case Ber.GetRequest:
                        for (int i = 0; i < oids.Count; i++)
                        {
                            var v = Get(oids[i]);
                            if (v1 && v[0] >= 0x80 && error == 0) { error = 2; errorIndex = i + 1; }
                            results.Add(Ber.Seq(Ber.Sequence, Ber.ObjectId(oids[i]), v));
                        }
                        break;
                    case Ber.GetNextRequest:
                        for (int i = 0; i < oids.Count; i++)
                        {
                            var next = Next(oids[i]);
                            if (next == null)
                            {
                                if (v1 && error == 0) { error = 2; errorIndex = i + 1; }
                                results.Add(Ber.Seq(Ber.Sequence, Ber.ObjectId(oids[i]), Ber.Tlv(Ber.EndOfMibView, new byte[0])));
                            }
                            else results.Add(Ber.Seq(Ber.Sequence, Ber.ObjectId(next), Get(next)));
                        }
                        break;
                    case Ber.SetRequest:
                        for (int i = 0; i < oids.Count && error == 0; i++)
                        {
                            uint column;
                            bool known = IsInstance(oids[i], out column);
                            if (!known || column < 4 || column > 6) { error = v1 ? (known ? 4 : 2) : (known ? 17 : 11); errorIndex = i + 1; }
                            else if (values[i][0] != Ber.OctetString) { error = v1 ? 3 : 7; errorIndex = i + 1; }
                        }
                        if (error == 0)
                        {
                            for (int i = 0; i < oids.Count; i++)
                            {
                                uint column;
                                IsInstance(oids[i], out column);
                                var text = Program.Text.GetString(new Ber.Reader(values[i]).Expect(Ber.OctetString));
                                if (column == 4) sw.Contact = text;
                                else if (column == 5) sw.Name = text;
                                else sw.Location = text;
                                sw.SnmpSets++;
                            }
                            sw.Persist();
                        }
                        for (int i = 0; i < oids.Count; i++)
                            results.Add(Ber.Seq(Ber.Sequence, Ber.ObjectId(oids[i]), values[i]));
                        break;
                    // GetBulkRequest (0xA5), which RFC 3416 makes part of what a v2c agent
                    // answers, falls here too: it is logged and gets no response, so a manager
                    // that walks with GETBULK sees only timeouts.
                    default:
                        sw.Log("snmp: {0} from {1} ignored", what, from);
                        return null;
                }
                if (error != 0 && pduType != Ber.SetRequest)
                {
                    // v1 errors echo the request's variable bindings
                    results = oids.Select((o, i) => Ber.Seq(Ber.Sequence, Ber.ObjectId(o), values[i])).ToList();
                }
                var respPdu = Ber.Seq(Ber.Response, reqIdRaw, Ber.Int(error), Ber.Int(errorIndex), Ber.Seq(Ber.Sequence, results.ToArray()));
                return Ber.Seq(Ber.Sequence, Ber.Int(version), Ber.Str(communityBytes), respPdu);
            }
        }

        // ---- traps -----------------------------------------------------------------------

        static int trapRequestId = 1;

        /// <summary>
        /// Sends one trap from the switch's address. v2c: sysUpTime.0 and snmpTrapOID.0 varbinds.
        /// v1: enterprise (sysObjectID for the standard traps), agent address = the switch's IP,
        /// generic/specific code taken from the trap OID.
        /// </summary>
        public string SendTrap(IPEndPoint to, bool v1, string trapOid)
        {
            byte[] packet;
            IPAddress from;
            lock (sw.Sync)
            {
                from = sw.IP;
                var oid = Ber.ParseOid(trapOid);
                var ticks = sw.UpTimeTicks;
                var community = Ber.Str(sw.TrapCommunity);
                if (!v1)
                {
                    var vbs = Ber.Seq(Ber.Sequence,
                        Ber.Seq(Ber.Sequence, Ber.ObjectId(SysUpTime0), Ber.Unsigned(ticks, Ber.TimeTicks)),
                        Ber.Seq(Ber.Sequence, Ber.ObjectId(SnmpTrapOid0), Ber.ObjectId(oid)));
                    var pdu = Ber.Seq(Ber.TrapV2, Ber.Int(Interlocked.Increment(ref trapRequestId)), Ber.Int(0), Ber.Int(0), vbs);
                    packet = Ber.Seq(Ber.Sequence, Ber.Int(1), community, pdu);
                }
                else
                {
                    uint[] enterprise;
                    int generic, specific;
                    bool standard = oid.Length == StandardTraps.Length + 1 && Ber.Compare(oid.Take(StandardTraps.Length).ToArray(), StandardTraps) == 0
                        && oid[oid.Length - 1] >= 1 && oid[oid.Length - 1] <= 6;
                    if (standard)
                    {
                        enterprise = Ber.ParseOid(sw.ObjectId);
                        generic = (int)oid[oid.Length - 1] - 1;
                        specific = 0;
                    }
                    else
                    {
                        // RFC 3584: enterprise.0.specific
                        int cut = oid.Length >= 2 && oid[oid.Length - 2] == 0 ? 2 : 1;
                        enterprise = oid.Take(oid.Length - cut).ToArray();
                        generic = 6;
                        specific = (int)oid[oid.Length - 1];
                    }
                    var pdu = Ber.Seq(Ber.TrapV1, Ber.ObjectId(enterprise), Ber.Tlv(Ber.IpAddress, from.GetAddressBytes()),
                        Ber.Int(generic), Ber.Int(specific), Ber.Unsigned(ticks, Ber.TimeTicks), Ber.Seq(Ber.Sequence));
                    packet = Ber.Seq(Ber.Sequence, Ber.Int(0), community, pdu);
                }
                sw.TrapsSent++;
                sw.Persist();
            }
            using (var s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                s.Bind(new IPEndPoint(from, 0));
                s.SendTo(packet, to);
                return string.Format("from {0} to {1}, {2} bytes", s.LocalEndPoint, to, packet.Length);
            }
        }
    }
}
