/*
 * Holds one device's identity, addresses, SNMP settings, ping figures and job state as properties,
 * each setter handing the field, the new value and the property's name to the base class's Set.
 * Identity rests on the MAC alone. ID is the MAC as a number, and Equals and GetHashCode both use
 * ID, so two objects with the same MAC count as one device in lists and dictionaries, whatever
 * their other fields hold.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Xml.Serialization;
using MIVEVO.Interfaces;
using MIVEVO.Network;

namespace MIVEVO.Device
{
	/// <summary>
	/// A device of the device list. Its ID is its MAC address as a number; two devices with the
	/// same ID are the same device.
	/// </summary>
	public class AbstractDevice : PropertyBag, IDevice
	{
		public enum StatusValues { empty, working, okay, fail, error }

		/// <summary>
		/// Starts at zero, so every device made with the parameterless constructor has ID 0 and
		/// equals every other such device.
		/// </summary>
		private MACAddressT myMAC = new MACAddressT(0UL);
		private IPAddressString myIP = IPAddress.Any, mySubnetMask = IPAddress.Any, myGateway = IPAddress.Any;
		private bool myUseDHCP, myConfigLoaded, myConfigDirty, myUpdateInProgress;
		/// <summary>
		/// Status starts as the name of StatusValues.empty, that is "empty".
		/// </summary>
		private string myName = "", mySysDescr = "", myLocation = "", myDeviceType = IDeviceConstants.Unknown, myVersion = "";
		private string myPassword = "", myReadCommunity = "public", myWriteCommunity = "private";
		private string myICMPStatus = "", myStatus = StatusValues.empty.ToString(), myMessage = "";
		private int myICMPDelay, myICMPTotal, myICMPGood, myProgress, myTrapCount;
		private double myICMPQuality;
		private DateTime myLastContact, myFirstContact;
		private IDeviceManager myManager;

		public AbstractDevice()
		{
		}

		/// <summary>
		/// Takes the MAC as a 64-bit number; the list's import parser and its simulation build
		/// devices this way.
		/// </summary>
		public AbstractDevice(ulong aID)
		{
			myMAC = new MACAddressT(aID);
		}

		/// <summary>
		/// ID is derived from the MAC on every read, so setting MAC also changes equality and the
		/// hash code. A device already stored in a hash-based collection stays filed under its old
		/// hash.
		/// </summary>
		[Browsable(false)]
		public ulong ID { get { return myMAC.ToUInt64(); } }

		/// <summary>
		/// The property grid shows and edits the MAC through MACConverter.
		/// </summary>
		[TypeConverter(typeof(MACConverter))]
		public MACAddressT MAC { get { return myMAC; } set { Set(ref myMAC, value, "MAC"); } }
		/// <summary>
		/// A null IP, SubnetMask or Gateway is stored as 0.0.0.0.
		/// </summary>
		public IPAddressString IP { get { return myIP; } set { Set(ref myIP, value ?? IPAddress.Any, "IP"); } }
		public IPAddressString SubnetMask { get { return mySubnetMask; } set { Set(ref mySubnetMask, value ?? IPAddress.Any, "SubnetMask"); } }
		public IPAddressString Gateway { get { return myGateway; } set { Set(ref myGateway, value ?? IPAddress.Any, "Gateway"); } }
		public bool useDHCP { get { return myUseDHCP; } set { Set(ref myUseDHCP, value, "useDHCP"); } }
		public string Name { get { return myName; } set { Set(ref myName, value, "Name"); } }
		public string SysDescr { get { return mySysDescr; } set { Set(ref mySysDescr, value, "SysDescr"); } }
		public string Location { get { return myLocation; } set { Set(ref myLocation, value, "Location"); } }
		public string DeviceType { get { return myDeviceType; } set { Set(ref myDeviceType, value, "DeviceType"); } }
		public string Version { get { return myVersion; } set { Set(ref myVersion, value, "Version"); } }
		/// <summary>
		/// The property grid masks this text.
		/// </summary>
		[PasswordPropertyText(true)]
		public string Password { get { return myPassword; } set { Set(ref myPassword, value, "Password"); } }
		public string SNMPReadCommunity { get { return myReadCommunity; } set { Set(ref myReadCommunity, value, "SNMPReadCommunity"); } }
		public string SNMPWriteCommunity { get { return myWriteCommunity; } set { Set(ref myWriteCommunity, value, "SNMPWriteCommunity"); } }
		public string ICMPStatus { get { return myICMPStatus; } set { Set(ref myICMPStatus, value, "ICMPStatus"); } }
		public int ICMPDelay { get { return myICMPDelay; } set { Set(ref myICMPDelay, value, "ICMPDelay"); } }
		public int ICMPTotal { get { return myICMPTotal; } set { Set(ref myICMPTotal, value, "ICMPTotal"); } }
		public int ICMPGood { get { return myICMPGood; } set { Set(ref myICMPGood, value, "ICMPGood"); } }
		public double ICMPQuality { get { return myICMPQuality; } set { Set(ref myICMPQuality, value, "ICMPQuality"); } }
		public DateTime LastContact { get { return myLastContact; } set { Set(ref myLastContact, value, "LastContact"); } }
		public DateTime FirstContact { get { return myFirstContact; } set { Set(ref myFirstContact, value, "FirstContact"); } }
		public bool ConfigLoaded { get { return myConfigLoaded; } set { Set(ref myConfigLoaded, value, "ConfigLoaded"); } }
		public bool ConfigDirty { get { return myConfigDirty; } set { Set(ref myConfigDirty, value, "ConfigDirty"); } }
		public bool UpdateInProgress { get { return myUpdateInProgress; } set { Set(ref myUpdateInProgress, value, "UpdateInProgress"); } }
		public string Status { get { return myStatus; } set { Set(ref myStatus, value, "Status"); } }
		public string Message { get { return myMessage; } set { Set(ref myMessage, value, "Message"); } }
		public int Progress { get { return myProgress; } set { Set(ref myProgress, value, "Progress"); } }
		public int TrapCount { get { return myTrapCount; } set { Set(ref myTrapCount, value, "TrapCount"); } }

		[Browsable(false)]
		public IDeviceManager Manager { get { return myManager; } set { Set(ref myManager, value, "Manager"); } }

		/// <summary>The monitoring plug-ins the scheduler gave this device.</summary>
		[Browsable(false)]
		public List<IDevicePlugIn> PlugIns { get; } = new List<IDevicePlugIn>();

		/// <summary>
		/// Compares IDs only. Null or an object of another type gives false, because the pattern
		/// match fails.
		/// </summary>
		public override bool Equals(object obj)
		{
			return obj is AbstractDevice other && other.ID == ID;
		}

		/// <summary>
		/// Hashes the same ID that Equals compares, so equal devices share a hash code.
		/// </summary>
		public override int GetHashCode()
		{
			return ID.GetHashCode();
		}

		/// <summary>
		/// Gives the MAC and the IP separated by one space.
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0} {1}", MAC, IP);
		}
	}
}
