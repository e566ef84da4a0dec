// Stand-in for the Lextm.SharpSnmpLib library (not served by NuGet here): the SNMP data types this project calls.
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;

namespace Lextm.SharpSnmpLib
{
    /// <summary>SNMP versions, with their value on the wire.</summary>
    public enum VersionCode
    {
        /// <summary>
        /// The library's VersionCode also has V3 = 3, which is absent here, so no v3 version can be
        /// named with this enum.
        /// </summary>
        V1 = 0,
        V2 = 1,
    }

    /// <summary>BER tags of the SNMP data and PDU types.</summary>
    public enum SnmpType
    {
        Integer32 = 0x02,
        OctetString = 0x04,
        Null = 0x05,
        ObjectIdentifier = 0x06,
        Sequence = 0x30,
        IPAddress = 0x40,
        Counter32 = 0x41,
        Gauge32 = 0x42,
        TimeTicks = 0x43,
        Opaque = 0x44,
        Counter64 = 0x46,
        NoSuchObject = 0x80,
        NoSuchInstance = 0x81,
        EndOfMibView = 0x82,
        GetRequestPdu = 0xA0,
        GetNextRequestPdu = 0xA1,
        ResponsePdu = 0xA2,
        SetRequestPdu = 0xA3,
        TrapV1Pdu = 0xA4,
        GetBulkRequestPdu = 0xA5,
        InformRequestPdu = 0xA6,
        TrapV2Pdu = 0xA7,
        ReportPdu = 0xA8,
    }

    /// <summary>Generic trap numbers of a v1 trap.</summary>
    public enum GenericCode
    {
        ColdStart = 0,
        WarmStart = 1,
        LinkDown = 2,
        LinkUp = 3,
        AuthenticationFailure = 4,
        EgpNeighborLoss = 5,
        EnterpriseSpecific = 6,
    }

    /// <summary>A value carried in a variable binding.</summary>
    public interface ISnmpData
    {
        SnmpType TypeCode { get; }
    }

    /// <summary>An object identifier and its value.</summary>
    public sealed class Variable
    {
        /// <summary>A binding with a NULL value, as a GET request carries it.</summary>
        public Variable(ObjectIdentifier id) : this(id, new Null()) { }

        public Variable(ObjectIdentifier id, ISnmpData data)
        {
            Id = id ?? throw new ArgumentNullException(nameof(id));
            Data = data ?? throw new ArgumentNullException(nameof(data));
        }

        public ObjectIdentifier Id { get; }

        public ISnmpData Data { get; }

        public override string ToString()
        {
            return Id + "=" + Data;
        }
    }

    public sealed class ObjectIdentifier : ISnmpData, IEquatable<ObjectIdentifier>
    {
        private readonly uint[] arcs;

        /// <summary>Dotted numeric form, e.g. "1.3.6.1.2.1.1.5.0".</summary>
        public ObjectIdentifier(string text)
        {
            if (text == null) throw new ArgumentNullException(nameof(text));
            string trimmed = text.Trim();
            if (trimmed.StartsWith(".")) trimmed = trimmed.Substring(1);
            string[] parts = trimmed.Split('.');
            arcs = new uint[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                if (!uint.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out arcs[i]))
                {
                    throw new ArgumentException("Not a numeric object identifier: " + text, nameof(text));
                }
            }
            Check(text);
        }

        public ObjectIdentifier(uint[] arcs)
        {
            this.arcs = (uint[])(arcs ?? throw new ArgumentNullException(nameof(arcs))).Clone();
            Check(ToString());
        }

        private void Check(string text)
        {
            if (arcs.Length < 2 || arcs[0] > 2 || (arcs[0] < 2 && arcs[1] >= 40))
            {
                throw new ArgumentException("Not a valid object identifier: " + text);
            }
        }

        internal uint[] Arcs => arcs;

        public SnmpType TypeCode => SnmpType.ObjectIdentifier;

        public uint[] ToNumerical() => (uint[])arcs.Clone();

        public override string ToString() => string.Join(".", arcs.Select(a => a.ToString(CultureInfo.InvariantCulture)));

        public bool Equals(ObjectIdentifier other) => other != null && arcs.SequenceEqual(other.arcs);

