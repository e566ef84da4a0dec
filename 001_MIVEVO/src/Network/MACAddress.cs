/*
 * Holds a six-byte hardware address and converts it between byte arrays, 48-bit integers and text.
 * Bytes are stored in display order with mac[0] first, and the integer form puts mac[0] highest,
 * so comparison, hashing and text all follow that order. MACConverter moves values between the
 * struct and its text for anything that uses TypeConverter.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;
using System.Globalization;

namespace MIVEVO.Network
{
	/// <summary>
	/// Marshals as six inline bytes with no padding, matching the SizeConst on mac.
	/// </summary>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	[TypeConverter(typeof(MIVEVO.Network.MACConverter))]
	public struct MACAddressT : IComparable
	{
	    [MarshalAs(UnmanagedType.ByValArray, SizeConst=6)]
	    public byte[] mac;
		/// <summary>
		/// aMAC needs at least six bytes; any beyond the sixth are ignored.
		/// </summary>
		public MACAddressT(byte[] aMAC)
		{
			this.mac = new byte[6];
			this.mac[0] = aMAC[0];
			this.mac[1] = aMAC[1];
			this.mac[2] = aMAC[2];
			this.mac[3] = aMAC[3];
			this.mac[4] = aMAC[4];
			this.mac[5] = aMAC[5];
		}

		/// <summary>
		/// Takes the low 48 bits, assuming a little-endian machine, since BitConverter uses machine
		/// byte order. For example, 0x001A2B3C4D5E becomes 00 1A 2B 3C 4D 5E, and the top 16 bits
		/// are dropped.
		/// </summary>
		public MACAddressT(ulong aMAC)
		{
			byte[] bMAC = BitConverter.GetBytes(aMAC);
			this.mac = new byte[6];
			this.mac[0] = bMAC[5];
			this.mac[1] = bMAC[4];
			this.mac[2] = bMAC[3];
			this.mac[3] = bMAC[2];
			this.mac[4] = bMAC[1];
			this.mac[5] = bMAC[0];
		}


        public MACAddressT(string aMAC)
        {
            this.mac = GetMacArray(aMAC);
        }

		public static implicit operator MACAddressT(string s)
		{
			return new MACAddressT(s);
		}

		/// <summary>
		/// The format indices undo the reversed argument list, so output runs from mac[0] in
		/// lowercase: 00 1A 2B 3C 4D 5E prints as "00-1a-2b-3c-4d-5e".
		/// </summary>
		public override string ToString()
		{
			return String.Format("{5:x2}-{4:x2}-{3:x2}-{2:x2}-{1:x2}-{0:x2}",
			mac[5], mac[4], mac[3], mac[2], mac[1], mac[0]);
		}

		/// <summary>
		/// Inverse of the ulong constructor; the two zero bytes fill the top 16 bits.
		/// </summary>
		public ulong ToUInt64() 
		{
			byte[] b = new byte[8] { mac[5], mac[4], mac[3], mac[2], mac[1], mac[0], 0x00, 0x00 };
			return BitConverter.ToUInt64(b, 0);
		}

		public override int GetHashCode()
		{
			if (mac == null)
				return 0;

			int result = ToUInt64().GetHashCode();

			return result;
		}

		public override bool Equals(object that)
		{
			if (that == null)
				return false;


			if (that.GetType() != typeof(MACAddressT))
				return false;

			MACAddressT thatMAC = (MACAddressT)that;

			// Two default structs, whose arrays are null, compare equal.
			if (thatMAC.mac == null && mac == null)
				return true;

			if (thatMAC.mac == null || mac == null)
				return false;

			return thatMAC.mac[0] == mac[0] &&
			thatMAC.mac[1] == mac[1] &&
			thatMAC.mac[2] == mac[2] &&
			thatMAC.mac[3] == mac[3] &&
			thatMAC.mac[4] == mac[4] &&
			thatMAC.mac[5] == mac[5];
		}		
        /// <summary>
        /// "00:1a:2b:3c:4d:5e" and its dashed form take the six-part path, "001a.2b3c.4d5e" the
        /// dotted path, and "001a2b3c4d5e" the plain path. Any parse or substring failure is
        /// rethrown as ArgumentException.
        /// </summary>
        public static byte[] GetMacArray(string mac) {
            // Check input.
            if (string.IsNullOrEmpty(mac)) throw new ArgumentNullException("mac");

            byte[] macAddress = new byte[6];
            try
            {
                // Split mac by '-' or ':' and parse each with byte.Parse.
                string[] parts = mac.Split(new[] { ':', '-' });
                if (parts.Length != 6)
                {
                    parts = mac.Split(new[] { '.' });
                    if (parts.Length == 3)
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            // Only the first four characters of each dotted group are read.
                            macAddress[i * 2] = byte.Parse(parts[i].Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                            macAddress[i * 2 + 1] = byte.Parse(parts[i].Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                        }
                    }
                    else {
                        // Reads the first twelve characters in pairs and ignores any after them.
                        for (int i = 0; i < 12; i += 2)
                        {
                            macAddress[i / 2] = byte.Parse(mac.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < 6; i++)
                    {
                        macAddress[i] = byte.Parse(parts[i], System.Globalization.NumberStyles.HexNumber);
                    }
                }
            }
            catch
            {
                throw new ArgumentException("Argument doesn't have the correct format: " + mac, "mac");
            }
            return macAddress;
	    }

		/// <summary>
		/// obj must be a boxed MACAddressT; ordering is numeric on ToUInt64.
		/// </summary>
		public int CompareTo(object obj)
		{
			var chunk1 = ToUInt64();
			return chunk1.CompareTo(((MACAddressT) obj).ToUInt64());
		}
	}

    public class MACConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(string) || sourceType == typeof(MACAddressT))
				return true;

			return base.CanConvertFrom(context, sourceType);
		}
		
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string)
				return new MACAddressT((string)value);

			if (value is MACAddressT)
				return new MACAddressT(((MACAddressT)value).mac);

			return base.ConvertFrom(context, culture, value);
		}
		
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string))
				return ((MACAddressT)value).ToString();

			return base.ConvertTo(context, culture, value, destinationType);
		}

	}
}
