/*
 * Wraps one IPv4 UDP socket. The constructor binds it, sets multicast options when the target is a
 * multicast group and posts the first receive, so datagrams can arrive before any handler is
 * attached, and those are passed to no one. Each completed receive copies the bytes out of the
 * shared buffer, raises OnRecvEvent on the completing thread and only then posts the next receive,
 * so one receive is outstanding at a time. Sends go straight through SendTo to whatever endpoint
 * the caller gives, and Close or Dispose ends the receive loop.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace MIVEVO.Network
{
	/// <summary>
	/// A UDP socket bound to a local endpoint that receives in the background and raises
	/// OnRecvEvent for every datagram; TargetEndpoint is where requests go (a multicast group is
	/// sent to on the interface of the local address).
	/// </summary>
	public class AsyncSocket : IDisposable
	{
		public delegate void OnRecv(AsyncSocket Sock, byte[] RecvData, IPEndPoint SenderEndPoint);

		public event OnRecv OnRecvEvent;

		private readonly Socket mySocket;
		private readonly byte[] myBuffer = new byte[1500];

		public IPEndPoint LocalEndpoint { get; private set; }
		public IPEndPoint TargetEndpoint { get; private set; }

		public AsyncSocket(IPEndPoint Local, IPEndPoint Target)
		{
			LocalEndpoint = Local;
			TargetEndpoint = Target;
			mySocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
			// Set before Bind so that another socket may bind the same local port.
			mySocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
			mySocket.Bind(Local);
			if (IsMulticast(Target.Address))
			{
				// A time to live of 1 keeps multicast sends on the local link.
				mySocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, 1);
				if (!Local.Address.Equals(IPAddress.Any))
				{
					mySocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastInterface, Local.Address.GetAddressBytes());
				}
			}
			Receive();
		}

		private static bool IsMulticast(IPAddress Address)
		{
			return (Address.GetAddressBytes()[0] & 0xF0) == 0xE0;
		}

		private void Receive()
		{
			EndPoint sender = new IPEndPoint(IPAddress.Any, 0);
			try
			{
				mySocket.BeginReceiveFrom(myBuffer, 0, myBuffer.Length, SocketFlags.None, ref sender, Received, null);
			}
			catch (ObjectDisposedException)
			{
			}
		}

		private void Received(IAsyncResult Result)
		{
			EndPoint sender = new IPEndPoint(IPAddress.Any, 0);
			byte[] data;
			try
			{
				int length = mySocket.EndReceiveFrom(Result, ref sender);
				data = new byte[length];
				Array.Copy(myBuffer, data, length);
			}
			catch (ObjectDisposedException)
			{
				// Raised once the socket is closed; returning without a new receive ends the loop.
				return;
			}
			catch (SocketException)
			{
				// A failed receive drops that datagram and keeps listening.
				Receive();
				return;
			}
			OnRecvEvent?.Invoke(this, data, (IPEndPoint)sender);
			Receive();
		}

		public int SendTo(byte[] Data, SocketFlags Flags, EndPoint Target)
		{
			return mySocket.SendTo(Data, Flags, Target);
		}

		public void Close()
		{
			mySocket.Close();
		}

		public void Dispose()
		{
			Close();
		}
	}
}
