/*
 * Measures the round-trip time of one ICMP echo to an address, sending a 32-byte payload with
 * fragmentation forbidden and a 3 s timeout.
 */
using System;
using System.Text;
using System.Net.NetworkInformation;
using System.Net;
using MIVEVO.Network;

namespace MIVEVO.Network
{
	public  class ICMP
	{
		static public TimeSpan Ping(IPAddress IP)
		{
			using( Ping pingSender = new Ping () )
			{
				PingOptions options = new PingOptions();
				options.DontFragment = true;


				// Create a buffer of 32 bytes of data to be transmitted.
				string data = "01234567890123456789012345678901";
				byte[] buffer = Encoding.ASCII.GetBytes (data);
				int timeout = 3000;
				PingReply reply = pingSender.Send(IP, timeout, buffer, options);
				// Any status other than Success, a timeout included, yields TimeSpan.MaxValue.
				if (reply.Status == IPStatus.Success)				
					return TimeSpan.FromMilliseconds ( reply.RoundtripTime );
				else
					return TimeSpan.MaxValue;			
			}
		}
	}
}
