// Tests of the device managers: the switch plug-in's Manager against the stand-in switch, and the UnknownDevice Manager.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Authentication;
using MIVEVO.Config;
using MIVEVO.Device;
using MIVEVO.Devices.ISABEL1000I1G;
using MIVEVO.Interfaces;
using Xunit;

// The stand-in switches answer UDAP multicast, so a discovery test running beside another test's
// switch would find it too: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MIVEVO.Tests
{
	/// <summary>
	/// Each test starts StandInSwitches on a loopback address, builds the switch plug-in's Manager
	/// for it, and checks both the completions the manager raised and the switch's own state from
	/// Dump. The calls are asserted on right after they return, so each operation has raised its
	/// completion by then.
	/// </summary>
	public class ManagerTests
	{
		/// <summary>The firmware depot a firmware upload asks: one file for every device type.</summary>
		class TestFirmwareDepot : IFirmwareDepot, IFirmwareInfo
		{
			/// <summary>
			/// 3000 bytes counting 0 to 255 over and over through the byte cast (i = 256 gives 0);
			/// the firmware test compares the switch's firmware_length with this length.
			/// </summary>
			public byte[] Firmware = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray();
			public byte[] GetFirmware(string DeviceType) { return Firmware; }
			public IFirmwareInfo GetFirmwareInfo(string DeviceType) { return this; }
			public string DeviceType { get { return "ISABEL1000web"; } }
			public string VersionString { get { return "9.9"; } }
			public DateTime CreateTime { get { return DateTime.Now; } }
			public string FullFileName { get { return "/tmp/ISABEL1000web.wrp"; } }
			public DateTime FileTime { get { return DateTime.Now; } }
			public string Status { get { return "valid"; } }
			public string FileName { get { return "ISABEL1000web.wrp"; } }
		}

		/// <summary>A stand-in switch with the sample configuration and its manager, subscribed as the GUI does; it records every completion.</summary>
		static StandInSwitches Start(string IP, ulong Mac, out Manager TheManager, out List<AsyncCompletedEventArgs> Completions, string Password = "pw")
		{
			string file = Path.GetTempFileName();
			File.WriteAllBytes(file, SwitchConfigSample.Bytes());
			// The mac is written as 12 lowercase hex digits, e.g. 0x02000000FF22 gives
			// 02000000ff22. The switch's password is always pw, while the device gets Password, so
			// passing another value makes the switch refuse.
			var standIn = new StandInSwitches(string.Format("ip={0},mac={1:x12},password=pw,config={2}", IP, Mac, file));
			string unused = DataFolder.Root;
			var device = new AbstractDevice(Mac) { IP = IPAddress.Parse(IP), Password = Password, DeviceType = "ISABEL1000web" };
			TheManager = new Manager(device);
			// Device and manager point at each other before any operation runs.
			device.Manager = TheManager;
			var completions = Completions = new List<AsyncCompletedEventArgs>();
			// Completions are kept in order; the tests read Last, Single or Skip(1), so each
			// operation must add exactly the completions they expect.
			TheManager.onComplete += (sender, e) => completions.Add(e);
			TheManager.onProgress += (sender, e) => { };
			return standIn;
		}

		static ConfigView.TheView View(Manager TheManager)
		{
			// Edits made through this view's Base mark the device's configuration dirty.
			return (ConfigView.TheView)TheManager.ParameterView;
		}

		[Fact]
		public void DownloadThenUploadChangesTheSwitchBytes()
		{
			Manager manager;
			List<AsyncCompletedEventArgs> completions;
			using (var standIn = Start("127.0.0.22", 0x02000000FF22UL, out manager, out completions))
			{
				// The switch's configuration hash before the round trip, compared after the
				// upload.
				string before = standIn.Dump("127.0.0.22")["config_sha256"];
				manager.DownloadConfig();
				Assert.Null(completions.Last().Error);
				Assert.True(manager.ThisDevice.ConfigLoaded);
				View(manager).Base.Systemname = "uploaded";
				// An edit through the view sets ConfigDirty; the successful upload below clears
				// it.
				Assert.True(manager.ThisDevice.ConfigDirty);

				manager.UploadConfig();
				Assert.Null(completions.Last().Error);
				Assert.Equal("Config upload", completions.Last().UserState);
				Assert.False(manager.ThisDevice.ConfigDirty);
				Assert.NotEqual(before, standIn.Dump("127.0.0.22")["config_sha256"]);
				// With TheConfig cleared, the name read back comes from the switch, proving it
				// stored the upload.
				manager.TheConfig = null;
				manager.DownloadConfig();
				Assert.Equal("uploaded", View(manager).Base.Systemname);
			}
		}

		[Fact]
		public void DeviceToDepotIsEncryptedAndComparesEqualThenNotEqual()
		{
			Manager manager;
			List<AsyncCompletedEventArgs> completions;
			using (Start("127.0.0.22", 0x02000000FF22UL, out manager, out completions))
			{
				// A type of its own gives the depot a fresh folder, so GetConfigs finds only this
				// file; the folder is deleted at the end.
				manager.ThisDevice.DeviceType = "ISABEL1000test" + Guid.NewGuid().ToString("N");
				var depot = new ConfigDepot();
				manager.SaveConfigFromDeviceToDepot(depot);
				Assert.Null(completions.Last().Error);
				var file = depot.GetConfigs(manager.ThisDevice.DeviceType).Single();
				var repository = new FileRepository();
				repository.Load(file.File.FullName);
				Assert.Equal(SwitchConfigSample.Bytes(), repository.Content);
				// Through FileRepository the file holds the sample bytes, yet the bytes on disk
				// differ; that difference is what the test name calls encrypted.
				Assert.NotEqual(repository.Content, File.ReadAllBytes(file.File.FullName));

				// Compare works against the depot's active file, so one must be set first.
				depot.SetActiv(file);
				manager.CompareConfigFromDeviceWithDepot(depot);
				Assert.Equal("Parameter:CompareEqual@Log", completions.Last().UserState);
				// One edit in the view is enough to make the same comparison report NotEqual.
				View(manager).Base.Systemname = "changed";
				manager.CompareConfigFromDeviceWithDepot(depot);
				Assert.Equal("Parameter:CompareNotEqual@Log", completions.Last().UserState);
				Directory.Delete(file.File.DirectoryName, true);
			}
		}

		[Fact]
		public void FirmwareUploadReachesTheSwitchAndCompletes()
		{
			Manager manager;
			List<AsyncCompletedEventArgs> completions;
			using (var standIn = Start("127.0.0.23", 0x02000000FF23UL, out manager, out completions))
			{
				var depot = new TestFirmwareDepot();
				manager.UploadFirmware(depot);
				Assert.Null(completions.Single().Error);
				Assert.Equal("Firmware-Upload", completions.Single().UserState);
				var state = standIn.Dump("127.0.0.23");
				Assert.Equal(depot.Firmware.Length.ToString(), state["firmware_length"]);
				// One firmware upload counts one software update on the switch.
				Assert.Equal("1", state["software_updates"]);
				Assert.Equal("unknown", manager.ThisDevice.DeviceType);
			}
		}

		[Fact]
		public void ResetAndSetIPChangeTheSwitchState()
		{
			Manager manager;
			List<AsyncCompletedEventArgs> completions;
			using (var standIn = Start("127.0.0.24", 0x02000000FF24UL, out manager, out completions))
			{
				manager.Reset();
				Assert.Equal("Reset: completed", completions.Last().UserState);
				// Each Reset counts a warm restart on the switch; one Reset gives 1.
				Assert.Equal("1", standIn.Dump("127.0.0.24")["warm_restarts"]);

				manager.SetIP(IPAddress.Parse("127.0.0.25"), IPAddress.Parse("255.255.255.0"), IPAddress.Parse("127.0.0.1"), false);
				Assert.Null(completions.Last().Error);
				Assert.Equal("127.0.0.25", manager.ThisDevice.IP.ToString());
				// The address has changed, so the switch is looked up by its MAC in dashed form.
				var state = standIn.Dump("02-00-00-00-ff-24");
				Assert.Equal("127.0.0.25", state["ip"]);
				Assert.Equal("255.255.255.0", state["mask"]);
			}
		}

		[Fact]
		public void AWrongPasswordCompletesWithAnError()
		{
			Manager manager;
			List<AsyncCompletedEventArgs> completions;
			using (Start("127.0.0.22", 0x02000000FF22UL, out manager, out completions, "wrong"))
			{
				manager.DownloadConfig();
				// The refusal arrives as the completion's error rather than as an exception from
				// the call, and no configuration is kept.
				Assert.IsType<AuthenticationException>(completions.Single().Error);
				Assert.Null(manager.TheConfig);
				// Depot to device: the refused push completes once, with its error, and no success follows.
				manager.ThisDevice.DeviceType = "ISABEL1000test" + Guid.NewGuid().ToString("N");
				var depot = new ConfigDepot();
				// The sample is saved under the depot's default name for this device, giving
				// GetConfigs exactly one file to activate.
				new FileRepository { Content = SwitchConfigSample.Bytes() }.Save(depot.GetDefaultConfigFileName(manager.ThisDevice));
				var file = depot.GetConfigs(manager.ThisDevice.DeviceType).Single();
				depot.SetActiv(file);
				manager.SaveConfigFromDepotToDevice(depot);
				Directory.Delete(file.File.DirectoryName, true);
				// The first completion belongs to the refused download; exactly one more must
				// follow, carrying the push's error.
				Assert.IsType<AuthenticationException>(completions.Skip(1).Single().Error);
			}
		}

		[Fact]
		public void UnknownDeviceManagerCompletesAsNotImplemented()
		{
			var device = new AbstractDevice(0x02000000FF26UL) { IP = IPAddress.Parse("127.0.0.26") };
			var manager = new MIVEVO.Devices.UnknownDevice.Manager(device);
			var completions = new List<AsyncCompletedEventArgs>();
			manager.onProgress += (sender, e) => { };
			manager.onComplete += (sender, e) => completions.Add(e);
			// This manager completes SetIP and UploadFirmware with a TranslatableException under
			// their UserState names, throws from Reset, builds the browser address from the IP,
			// and has no SNMP columns.
			manager.SetIP(IPAddress.Parse("127.0.0.27"), IPAddress.Any, IPAddress.Any, false);
			manager.UploadFirmware(new TestFirmwareDepot());
			Assert.Equal(new[] { "SetIP", "Upload firmware" }, completions.Select(c => (string)c.UserState));
			Assert.All(completions, c => Assert.IsType<TranslatableException>(c.Error));
			Assert.Throws<NotImplementedException>(() => manager.Reset());
			Assert.Equal("http://127.0.0.26/", manager.GetBrowserURI().ToString());
			Assert.Empty(manager.GetSNMPColumns());
		}
	}
}
