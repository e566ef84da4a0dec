// Tests of the firmware depot and the firmware update, from the main window behind the licence check.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using MIVEVO.Device;
using MIVEVO.GUI;
using MIVEVO.GUI.Views;
using MIVEVO.Interfaces;
using Xunit;

namespace MIVEVO.Tests
{
	public class FirmwareJobTests
	{
		/// <summary>A firmware file (outside the depot) whose update description carries a version and a date.</summary>
		static string FirmwareFile(string Name)
		{
			// Two ASCII header lines carry the version and the date. They are followed by 20000
			// filler bytes that count 0 to 255 over and over as the byte cast wraps.
			string file = Path.Combine(Path.GetTempPath(), Name);
			File.WriteAllBytes(file, Encoding.ASCII.GetBytes("Version: 2.10\r\nDate: 2024-05-17\r\n").Concat(Enumerable.Range(0, 20000).Select(i => (byte)i)).ToArray());
			return file;
		}

		/// <summary>The window's firmware depot with a firmware for the stand-in's type (as "add firmware" does once a file is chosen); removed after Body.</summary>
		static void WithFirmware(MainForm Form, Action<string> Body)
		{
			// A GUID without hyphens tags the file name, so the finally block deletes only this
			// test's depot entries.
			string id = Guid.NewGuid().ToString("N");
			try
			{
				Form.AppStatus.FirmwareDepot.AddFile(FirmwareFile("ISABEL1000web-" + id + ".wrp"));
				Body(id);
			}
			finally
			{
				// ToList takes a copy first, so the loop is not enumerating Content while
				// DeleteFile changes it.
				foreach (var file in Form.AppStatus.FirmwareDepot.Content.Where(f => f.FileName.Contains(id)).ToList())
				{
					Form.AppStatus.FirmwareDepot.DeleteFile(file.FullFileName);
				}
			}
		}

		static AbstractDevice AddSwitch(MainForm Form, int Number)
		{
			var device = new AbstractDevice(0x020000000070UL + (ulong)Number) { IP = IPAddress.Parse("127.0.0." + (70 + Number)), Password = "pw", DeviceType = "ISABEL1000web" };
			Form.AppStatus.DeviceList.Add(device);
			return device;
		}

		static string StandIn(int Number)
		{
			// The MAC ends in 70 + Number written as is, so Number 1 gives 71, which read as hex
			// matches AddSwitch's ID 0x020000000071.
			return string.Format("ip=127.0.0.{0},mac=02-00-00-00-00-{0},password=pw", 70 + Number);
		}

