/*
 * Checks that the ICMP plug-in marks a device that answers with status "ok" and quality 1.0, and
 * one that does not answer with "bad" and 0.0. It also checks that a device without an IP is not
 * in run condition.
 */
using System.Net;
using MIVEVO.Device;
using MIVEVO.GUI.PlugIn;
using Xunit;

namespace MIVEVO.Tests
{
	/// <summary>Runs inside the test namespace, where only 127.0.0.0/24 answers.</summary>
	public class PlugInTests
	{
		[Fact]
		public void IcmpMarksALiveAddressOkAndADeadOneBad()
		{
			Assert.NotNull(DataFolder.Root);
			var live = new AbstractDevice(0x020000000101UL) { IP = IPAddress.Parse("127.0.0.1") };
			var plugIn = new ICMP { ThisDevice = live };
			Assert.True(plugIn.isInRunCondition);
			plugIn.DoTheWork();
			Assert.Equal("ok", live.ICMPStatus);
			Assert.Equal(1.0, live.ICMPQuality);

			var dead = new AbstractDevice(0x020000000102UL) { IP = IPAddress.Parse("127.0.1.1") };
			plugIn = new ICMP { ThisDevice = dead };
			plugIn.DoTheWork();
			Assert.Equal("bad", dead.ICMPStatus);
			Assert.Equal(0.0, dead.ICMPQuality);

			var none = new AbstractDevice(0x020000000103UL);
			Assert.False(new ICMP { ThisDevice = none }.isInRunCondition);
		}
	}
}
