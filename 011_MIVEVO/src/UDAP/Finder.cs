/*
 * Two blocking, one-shot UDAP queries on a socket the caller supplies. FindIP multicasts a get-IP
 * request for one MAC and returns the reply's settings through ref parameters. FindDeviceType
 * sends a discover request to one address and returns the reported device type. Each waits on
 * ReceiveFrom for the first datagram, trims the buffer to that length and parses it with
 * UDAP_Response_T.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;

using MIVEVO.Network;

namespace MIVEVO.UDAP
{
    public class Finder
    {
        public static void FindIP(Socket Sock, MACAddressT MAC,
            ref IPAddress IP,
            ref IPAddress Subnet,
            ref IPAddress Gateway,
            ref Boolean DHCP)
        {
            UDAP_Header_T Request = new UDAP_Header_T(new IPEndPoint(IPAddress.Any,17784) , MAC, UDAP.Flags.UCP_FLAGS_REQUEST, UDAP.Method.UCP_METHOD_GET_IP);

            Byte[] Data = Request.ToArray();

            IPEndPoint BroadcastAddress = new IPEndPoint(IPAddress.Parse("224.0.0.1"), 17784);

            Sock.SendTo(Data, BroadcastAddress);

            Byte[] Recv = new byte[100];

            EndPoint ServerEP = new IPEndPoint(0, 0);
            // Blocks until a datagram arrives or the socket's receive timeout expires; the first
            // datagram from any sender is taken as the answer.
            Int32 RecvLen = Sock.ReceiveFrom(Recv, ref ServerEP);

            Array.Resize(ref Recv, RecvLen);

            UDAP_Response_T Response = new UDAP_Response_T(Recv);

            // The IP comes from the reply's source endpoint, not from the payload.
            IP = ((IPEndPoint)ServerEP).Address;
            Subnet = Response.SubnetMask;
            Gateway = Response.Gateway;
            DHCP = Response.useDHCP;
        }

        public static String FindDeviceType(Socket Sock, MACAddressT MAC, IPAddress IP)
        {
            UDAP_Header_T Request = new UDAP_Header_T(new IPEndPoint(IPAddress.Any, 17784), MAC, UDAP.Flags.UCP_FLAGS_REQUEST, UDAP.Method.UCP_METHOD_DISCOVER);

            Byte[] Data = Request.ToArray();

            IPEndPoint BroadcastAddress = new IPEndPoint(IP, 17784);

            Sock.SendTo(Data, BroadcastAddress);

            Byte[] Recv = new byte[500];

            EndPoint ServerEP = new IPEndPoint(0, 0);
            Int32 RecvLen = Sock.ReceiveFrom(Recv, ref ServerEP);

            Array.Resize(ref Recv, RecvLen);

            UDAP_Response_T Response = new UDAP_Response_T(Recv);
            return Response.DeviceType;
        }
    }
}