		[Fact]
		public void AddedFirmwareShowsItsTypeAndVersionAndAFileOfNoTypeMakesTheDepotInvalid()
		{
			MainWindow.Run(form => WithFirmware(form, id =>
			{
				var taskView = MainWindow.Field<TaskView>(form, "TaskView");
				var view = MainWindow.Part<FirmwareDepotView>(taskView, "FirmwareDepotView");
				var node = MainWindow.Part<TreeView>(view, "firmwareTree").Nodes.Cast<TreeNode>().Single(n => ((IFirmwareInfo)n.Tag).FileName.Contains(id));
				Assert.Equal("ISABEL1000web", node.Text);
				// The version from the file header appears in a child node with this spacing.
				Assert.Contains("Version:   2.10", node.Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Equal(new DateTime(2024, 5, 17), ((IFirmwareInfo)node.Tag).CreateTime);
				Assert.True(form.AppStatus.FirmwareDepot.isValid);
				Assert.Equal("g\u00fcltig", MainWindow.Part<Label>(view, "validLabel").Text);

				// The second file's name does not start with a device type, so the depot turns
				// invalid and lists that entry under its file name.
				form.AppStatus.FirmwareDepot.AddFile(FirmwareFile("other-" + id + ".wrp"));
				Assert.False(form.AppStatus.FirmwareDepot.isValid);
				Assert.Contains("other-" + id + ".wrp", MainWindow.Part<TreeView>(view, "firmwareTree").Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Equal("ung\u00fcltig", MainWindow.Part<Label>(view, "validLabel").Text);

				// "Firmware update" on an invalid depot shows the depot panel instead of the dialog.
				form.AppStatus.DeviceList.Select(new[] { AddSwitch(form, 9) }.ToList());
				Assert.False(MainWindow.Part<BSE.Windows.Forms.XPanderPanel>(taskView, "FirmwareDepotPanel").Expand);
				form.AppStatus.DeviceListSelectedFirmwareUpdate = true;
				Assert.True(MainWindow.Part<BSE.Windows.Forms.XPanderPanel>(taskView, "FirmwareDepotPanel").Expand);
			}));
		}

		[Fact]
		public void AddingAFileFromTheDepotFolderIsRefusedAndLeavesItIntact()
		{
			MainWindow.Run(form => WithFirmware(form, id =>
			{
				// The file that WithFirmware has already put into the depot folder.
				string file = Path.Combine(DataFolder.Root, "Firmware", "ISABEL1000web-" + id + ".wrp");
				long length = new FileInfo(file).Length;
				// The file chooser is set to answer with that file and the message box with OK
				// before AddFirmware runs.
				Modal.File(file);
				Modal.MessageBox(DialogResult.OK);
				DialogDriver.Call(MainWindow.Part<FirmwareDepotView>(MainWindow.Field<TaskView>(form, "TaskView"), "FirmwareDepotView"), "AddFirmware");
				// An unchanged length shows the file was not overwritten by a copy onto itself.
				Assert.Equal(length, new FileInfo(file).Length);
				Assert.True(form.AppStatus.FirmwareDepot.isValid);
			}));
		}

		[Fact]
		public void FirmwareUpdateUploadsToTheSwitchWithProgressInTheGridAndWaitsForItToComeBack()
		{
			using (var standIn = new StandInSwitches(StandIn(1)))
			{
				MainWindow.Run(form => WithFirmware(form, id =>
				{
					var device = AddSwitch(form, 1);
					form.AppStatus.DeviceList.Select(new[] { device }.ToList());
					// OnDialog runs the action that opens the upload dialog, then runs the body on
					// that dialog.
					MainWindow.OnDialog<FirmwareUpload>(() => form.AppStatus.DeviceListSelectedFirmwareUpdate = true, dialog =>
					{
						MainWindow.Part<Button>(dialog, "startButton").PerformClick();
						// This message is set once the upload is done and the switch is expected
						// to restart.
						Assert.True(MainWindow.PumpUntil(() => device.Message == "wait for Device to become up again"));
						Assert.Equal("1", standIn.Dump("127.0.0.71")["software_updates"]);
						// The grid's only row shows progress at 100.
						Assert.Equal(100, MainWindow.Part<Xceed.Grid.GridControl>(dialog, "firmwareUploadGridView").DataRows.Single().Cells["Progress"].Value);
						// The switch reboots: the test plays the ICMP plug-in, which sees it go down and come back.
						MainWindow.PumpUntil(() => { device.ICMPStatus = "bad"; return false; }, 2);
						device.ICMPStatus = "ok";
						// With ICMPStatus back at "ok", the upload finishes; the message and the
						// status then show the device as back.
						Assert.True(MainWindow.PumpUntil(() => !dialog.isUploadRunning));
						Assert.Equal("Device is up again", device.Message);
						Assert.Equal(AbstractDevice.StatusValues.okay.ToString(), device.Status);
						dialog.Close();
					});
					// Once the dialog has closed, the update flag is cleared.
					Assert.False(device.UpdateInProgress);
				}));
			}
		}

		[Fact]
		public void StopCancelsTheRemainingDevices()
		{
			// Kept so the original thread count can be put back below.
			var threads = MIVEVO.GUI.Properties.Settings.Default.ThreadCountUpload;
			using (var standIn = new StandInSwitches(StandIn(2), StandIn(3)))
			{
				MainWindow.Run(form => WithFirmware(form, id =>
				{
					// With one upload thread the switches go one after the other, so the second is
					// still waiting when Stop is pressed.
					MIVEVO.GUI.Properties.Settings.Default.ThreadCountUpload = 1;
					var devices = new[] { AddSwitch(form, 2), AddSwitch(form, 3) };
					form.AppStatus.DeviceList.Select(devices.ToList());
					MainWindow.OnDialog<FirmwareUpload>(() => form.AppStatus.DeviceListSelectedFirmwareUpdate = true, dialog =>
					{
						MainWindow.Part<Button>(dialog, "startButton").PerformClick();
						// Stopped while the first switch holds the firmware and the second waits its turn.
						Assert.True(MainWindow.PumpUntil(() => standIn.Dump("127.0.0.72")["firmware_uploads"] == "1"));
						MainWindow.Part<Button>(dialog, "stopButton").PerformClick();
						Assert.True(MainWindow.PumpUntil(() => !dialog.isUploadRunning));
						dialog.Close();
					});
					// The first switch ends with the cancel message from the string pool. The
					// second was never started and keeps an empty status.
					Assert.Equal(StringPool.GetString("Log", "Upload:Canceled"), devices[0].Message);
					Assert.Equal(AbstractDevice.StatusValues.empty.ToString(), devices[1].Status);
					// Neither switch applied an update: .72 received the firmware but no software
					// update, and .73 received no upload at all.
					Assert.Equal("0", standIn.Dump("127.0.0.72")["software_updates"]);
					Assert.Equal("0", standIn.Dump("127.0.0.73")["firmware_uploads"]);
					// Put back before the window closes, which saves the settings.
					MIVEVO.GUI.Properties.Settings.Default.ThreadCountUpload = threads;
				}));
			}
		}
	}
}
