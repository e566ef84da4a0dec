/*
 * Request and response packet types for UDAP. The set-IP request writes the header followed by IP,
 * subnet mask and gateway as four bytes each and one DHCP byte, in that fixed order. The response
 * parses a received datagram into a header plus a run of type-length-value entries, keeping the
 * codes it recognizes. It can also be built from values and serialized back into the same entry
 * format.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using MIVEVO.Helper;

using MIVEVO.Network;

namespace MIVEVO.UDAP
{
    #region UCP_Request_SetIP
    /// <summary>
    /// Used for the set-IP method; unlike the response, its payload has no type or length bytes, so
    /// each field is identified by its position.
    /// </summary>
    class UDAP_SetIP_Request
    {
        private UDAP_Header_T Header;
        private IPAddress IP;
        private IPAddress SubnetMask;
        private IPAddress Gateway;
        private Boolean useDHCP;

        public UDAP_SetIP_Request(IPEndPoint SourceAddress, MACAddressT DestinationAddress, IPAddress IP, IPAddress SubnetMask, IPAddress Gateway, Boolean useDHCP)
        {
            Header = new UDAP_Header_T(SourceAddress, DestinationAddress, UDAP.Flags.UCP_FLAGS_REQUEST, UDAP.Method.UCP_METHOD_SET_IP);
            this.IP = IP;
            this.SubnetMask = SubnetMask;
            this.Gateway = Gateway;
            this.useDHCP = useDHCP;
        }

        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(Header.ToString());
            sb.AppendFormat("IP  : {0}", IP.ToString());
            sb.AppendLine();
            sb.AppendFormat("GW  : {0}", Gateway.ToString());
            sb.AppendLine();
            sb.AppendFormat("SN  : {0}", SubnetMask.ToString());
            sb.AppendLine();
            sb.AppendFormat("DHCP: {0}", useDHCP.ToString());
            sb.AppendLine();

            return sb.ToString();
        }
        /// <summary>
        /// Each Append result is reassigned, building header, IP, mask, gateway and DHCP in order.
        /// All three addresses must be IPv4 to fill their 4-byte positions, and DHCP is written as
        /// 1 or 0.
        /// </summary>
        public Byte[] ToArray()
        {
            Byte[] HeaderData = Header.ToArray();

            HeaderData = HeaderData.Append(IP.GetAddressBytes());
            HeaderData = HeaderData.Append(SubnetMask.GetAddressBytes());
            HeaderData = HeaderData.Append(Gateway.GetAddressBytes());
            HeaderData = HeaderData.Append(new byte[] { (byte)(useDHCP ? 1 : 0) });

            return HeaderData;
        }
    }
    #endregion

    #region UCP_Response
    class UDAP_Response_T
    {
        public UDAP_Header_T Header;
        public String DeviceType = String.Empty;
        public String DeviceName = String.Empty;
        public Boolean WithIPInfo;
        public Boolean useDHCP;
        public String FirmwareVersion = String.Empty;

        public IPAddress IP = new IPAddress(0);
        public IPAddress SubnetMask = new IPAddress(0);
        public IPAddress Gateway = new IPAddress(0);

        public UDAP_Response_T(Byte[] Data)
        {
            // The minimum is the marshaled size of the header struct, so Converter.ToObject has
            // enough bytes to fill it.
            if (Data == null || Data.Length < Marshal.SizeOf(typeof(UDAP_Header_T)))
            {
                throw new ArgumentException("Packet is too short for a UDAP header", "Data");
            }

            Header = (UDAP_Header_T)Converter.ToObject(Data, typeof(UDAP_Header_T));
            // The header goes through StructHelper.Swap before any of its fields, including
            // Length, are read.
            Header = (UDAP_Header_T)StructHelper.Swap(Header);

            // Header.Length marks where the entries begin; a value outside 0..Data.Length is
            // rejected before it is used as a copy offset.
            if (Header.Length < 0 || Header.Length > Data.Length)
            {
                throw new ArgumentException("UDAP header length exceeds packet length", "Data");
            }

            // DataLeft holds only the entries; if Header.Length equals Data.Length it is empty and
            // every field keeps its default.
            byte[] DataLeft = new byte[Data.Length - Header.Length];
            Array.Copy(Data, Header.Length, DataLeft, 0, Data.Length - Header.Length);

            WithIPInfo = false;

            // Parse found data
            for (Int32 DataPos = 0; DataPos < DataLeft.Length; )
            {
                // Fewer than two remaining bytes cannot hold a type and a length, so parsing stops
                // and the fields read so far are kept.
                if (DataPos + 2 > DataLeft.Length)
                {
                    break;
                }

                // Each entry is one type byte, one length byte, then that many value bytes. For 02
                // 03 41 42 43 04 01 FF, DeviceName becomes "ABC" and DataPos moves to 5, then
                // useDHCP is set true and DataPos ends at 8.
                UDAP.Code Type = (UDAP.Code)DataLeft[DataPos++];
                Byte Length = DataLeft[DataPos++];

                // An entry whose stated length runs past the end stops parsing instead of reading
                // a short value.
                if (DataPos + Length > DataLeft.Length)
                {
                    break;
                }

                switch (Type)
                {
                    case UDAP.Code.UCP_CODE_DEVICE_NAME:
                        DeviceName = Encoding.ASCII.GetString(DataLeft.SubArray(DataPos, Length));
                        break;
                    case UDAP.Code.UCP_CODE_DEVICE_TYPE:
                        DeviceType = Encoding.ASCII.GetString(DataLeft.SubArray(DataPos, Length));
                        break;
                    // IPAddress accepts only 4- or 16-byte arrays; any other length throws
                    // ArgumentException out of the constructor, failing the whole parse.
                    case UDAP.Code.UCP_CODE_GATEWAY_ADDR:
                        Gateway = new IPAddress(DataLeft.SubArray(DataPos, Length));
                        break;
                    case UDAP.Code.UCP_CODE_IP_ADDR:
                        WithIPInfo = true;
                        IP = new IPAddress(DataLeft.SubArray(DataPos, Length));
                        break;
                    case UDAP.Code.UCP_CODE_SUBNET_MASK:
                        SubnetMask = new IPAddress(DataLeft.SubArray(DataPos, Length));
                        break;
                    case UDAP.Code.UCP_CODE_USE_DHCP:
                        // An empty DHCP entry leaves useDHCP false. Any non-zero byte reads
                        // as true.
                        if (Length >= 1)
                        {
                            useDHCP = (DataLeft[DataPos]!=0)?true:false;
                        }
                        break;
                    case UDAP.Code.UCP_CODE_FIRMWARE_VERSION:
                        FirmwareVersion = Encoding.ASCII.GetString(DataLeft.SubArray(DataPos, Length));
                        break;
                    // Unknown codes are skipped by their stated length, so parsing continues with
                    // the next entry.
                    default:
                        break;
                }

                // Moves past the value; with Length 0 the next entry starts right after the length
                // byte.
                DataPos += Length;
            }
        }
        public UDAP_Response_T(UDAP_Header_T Header, String DeviceType, String DeviceName, IPAddress IP, IPAddress SubnetMask, IPAddress Gateway, Boolean useDHCP)
        {
            this.Header = Header;
            this.DeviceType = DeviceType;
            this.DeviceName = DeviceName;
            this.IP = IP;
            this.SubnetMask = SubnetMask;
            this.Gateway = Gateway;
            this.useDHCP = useDHCP;
            this.WithIPInfo = true;
        }
        public UDAP_Response_T(UDAP_Header_T Header, String DeviceType, String DeviceName)
        {
            this.Header = Header;
            this.DeviceType = DeviceType;
            this.DeviceName = DeviceName;
            this.WithIPInfo = false;
        }

        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(Header.ToString());
            sb.AppendFormat("Type: {0}", DeviceType);
            sb.AppendLine();
            sb.AppendFormat("Name: {0}", DeviceName);
            sb.AppendLine();
            sb.AppendFormat("IP  : {0}", IP.ToString());
            sb.AppendLine();
            sb.AppendFormat("GW  : {0}", Gateway.ToString());
            sb.AppendLine();
            sb.AppendFormat("SN  : {0}", SubnetMask.ToString());
            sb.AppendLine();
            sb.AppendFormat("DHCP: {0}", useDHCP.ToString());
            sb.AppendLine();
            sb.AppendFormat("Vers: {0}", FirmwareVersion);
            sb.AppendLine();

            return sb.ToString();
        }
        /// <summary>
        /// Writes the entry layout the parser reads, with codes 0x02, 0x03, 0x07, 0x05, 0x06 and
        /// 0x04 matching UDAP.Code. Name and type are always written, even when empty, with length
        /// 0.
        /// </summary>
        public Byte[] ToArray()
        {
            List<Byte> Data = new List<Byte>();

            Data.AddRange(Header.ToArray());

            Byte[] TmpData = Encoding.ASCII.GetBytes(DeviceName);
            Data.Add(0x02); Data.Add((Byte)TmpData.Length); Data.AddRange(TmpData);

            TmpData = Encoding.ASCII.GetBytes(DeviceType);
            Data.Add(0x03); Data.Add((Byte)TmpData.Length); Data.AddRange(TmpData);

            if (WithIPInfo)
            {
                Data.Add(0x07); Data.Add(4); Data.AddRange(Gateway.GetAddressBytes());
                Data.Add(0x05); Data.Add(4); Data.AddRange(IP.GetAddressBytes());
                Data.Add(0x06); Data.Add(4); Data.AddRange(SubnetMask.GetAddressBytes());
                // True is written as 0xFF; the parser reads any non-zero byte as true, so the
                // value survives a round trip.
                Data.Add(0x04); Data.Add(1); Data.Add(useDHCP ? (Byte)0xFF : (Byte)00);
            }

            return Data.ToArray();
        }
    }
    #endregion
}
