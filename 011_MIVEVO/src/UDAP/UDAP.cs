/*
 * Holds the UDAP port and protocol constants and the flag, method and field-code enums used to
 * build and read packets. Also holds helpers that turn MAC addresses and IPv4 endpoints into
 * packet byte layouts and back.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using MIVEVO.Helper;

using MIVEVO.Network;

namespace MIVEVO.UDAP
{
    class UDAP
    {
        #region Constants
        public const Int32 UDAP_UDP_PORT = 17784;
        public const Int32 UAP_CLASS_UCP = 0x10001;
        public const Int32 SER_NO_LEN = 6;
        #endregion

        #region Enums
        public enum Flags : int
        {
            UCP_FLAGS_RESPONSE = 0x00,
            UCP_FLAGS_REQUEST = 0x01,
        }
        public enum Method : int
        {
            UCP_METHOD_DISCOVER = 0x01,
            UCP_METHOD_GET_IP   = 0x02,
            UCP_METHOD_SET_IP   = 0x03,
            UCP_METHOD_RESET    = 0x04,
            UCP_METHOD_GET_DATA = 0x05,
            UCP_METHOD_SET_DATA = 0x06,
            UCP_METHOD_ERROR    = 0x07,

            UCP_METHOD_SET_CONF = 0x10,
        };
        /// <summary>
        /// These are the type bytes of the entries after the header; UDAP_Response_T reads and
        /// writes entries with these values.
        /// </summary>
        public enum Code : int
        {
            #region Valid
            UCP_CODE_DEVICE_NAME = 0x02,
            UCP_CODE_DEVICE_TYPE = 0x03,
            UCP_CODE_USE_DHCP    = 0x04,
            UCP_CODE_IP_ADDR     = 0x05,
            UCP_CODE_SUBNET_MASK = 0x06,
            UCP_CODE_GATEWAY_ADDR = 0x07,
            UCP_CODE_FIRMWARE_VERSION = 0x08,
            #endregion
        };
        #endregion

        public static Byte[] BytesFrom(MACAddressT mac)
        {
            return mac.mac;
        }
        /// <summary>
        /// Produces 8 bytes: the IPv4 address in bytes 0 to 3, the port big-endian in 4 and 5, and
        /// bytes 6 and 7 left zero. Port 17784 (0x4578) gives 0x45 0x78 on a little-endian host.
        /// Only four address bytes are copied, so the address must be IPv4.
        /// </summary>
        public static Byte[] BytesFrom(IPEndPoint ip)
        {
            Byte[] data = new Byte[8];

            // IPv4
            Array.Copy(ip.Address.GetAddressBytes(), data, 4);

            // Port
            Int16 Swap = IPAddress.NetworkToHostOrder((Int16)ip.Port);
            // Ports above 32767 become negative in the Int16 cast but keep their bit pattern, so
            // the bytes written are unchanged.
            Array.Copy(BitConverter.GetBytes(Swap), 0, data, 4, 2);

            return data;
        }

        public static IPEndPoint EndPointFromBytes(Byte[] data)
        {
            // Reverses BytesFrom(IPEndPoint) by reading four address bytes and the big-endian port
            // at offset 4. The UInt16 cast maps a negative Int16 back to 0..65535: bytes 0xC0 0x00
            // give 49152.
            return new IPEndPoint(new IPAddress(data.SubArray(0, 4)), (UInt16)IPAddress.HostToNetworkOrder(BitConverter.ToInt16(data, 4)));
        }
        public static MACAddressT MACAddressFromBytes(Byte[] data)
        {
            return new MACAddressT(data);
        }
    
        #region Enumerations
        public enum AddressType : Int32
        {
            UCP_ADDRESS_EMPTY = 256,
            UCP_ADDRESS_MAC   = 1,
            UCP_ADDRESS_IP    = 2,
        }

        #endregion
    }
}
