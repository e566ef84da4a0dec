// Stand-in for the Lextm.SharpSnmpLib library (not served by NuGet here): BER encoding and decoding for the members this project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace Lextm.SharpSnmpLib
{
    /// <summary>Basic Encoding Rules as SNMP uses them: tag, definite length, content.</summary>
    internal static class Ber
    {
        // ---- writing ----

        public static byte[] Tlv(byte tag, params byte[][] contents)
        {
            int length = 0;
            foreach (byte[] part in contents) length += part.Length;
            MemoryStream stream = new MemoryStream(length + 6);
            stream.WriteByte(tag);
            WriteLength(stream, length);
            foreach (byte[] part in contents) stream.Write(part, 0, part.Length);
            return stream.ToArray();
        }

        private static void WriteLength(Stream stream, int length)
        {
            if (length < 0x80)
            {
                stream.WriteByte((byte)length);
                return;
            }
            List<byte> bytes = new List<byte>();
            for (int rest = length; rest > 0; rest >>= 8) bytes.Insert(0, (byte)(rest & 0xFF));
            stream.WriteByte((byte)(0x80 | bytes.Count));
            foreach (byte b in bytes) stream.WriteByte(b);
        }

        /// <summary>Two's complement content in as few bytes as it takes.</summary>
        public static byte[] IntegerContent(long value)
        {
            List<byte> bytes = new List<byte>();
            long rest = value;
            while (true)
            {
                byte low = (byte)(rest & 0xFF);
                bytes.Insert(0, low);
                rest >>= 8;
                bool signBit = (low & 0x80) != 0;
                if ((rest == 0 && !signBit) || (rest == -1 && signBit)) break;
            }
            return bytes.ToArray();
        }

        public static byte[] OidContent(uint[] arcs)
        {
            MemoryStream stream = new MemoryStream();
            WriteSubIdentifier(stream, (ulong)arcs[0] * 40 + arcs[1]);
            for (int i = 2; i < arcs.Length; i++) WriteSubIdentifier(stream, arcs[i]);
            return stream.ToArray();
        }

        private static void WriteSubIdentifier(Stream stream, ulong value)
        {
            List<byte> bytes = new List<byte> { (byte)(value & 0x7F) };
            for (ulong rest = value >> 7; rest > 0; rest >>= 7) bytes.Insert(0, (byte)(0x80 | (rest & 0x7F)));
            foreach (byte b in bytes) stream.WriteByte(b);
        }

        public static byte[] Encode(ISnmpData data)
        {
            switch (data)
            {
                case Null _:
                    return Tlv((byte)SnmpType.Null);
                case Integer32 integer:
                    return Tlv((byte)SnmpType.Integer32, IntegerContent(integer.ToInt32()));
                case OctetString text:
                    return Tlv((byte)SnmpType.OctetString, text.GetRaw());
                case ObjectIdentifier oid:
                    return Tlv((byte)SnmpType.ObjectIdentifier, OidContent(oid.Arcs));
                // Only NULL, INTEGER, OCTET STRING and OBJECT IDENTIFIER values can be sent, so a
                // request carrying an IpAddress, Counter32, Gauge32, TimeTicks or Counter64 value
                // throws NotSupportedException here, while the library encodes all of these types.
                default:
                    throw new NotSupportedException("Cannot encode " + data.TypeCode + " in a request.");
            }
        }

        // ---- reading ----

        /// <summary>Reads one element at the reader's position.</summary>
        public static Element Read(byte[] buffer, ref int position, int end)
        {
            if (position + 2 > end) throw new FormatException("BER element truncated.");
            byte tag = buffer[position++];
            if ((tag & 0x1F) == 0x1F) throw new FormatException("Multi-byte BER tags are not used by SNMP.");
            int length = buffer[position++];
            if ((length & 0x80) != 0)
            {
                int count = length & 0x7F;
                if (count == 0 || count > 4) throw new FormatException("Unsupported BER length form.");
                if (position + count > end) throw new FormatException("BER length truncated.");
                length = 0;
                for (int i = 0; i < count; i++) length = (length << 8) | buffer[position++];
                if (length < 0) throw new FormatException("BER length too large.");
            }
            if (position + length > end) throw new FormatException("BER content truncated.");
            Element element = new Element(tag, buffer, position, length);
            position += length;
            return element;
        }

        internal struct Element
        {
            public readonly byte Tag;
            public readonly byte[] Buffer;
            public readonly int Start;
            public readonly int Length;

            public Element(byte tag, byte[] buffer, int start, int length)
            {
                Tag = tag;
                Buffer = buffer;
                Start = start;
                Length = length;
            }

            public int End => Start + Length;

            public Element Expect(SnmpType type)
            {
                if (Tag != (byte)type) throw new FormatException(string.Format("Expected {0} but found tag 0x{1:X2}.", type, Tag));
                return this;
            }

            /// <summary>The elements inside a constructed element.</summary>
            public List<Element> Children()
            {
                List<Element> children = new List<Element>();
                int position = Start;
                while (position < End) children.Add(Read(Buffer, ref position, End));
                return children;
            }

            public byte[] Content()
            {
                byte[] content = new byte[Length];
                Array.Copy(Buffer, Start, content, 0, Length);
                return content;
            }

            public long Signed()
            {
                if (Length < 1 || Length > 8) throw new FormatException("Bad INTEGER length.");
                long value = (sbyte)Buffer[Start];
                for (int i = 1; i < Length; i++) value = (value << 8) | Buffer[Start + i];
                return value;
            }

            public ulong Unsigned(int maxBytes)
            {
                if (Length < 1) throw new FormatException("Empty unsigned value.");
                int start = Start;
                int length = Length;
                while (length > 1 && Buffer[start] == 0)
                {
                    start++;
                    length--;
                }
                if (length > maxBytes) throw new FormatException("Unsigned value too large.");
                ulong value = 0;
                for (int i = 0; i < length; i++) value = (value << 8) | Buffer[start + i];
                return value;
            }

            public int Int32()
            {
                long value = Signed();
                if (value < int.MinValue || value > int.MaxValue) throw new FormatException("INTEGER out of 32-bit range.");
                return (int)value;
            }

            public uint[] Arcs()
            {
                List<uint> arcs = new List<uint>();
                ulong value = 0;
                bool open = false;
                for (int i = Start; i < End; i++)
                {
                    value = (value << 7) | (uint)(Buffer[i] & 0x7F);
                    if (value > uint.MaxValue + 80UL) throw new FormatException("OID arc too large.");
                    open = (Buffer[i] & 0x80) != 0;
                    if (open) continue;
                    if (arcs.Count == 0)
                    {
                        uint first = value < 40 ? 0u : value < 80 ? 1u : 2u;
                        arcs.Add(first);
                        value -= 40UL * first;
                    }
                    if (value > uint.MaxValue) throw new FormatException("OID arc too large.");
                    arcs.Add((uint)value);
                    value = 0;
                }
                if (open || arcs.Count == 0) throw new FormatException("Bad OBJECT IDENTIFIER.");
                return arcs.ToArray();
            }

            /// <summary>A value as it appears in a variable binding.</summary>
            public ISnmpData Data()
            {
                switch ((SnmpType)Tag)
                {
                    case SnmpType.Integer32: return new Integer32(Int32());
                    case SnmpType.OctetString: return new OctetString(Content());
                    case SnmpType.Null: return new Null();
                    case SnmpType.ObjectIdentifier: return new ObjectIdentifier(Arcs());
                    case SnmpType.IPAddress:
                        if (Length != 4) throw new FormatException("IpAddress must have 4 bytes.");
                        return new IP(new IPAddress(Content()));
                    case SnmpType.Counter32: return new Counter32((uint)Unsigned(4));
                    case SnmpType.Gauge32: return new Gauge32((uint)Unsigned(4));
                    case SnmpType.TimeTicks: return new TimeTicks((uint)Unsigned(4));
                    case SnmpType.Counter64:
                        return new Counter64(Unsigned(8));
                    default:
                        // Opaque, the v2 exception values and anything else keep their raw bytes.
                        return new RawData((SnmpType)Tag, Content());
                }
            }
        }
    }
}
