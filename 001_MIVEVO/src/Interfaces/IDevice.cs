/*
 * Declares what the rest of the program reads and writes on a device: its IPv4 settings and MAC,
 * type, firmware version and credentials, ping statistics, first and last contact, configuration
 * and update state, a status text with progress, the manager bound to it, and a by-name indexer
 * for any other column.
 */
using System;
using MIVEVO.Network;

namespace MIVEVO.Interfaces
{
	/// <summary>
	/// One managed device as the finders, plug-ins, managers and the GUI see it.
	/// </summary>
	public interface IDevice
	{
		IPAddressString IP { get; set; }
		IPAddressString SubnetMask { get; set; }
		IPAddressString Gateway { get; set; }
		bool useDHCP { get; set; }
		MACAddressT MAC { get; set; }
		string DeviceType { get; set; }
		string Version { get; set; }
		string Password { get; set; }
		string SNMPReadCommunity { get; set; }
		string SNMPWriteCommunity { get; set; }
		string ICMPStatus { get; set; }
		int ICMPDelay { get; set; }
		int ICMPTotal { get; set; }
		int ICMPGood { get; set; }
		double ICMPQuality { get; set; }
		DateTime LastContact { get; set; }
		DateTime FirstContact { get; set; }
		bool ConfigLoaded { get; set; }
		bool ConfigDirty { get; set; }
		bool UpdateInProgress { get; set; }
		string Status { get; set; }
		string Message { get; set; }
		int Progress { get; set; }
		IDeviceManager Manager { get; set; }
		object this[string Column] { get; set; }
	}
}