        public override bool Equals(object obj) => Equals(obj as ObjectIdentifier);

        public override int GetHashCode()
        {
            int hash = 17;
            foreach (uint arc in arcs) hash = hash * 31 + (int)arc;
            return hash;
        }
    }

    public sealed class OctetString : ISnmpData
    {
        private readonly byte[] raw;

        /// <summary>The text's UTF-8 bytes.</summary>
        public OctetString(string text) : this(Encoding.UTF8.GetBytes(text ?? throw new ArgumentNullException(nameof(text)))) { }

        public OctetString(byte[] raw)
        {
            this.raw = (byte[])(raw ?? throw new ArgumentNullException(nameof(raw))).Clone();
        }

        public SnmpType TypeCode => SnmpType.OctetString;

        public byte[] GetRaw() => (byte[])raw.Clone();

        /// <summary>The bytes read as UTF-8.</summary>
        public override string ToString() => ToString(Encoding.UTF8);

        public string ToString(Encoding encoding) => encoding.GetString(raw);
    }

    public sealed class Integer32 : ISnmpData
    {
        private readonly int value;

        public Integer32(int value)
        {
            this.value = value;
        }

        public SnmpType TypeCode => SnmpType.Integer32;

        public int ToInt32() => value;

        public override string ToString() => value.ToString(CultureInfo.InvariantCulture);
    }

    public sealed class Null : ISnmpData
    {
        public SnmpType TypeCode => SnmpType.Null;

        public override string ToString() => "Null";
    }

    /// <summary>An IpAddress value.</summary>
    public sealed class IP : ISnmpData
    {
        private readonly IPAddress address;

        public IP(IPAddress address)
        {
            this.address = address ?? throw new ArgumentNullException(nameof(address));
        }

        public SnmpType TypeCode => SnmpType.IPAddress;

        public IPAddress ToIPAddress() => address;

        public override string ToString() => address.ToString();
    }

    public sealed class Counter32 : ISnmpData
    {
        private readonly uint value;

        public Counter32(uint value)
        {
            this.value = value;
        }

        public SnmpType TypeCode => SnmpType.Counter32;

        public uint ToUInt32() => value;

        public override string ToString() => value.ToString(CultureInfo.InvariantCulture);
    }

    public sealed class Gauge32 : ISnmpData
    {
        private readonly uint value;

        public Gauge32(uint value)
        {
            this.value = value;
        }

        public SnmpType TypeCode => SnmpType.Gauge32;

        public uint ToUInt32() => value;

        public override string ToString() => value.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>Hundredths of a second.</summary>
    public sealed class TimeTicks : ISnmpData
    {
        private readonly uint value;

        public TimeTicks(uint value)
        {
            this.value = value;
        }

        public SnmpType TypeCode => SnmpType.TimeTicks;

        public uint ToUInt32() => value;

        public TimeSpan ToTimeSpan() => TimeSpan.FromMilliseconds(value * 10.0);

        public override string ToString() => ToTimeSpan().ToString();
    }

    public sealed class Counter64 : ISnmpData
    {
        private readonly ulong value;

        public Counter64(ulong value)
        {
            this.value = value;
        }

        public SnmpType TypeCode => SnmpType.Counter64;

        public ulong ToUInt64() => value;

        public override string ToString() => value.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Any other value (Opaque, noSuchObject, noSuchInstance, endOfMibView): its type and bytes.
    /// </summary>
    internal sealed class RawData : ISnmpData
    {
        private readonly byte[] raw;

        /// <summary>
        /// The library gives Opaque, NoSuchObject, NoSuchInstance and EndOfMibView classes of their
        /// own. Here every such value comes back as this internal type, holding its tag and raw
        /// bytes, so calling code cannot test for those classes.
        /// </summary>
        public RawData(SnmpType type, byte[] raw)
        {
            TypeCode = type;
            this.raw = raw;
        }

        public SnmpType TypeCode { get; }

        public override string ToString()
        {
            string name = Enum.IsDefined(typeof(SnmpType), TypeCode) ? TypeCode.ToString() : "Tag 0x" + ((int)TypeCode).ToString("X2");
            return raw.Length == 0 ? name : name + " " + BitConverter.ToString(raw).Replace('-', ' ');
        }
    }
}
