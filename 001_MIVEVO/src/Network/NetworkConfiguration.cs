/*
 * Reads the network interfaces the operating system reports and returns one entry per kept
 * adapter, holding its IPv4 unicast addresses, their masks and its IPv4 gateways; IPv6 entries are
 * dropped.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace MIVEVO.Network
{
	/// <summary>
	/// The IPv4 settings of this machine's network adapters.
	/// </summary>
	public class NetworkConfiguration
	{
		public class AdapterTCPIPSettings
		{
			public string Description { get; set; }
			public List<IPAddress> IPs { get; } = new List<IPAddress>();
			public List<IPAddress> Subnets { get; } = new List<IPAddress>();
			public List<IPAddress> Gateways { get; } = new List<IPAddress>();
		}

		/// <summary>
		/// The adapters that are up, or every adapter when AllAdapters is set.
		/// </summary>
		public static List<AdapterTCPIPSettings> GetTCPIPSettings(bool AllAdapters = false)
		{
			var ret = new List<AdapterTCPIPSettings>();
			foreach (var nic in NetworkInterface.GetAllNetworkInterfaces())
			{
				// Adapters that are not up are skipped unless AllAdapters is set; a loopback
				// adapter is kept whatever its state.
				if (!AllAdapters && nic.OperationalStatus != OperationalStatus.Up && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback)
				{
					continue;
				}
				var properties = nic.GetIPProperties();
				var settings = new AdapterTCPIPSettings { Description = string.IsNullOrEmpty(nic.Description) ? nic.Name : nic.Description };
				foreach (var address in properties.UnicastAddresses)
				{
					if (address.Address.AddressFamily == AddressFamily.InterNetwork)
					{
						settings.IPs.Add(address.Address);
						// A missing mask is not added, so Subnets can then be shorter than IPs and
						// the two lists no longer pair by index.
						if (address.IPv4Mask != null)
						{
							settings.Subnets.Add(address.IPv4Mask);
						}
					}
				}
				foreach (var gateway in properties.GatewayAddresses)
				{
					if (gateway.Address.AddressFamily == AddressFamily.InterNetwork)
					{
						settings.Gateways.Add(gateway.Address);
					}
				}
				// An adapter with no IPv4 address is still returned, with empty lists.
				ret.Add(settings);
			}
			return ret;
		}
	}
}
