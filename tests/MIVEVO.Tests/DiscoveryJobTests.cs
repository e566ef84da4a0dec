// Discovery and monitoring, from the main window behind the licence check.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using MIVEVO.Device;
using MIVEVO.GUI;
using MIVEVO.GUI.Discovery;
using Xunit;

namespace MIVEVO.Tests
{
	public class DiscoveryJobTests
	{
		/// <summary>
		/// "Search network" in the task pane: the discovery dialog the window made opens; Setup picks
		/// the search, Start runs it, Close shuts the dialog once the search is over.
		/// </summary>
		private static void Search(MainForm Form, Action<Discover> Setup)
		{
			// The handler for the Discover dialog is registered before the task-pane click below
			// opens the dialog.
			Modal.Answer("Discover", f =>
			{
				Setup((Discover)f);
				Modal.Private<Button>(f, "searchStartButton").PerformClick();
				// A WinForms timer polls every 200 ms on the UI thread. The dialog's private
				// finder field being null counts as the search having ended; only then is the
				// timer disposed and the close button clicked.
				var timer = new Timer { Interval = 200 };
				timer.Tick += (s, e) =>
				{
					if (Modal.Private<object>(f, "finder") != null) return;
					timer.Dispose();
					Modal.Private<Button>(f, "closeButton").PerformClick();
				};
				timer.Start();
			});
			Modal.Private<Button>(MainWindow.Field<TaskView>(Form, "TaskView"), "StartHereSearchNetwork").PerformClick();
		}

		private static void Layer3(Discover Dialog, string Start, int Count)
		{
			Modal.Private<BSE.Windows.Forms.XPanderPanel>(Dialog, "layer3Panel").Expand = true;
			Modal.Private<MIVEVO.Controls.IPAddressControl>(Dialog, "ipStart").IPAsAddress = IPAddress.Parse(Start);
			Modal.Private<NumericUpDown>(Dialog, "ipCount").Value = Count;
		}

		private static string[] Addresses(MainForm Form)
		{
			// Sorted as strings, so tests compare against a fixed order without depending on list
			// order.
			return Form.AppStatus.DeviceList.Select(d => d.IP.ToString()).OrderBy(a => a).ToArray();
		}

		private static void PumpUntil(Func<bool> Done)
		{
			// Pumps at most 150 times for 100 ms each, about 15 seconds, and stops early once Done
			// holds. It never fails by itself, so the assertions that follow it report a timeout.
			for (int i = 0; i < 150 && !Done(); i++) MainWindow.Pump(100);
		}

		[Fact]
		public void SearchFindsTwoSwitchesAndMonitoringFillsTheirColumns()
		{
			string config = Path.GetTempFileName();
			File.WriteAllBytes(config, SwitchConfigSample.Bytes());
			using (new StandInSwitches("ip=127.0.0.81,mac=02-00-00-00-00-81,location=rack-81,contact=ops-81,config=" + config,
				"ip=127.0.0.83,mac=02-00-00-00-00-83,location=rack-83,contact=ops-83,config=" + config,
				"ip=127.0.0.87,mac=02-00-00-00-00-87"))
			{
				MainWindow.Run(form =>
				{
					var list = form.AppStatus.DeviceList;
					list.Add(new AbstractDevice(0x020000000089UL) { IP = IPAddress.Parse("127.0.1.89"), DeviceType = "no-such-type" });
					// The switch at 127.0.0.87, listed at its old address.
					var moved = new AbstractDevice(0x020000000087UL) { IP = IPAddress.Parse("127.0.1.87") };
					list.Add(moved);
					Search(form, d => Layer3(d, "127.0.0.80", 6));
					// The finders' changes reach the list (and the controllers) through the window's queue.
					MainWindow.Pump(500);
					// The moved switch lies outside .80 to .85, so right after the scan it is
					// still listed at its old address.
					Assert.Equal(new[] { "127.0.0.81", "127.0.0.83", "127.0.1.87", "127.0.1.89" }, Addresses(form));
					var found = list.Where(d => d.IP.ToString().StartsWith("127.0.0.8")).ToList();
					Assert.All(found, d => Assert.Equal("ISABEL1000web 1.00", d.DeviceType + " " + d.Version));
					Assert.All(found, d => Assert.IsType<MIVEVO.Devices.ISABEL1000I1G.Manager>(d.Manager));
					Assert.IsType<MIVEVO.Devices.UnknownDevice.Manager>(list[0].Manager);

					// Waits until both found switches have ping, location, contact and a loaded
					// config before checking them one by one.
					PumpUntil(() => found.All(d => d.ICMPStatus == "ok" && d.Location != "" && d["Contact"] != null && d.ConfigLoaded));
					Assert.All(found, d => Assert.Equal("ok", d.ICMPStatus));
					// The SNMP columns: the plug-in's own (sysContact) and the switch manager's (sysLocation).
					Assert.All(found, d => Assert.Equal("ops-" + d.IP.ToString().Substring(8), d["Contact"]));
					Assert.All(found, d => Assert.Equal("rack-" + d.IP.ToString().Substring(8), d.Location));
					Assert.All(found, d => Assert.True(d.ConfigLoaded));
					Assert.Equal("bad", list[0].ICMPStatus);

					// Later the moved switch gets the switch manager, and its IP and type are
					// updated on the same object that was added above.
					PumpUntil(() => moved.Manager is MIVEVO.Devices.ISABEL1000I1G.Manager);
					Assert.Equal("127.0.0.87", moved.IP.ToString());
					Assert.Equal("ISABEL1000web", moved.DeviceType);
					Assert.Contains(EventCollector.GetEventLog(Logger.GUILoggerName), e => e.FormattedMessage == "127.0.0.81: contact");
				});
			}
			File.Delete(config);
		}

		[Fact]
		public void MulticastSearchOnTheLoopbackAdapterFindsTheSwitches()
		{
			using (new StandInSwitches("ip=127.0.0.84,mac=02-00-00-00-00-84", "ip=127.0.0.85,mac=02-00-00-00-00-85"))
			{
				MainWindow.Run(form =>
				{
					// Setup only checks that the layer-2 panel starts expanded, so the search runs
					// as the dialog opens.
					Search(form, d => Assert.True(Modal.Private<BSE.Windows.Forms.XPanderPanel>(d, "layer2Panel").Expand));
					Assert.Equal(new[] { "127.0.0.84", "127.0.0.85" }, Addresses(form));
				});
			}
		}
	}
}
