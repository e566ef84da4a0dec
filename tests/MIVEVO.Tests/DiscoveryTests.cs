using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Threading;
using MIVEVO.Device;
using MIVEVO.Finder;
using MIVEVO.GUI.PlugIn;
using MIVEVO.Interfaces;
using Xunit;

namespace MIVEVO.Tests
{
	/// <summary>Finders and the SNMP plug-in against stand-in switches on loopback.</summary>
	public class DiscoveryTests
	{
		private static Dictionary<ulong, AbstractDevice> Run(IFinder Finder, Action Start)
		{
			var found = new Dictionary<ulong, AbstractDevice>();
			var done = new ManualResetEventSlim();
			Finder.onFound += (s, e) =>
			{
				lock (found)
				{
					// A repeated report of the same ID gets the existing device, so a switch that
					// answers twice appears once.
					if (!found.TryGetValue(e.DeviceID, out var device)) found[e.DeviceID] = device = new AbstractDevice(e.DeviceID);
					e.ResolvedDevice = device;
				}
			};
			Finder.onComplete += (s, e) => done.Set();
			Start();
			// Fails the test if onComplete has not fired within 30 seconds.
			Assert.True(done.Wait(30000));
			return found;
		}

		[Fact]
		public void AddressScanFindsExactlyTheSwitchesInTheRange()
		{
			using (new StandInSwitches("ip=127.0.0.2,mac=02-00-00-00-00-02,version=2.1", "ip=127.0.0.4,mac=02-00-00-00-00-04", "ip=127.0.0.9,mac=02-00-00-00-00-09"))
			{
				var finder = new IPScanUDAPFinder();
				var found = Run(finder, () => finder.Scan(IPAddress.Parse("127.0.0.2"), 4));
				Thread.Sleep(500);
				Assert.Equal(new[] { "127.0.0.2", "127.0.0.4" }, found.Values.Select(d => d.IP.ToString()).OrderBy(a => a));
				var first = found[0x020000000002UL];
				Assert.Equal("ISABEL1000web", first.DeviceType);
				Assert.Equal("2.1", first.Version);
				// The finder fills the type, version and subnet mask through the device resolved
				// in onFound.
				Assert.Equal("255.0.0.0", first.SubnetMask.ToString());
			}
		}

		[Fact]
		public void MulticastScanOnTheLoopbackAdapterFindsTheSwitches()
		{
			using (new StandInSwitches("ip=127.0.0.2,mac=02-00-00-00-00-02", "ip=127.0.0.3,mac=02-00-00-00-00-03"))
			{
				var finder = new MulticastScanUDAPFinder(new List<IPAddress>());
				var found = Run(finder, finder.Scan);
				Assert.Equal(new[] { "127.0.0.2", "127.0.0.3" }, found.Values.Select(d => d.IP.ToString()).OrderBy(a => a));
				Assert.All(found.Values, d => Assert.Equal("ISABEL1000web", d.DeviceType));
			}
		}

		[Fact]
		public void SnmpPlugInWritesTheSwitchValuesIntoTheColumns()
		{
			using (new StandInSwitches("ip=127.0.0.2,name=core-7,location=rack-1,read=sec"))
			{
				var device = new AbstractDevice(2) { IP = IPAddress.Parse("127.0.0.2"), ICMPStatus = "ok", SNMPReadCommunity = "sec" };
				var plugIn = new SNMP { ThisDevice = device, OIDs = "1.3.6.1.2.1.1.5.0;1.3.6.1.2.1.1.6.0", Columns = "Name;Location" };
				Assert.True(plugIn.isInRunCondition);
				// One run reads both OIDs with the device's read community and writes the results
				// into Name and Location. OIDs and columns are paired by position in their
				// semicolon lists.
				plugIn.DoTheWork();
				Assert.Equal("core-7", device.Name);
				Assert.Equal("rack-1", device.Location);
				// After DoTheWork, the same plug-in no longer reports itself ready to run.
				Assert.False(plugIn.isInRunCondition);

				var wrong = new AbstractDevice(3) { IP = IPAddress.Parse("127.0.0.2"), ICMPStatus = "ok", SNMPReadCommunity = "public" };
				new SNMP { ThisDevice = wrong, OIDs = "1.3.6.1.2.1.1.5.0", Columns = "Name" }.DoTheWork();
				Assert.Equal("", wrong.Name);
			}
		}
	}
}
