using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Net;

namespace MIVEVO.Network
{
	/// <summary>
	/// An IPv4 address that converts to and from IPAddress and its dotted string, compares by
	/// value and sorts numerically (a device list column).
	/// </summary>
	[TypeConverter(typeof(IPAddressStringConverter))]
	public class IPAddressString : IComparable
	{
		public IPAddress Address { get; private set; }

		public IPAddressString(IPAddress aAddress)
		{
			Address = aAddress ?? IPAddress.Any;
		}

		/// <summary>
		/// IPAddress.Parse throws FormatException on text that is not an address; the explicit
		/// string cast and the converter also reach this.
		/// </summary>
		public IPAddressString(string aAddress)
			: this(IPAddress.Parse(aAddress))
		{
		}

		public bool isAny()
		{
			return Address.Equals(IPAddress.Any);
		}

		public static implicit operator IPAddress(IPAddressString s)
		{
			return s == null ? null : s.Address;
		}

		public static implicit operator IPAddressString(IPAddress a)
		{
			return a == null ? null : new IPAddressString(a);
		}

		public static explicit operator IPAddressString(string s)
		{
			return s == null ? null : new IPAddressString(s);
		}

		public static bool operator ==(IPAddressString a, IPAddressString b)
		{
			if (ReferenceEquals(a, b)) return true;
			if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return false;
			return a.Address.Equals(b.Address);
		}

		public static bool operator !=(IPAddressString a, IPAddressString b)
		{
			return !(a == b);
		}

		public override bool Equals(object obj)
		{
			// Also true for a bare IPAddress of the same value.
			return obj is IPAddressString other ? this == other : obj is IPAddress a && Address.Equals(a);
		}

		public override int GetHashCode()
		{
			return Address.GetHashCode();
		}

		public override string ToString()
		{
			return Address.ToString();
		}

		public int CompareTo(object obj)
		{
			// An argument of neither type counts as null, and this instance then sorts after it.
			return IPAddressComparer.Compare(Address, (obj as IPAddressString)?.Address ?? obj as IPAddress);
		}
	}

	public class IPAddressStringConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return value is string s ? new IPAddressString(s.Trim()) : base.ConvertFrom(context, culture, value);
		}
	}

	/// <summary>Orders addresses numerically, byte by byte.</summary>
	public class IPAddressComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			return Compare((x as IPAddressString)?.Address ?? x as IPAddress, (y as IPAddressString)?.Address ?? y as IPAddress);
		}

		public static int Compare(IPAddress x, IPAddress y)
		{
			// Nulls sort first; two nulls are equal.
			if (x == null || y == null) return x == null ? (y == null ? 0 : -1) : 1;
			byte[] a = x.GetAddressBytes(), b = y.GetAddressBytes();
			for (int i = 0; i < Math.Min(a.Length, b.Length); i++)
			{
				if (a[i] != b[i]) return a[i].CompareTo(b[i]);
			}
			// With equal leading bytes the shorter address, IPv4 against IPv6, sorts first.
			return a.Length.CompareTo(b.Length);
		}
	}

	public static class IPAddressExtensions
	{
		/// <summary>The address Count further on (IPv4).</summary>
		public static IPAddress Add(this IPAddress Address, int Count)
		{
			byte[] b = Address.GetAddressBytes();
			uint value = ((uint)b[0] << 24 | (uint)b[1] << 16 | (uint)b[2] << 8 | b[3]) + (uint)Count;
			return new IPAddress(new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value });
		}

		public static bool IsInSameSubnet(IPAddress A, IPAddress B, IPAddress SubnetMask)
		{
			byte[] a = A.GetAddressBytes(), b = B.GetAddressBytes(), m = SubnetMask.GetAddressBytes();
			for (int i = 0; i < a.Length; i++)
			{
				if ((a[i] & m[i]) != (b[i] & m[i])) return false;
			}
			return true;
		}
	}
}
