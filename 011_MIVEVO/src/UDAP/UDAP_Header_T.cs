/*
 * Defines the fixed UDAP header as a packed struct so Marshal lays it out at the offsets noted
 * beside each field, 27 bytes in all. The three constructors fill the same protocol constants and
 * differ only in how they set addresses: the source is an IP endpoint or a MAC, and the
 * destination is zeros or a given MAC. The read-only properties decode raw fields into enums,
 * endpoints and MAC objects. ToArray produces the bytes to send, and ToString gives a readable
 * dump for logging.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using MIVEVO.Helper;
using MIVEVO.Network;

namespace MIVEVO.UDAP
{
	#region UDAP_Header_T	
	/// <summary>
	/// Pack = 1 removes padding, so klass sits at 0x15 right after the one-byte flags instead of
	/// being aligned to 0x18.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct UDAP_Header_T
	{
		public UInt16 dst_adr_typ; /*  000: Destination Address Type */
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
		public byte[] dst_adr_data; /*  002: Destination Address */
		public UInt16 src_adr_typ; /*  008: Source Address Type */
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
		public byte[] src_adr_data; /*  00A: Source Address */
		public UInt16 seq; /*  010: Sequence number */
		public UInt16 type; /*  012: Protocol type fixed UDAP_P_TYPE */
		public Byte flags; /*  014: Flags */
		public UInt32 klass; /*  015: Class fixed UDAP_P_CLASS */
		public UInt16 method; /*  019: Method */

		/// <summary>
		/// Used for multicast DISCOVER: the destination MAC is all zeros and the address type goes
		/// into the high byte of dst_adr_typ, while the source is the local IP endpoint.
		/// </summary>
		public UDAP_Header_T(IPEndPoint SourceAddress, UDAP.Flags Flags, UDAP.Method Method)
		{
			dst_adr_typ = (UInt16)((Int32)UDAP.AddressType.UCP_ADDRESS_MAC << 8);
			dst_adr_data = new byte[6];
			src_adr_typ = (UInt16)UDAP.AddressType.UCP_ADDRESS_IP;
			src_adr_data = UDAP.BytesFrom(SourceAddress);
			// 0x0010 << 8 is 0x1000; every constructor uses this fixed sequence value.
			seq = (UInt16)(0x0010 << 8);
			type = 0xC001;
			flags = (Byte)Flags;
			klass = 0x00010001U;
			method = (UInt16)Method;
		}
		/// <summary>
		/// Addresses one device by MAC; here the destination type is stored unshifted, unlike in
		/// the other two constructors.
		/// </summary>
		public UDAP_Header_T(IPEndPoint SourceAddress, MACAddressT DestinationAddress, UDAP.Flags Flags, UDAP.Method Method)
		{
			dst_adr_typ = (UInt16)UDAP.AddressType.UCP_ADDRESS_MAC;
			dst_adr_data = DestinationAddress.mac;
			src_adr_typ = (UInt16)UDAP.AddressType.UCP_ADDRESS_IP;
			src_adr_data = UDAP.BytesFrom(SourceAddress);
			seq = (UInt16)(0x0010 << 8);
			type = 0xC001;
			flags = (Byte)Flags;
            klass = 0x00010001U;
			method = (UInt16)Method;
		}
        /// <summary>
        /// The source is given as a MAC instead of an IP endpoint, and the destination is zeroed as
        /// in the first constructor.
        /// </summary>
        public UDAP_Header_T(MACAddressT SourceAddress, UDAP.Flags Flags, UDAP.Method Method)
        {
            dst_adr_typ = (UInt16)((Int32)UDAP.AddressType.UCP_ADDRESS_MAC << 8);
            dst_adr_data = new byte[] {0,0,0,0,0,0 };
            src_adr_typ = (UInt16)UDAP.AddressType.UCP_ADDRESS_MAC;
            src_adr_data = SourceAddress.mac;
            seq = (UInt16)(0x0010 << 8);
            type = 0xC001;
            flags = (Byte)Flags;
            klass = 0x00010001U;
            method = (UInt16)Method;
        }

        /// <summary>
        /// Marshalled size is 2+6+2+6+2+2+1+4+2 = 27 bytes with Pack = 1.
        /// </summary>
        public Int32 Length { get { return Marshal.SizeOf(typeof(UDAP_Header_T)); } }
        public UDAP.Flags Flags { get { return ((UDAP.Flags)this.flags); } }
        public UDAP.Method Method { get { return ((UDAP.Method)this.method); } }
        public UDAP.AddressType SourceAddressType { get { return ((UDAP.AddressType)this.src_adr_typ); } }
        /// <summary>
        /// Only meaningful when SourceAddressType is IP. The port bytes are read big-endian: 0x45
        /// 0x78 gives ToInt16 0x7845 on little-endian, swapped to 0x4578 = 17784. A port above
        /// 32767 is kept positive by reading the swapped value as unsigned.
        /// </summary>
        public IPEndPoint SourceAsIP
        {
            get {
                return new IPEndPoint(
                    new IPAddress(ArrayHelper.SubArray<Byte>(this.src_adr_data, 0, 4)),
                    (UInt16)IPAddress.HostToNetworkOrder(BitConverter.ToInt16(this.src_adr_data, 4))
                );
            }
        }
        /// <summary>
        /// Reads src_adr_data as a MAC whatever SourceAddressType says, so callers must pick the
        /// decoder that matches the type.
        /// </summary>
        public MACAddressT SourceAsMAC { get { return new MACAddressT(this.src_adr_data); } }
        public UDAP.AddressType DestinationAddressType { get { return ((UDAP.AddressType)this.dst_adr_typ); } }
        /// <summary>
        /// Decodes the destination bytes the same way SourceAsIP decodes the source.
        /// </summary>
        public IPEndPoint DestinationAsIP
        {
            get
            {
                return new IPEndPoint(
                    new IPAddress(ArrayHelper.SubArray<Byte>(this.dst_adr_data, 0, 4)),
                    (UInt16)IPAddress.HostToNetworkOrder(BitConverter.ToInt16(this.dst_adr_data, 4))
                );
            }
        }
        public MACAddressT DesinationAsMAC { get { return new MACAddressT(this.dst_adr_data); } }

        public byte[] ToArray()
        {
            // me is a value copy, so passing it through StructHelper.Swap leaves this header's
            // scalar fields as constructed and ToArray can be called repeatedly.
            UDAP_Header_T me = this;
            me = (UDAP_Header_T)StructHelper.Swap(me);
            byte[] ret = Converter.ToArray(me);
            return ret;
        }

        public override string ToString()
        {
            StringBuilder Sb = new StringBuilder(128);

            Sb.AppendFormat("Src Typ: {0}", this.SourceAddressType);
            Sb.AppendLine();
            // Addresses are printed only when the type field equals IP or MAC exactly; any other
            // value shows just the type line.
            if (this.SourceAddressType == UDAP.AddressType.UCP_ADDRESS_IP)
            {
                Sb.AppendFormat("Src IP : {0}", this.SourceAsIP);
                Sb.AppendLine();
            }
            if (this.SourceAddressType == UDAP.AddressType.UCP_ADDRESS_MAC)
            {
                Sb.AppendFormat("Src MAC: {0}", this.SourceAsMAC.ToString());
                Sb.AppendLine();
            }

            Sb.AppendFormat("Dst Typ: {0}", this.DestinationAddressType);
            Sb.AppendLine();
            if (this.DestinationAddressType == UDAP.AddressType.UCP_ADDRESS_IP)
            {
                Sb.AppendFormat("Dst IP : {0}", this.DestinationAsIP);
                Sb.AppendLine();
            }
            if (this.DestinationAddressType == UDAP.AddressType.UCP_ADDRESS_MAC)
            {
                Sb.AppendFormat("Dst MAC: {0}", this.DesinationAsMAC.ToString());
                Sb.AppendLine();
            }

            Sb.AppendFormat("Flags  : {0}", this.Flags);
            Sb.AppendLine();

            Sb.AppendFormat("Method : {0}", this.Method);
            Sb.AppendLine();

            return Sb.ToString();
        }
    }
    #endregion
}
