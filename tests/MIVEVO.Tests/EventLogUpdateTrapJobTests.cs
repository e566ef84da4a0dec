using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Microsoft.Win32;
using MIVEVO.Device;
using MIVEVO.GUI;
using Xunit;
using Settings = MIVEVO.GUI.Properties.Settings;

namespace MIVEVO.Tests
{
	public class EventLogUpdateTrapJobTests
	{
		private static bool PumpUntil(Func<bool> Done, int Milliseconds)
		{
			for (var end = DateTime.Now.AddMilliseconds(Milliseconds); !Done() && DateTime.Now < end; )
			{
				MainWindow.Pump(50);
			}
			return Done();
		}

		[Fact]
		public void GuiLogEventsShowInTheEventViewAndTheTrayAndDeleteEmptiesTheView()
		{
			DialogDriver.KeepingSavedViews(() => MainWindow.Run(form =>
			{
				var view = MainWindow.Field<Control>(form, "eventInfoView1");
				var grid = DialogDriver.Get<DataGridView>(view, "EventGridView");
				// Cell 2 of each row holds the message text.
				Func<string[]> shown = () => grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[2].Value)).ToArray();
				// The GUID keeps the text from matching any other event in the view.
				string text = "event " + Guid.NewGuid();
				Logger.GUILogger.Error(text);
				MainWindow.Pump(200);
				Assert.Contains(text, shown());

				// Filter: info only hides the error, error only keeps it.
				DialogDriver.Get<ToolStripMenuItem>(view, "MenuItemFilterInfo").PerformClick();
				Assert.DoesNotContain(text, shown());
				DialogDriver.Get<ToolStripMenuItem>(view, "MenuItemFilterError").PerformClick();
				// Among messages that begin with "event ", only this one must remain with the
				// error filter on.
				Assert.Equal(new[] { text }, shown().Where(t => t.StartsWith("event ")));
				// Puts the filter back to info and error before the double-click step.
				DialogDriver.Get<ToolStripMenuItem>(view, "MenuItemInfoAndError").PerformClick();

				// A double click on the event shows it in the details dialog.
				grid.ClearSelection();
				grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[2].Value) == text).Selected = true;
				string details = null;
				// Registered before the double-click that opens the details dialog. It copies the
				// dialog's single text box and closes the dialog so the handler call can return.
				DialogDriver.When<GUI.Logging.LogEntryDetailsDialog>(d => { details = d.Controls.OfType<TextBox>().Single().Text; d.Close(); });
				DialogDriver.Call(view, "EventGridView_DoubleClick", grid, EventArgs.Empty);
				Assert.Contains("Error", details);
				Assert.Contains(text, details);

				// The tray: the balloon with the last messages; its menu shows the window hidden in the
				// tray (Xvfb has no window manager to minimise it).
				var tray = MainWindow.Field<NotifyAreaController>(form, "trayIconView");
				var icon = DialogDriver.Get<NotifyIcon>(tray, "notifyIcon");
				// The balloon text is polled for up to three seconds while messages are pumped.
				Assert.True(PumpUntil(() => (icon.BalloonTipText ?? "").Contains(text), 3000));
				form.Hide();
				icon.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Show").PerformClick();
				Assert.True(form.Visible);

				var menu = DialogDriver.Get<ContextMenuStrip>(view, "myContextMenuStrip");
				// Calls the menu's item-clicked handler directly with the delete item, as a click
				// on that item would.
				DialogDriver.Call(view, "myContextMenuStrip_ItemClicked", menu, new ToolStripItemClickedEventArgs(DialogDriver.Get<ToolStripMenuItem>(view, "DeleteLogFolderMenuItem")));
				MainWindow.Pump(100);
				Assert.Empty(shown());

				// Close in the tray menu disposes the form, which ends this run.
				icon.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Close").PerformClick();
				Assert.True(form.IsDisposed);
			}));
		}

		[Fact]
		public void UpdateCheckReadsANewerVersionFromTheUpdateServerAndItsDialogSetsTheRunAfterExitFlag()
		{
			string folder = Path.Combine(Path.GetTempPath(), "update-" + Guid.NewGuid());
			string key = @"HKEY_CURRENT_USER\Software\MIVEVO GmbH\ISIMan-test-" + Guid.NewGuid();
			string package = "ISIMan-" + Guid.NewGuid() + ".msi";
			Directory.CreateDirectory(folder);
			// update.txt holds one line each for the new version, the registry key that holds the
			// installed version, the package file name and a description.
			File.WriteAllText(Path.Combine(folder, "update.txt"), "2.1.0\n" + key + "\n" + package + "\nNew switch types.\n");
			File.WriteAllText(Path.Combine(folder, package), "package");
			// What the installer writes.
			Registry.SetValue(key, "Version", "2.1.0");
			Registry.SetValue(key, "ProductCode", "{01234567-89AB-CDEF-0123-456789ABCDEF}");
			// Starts the update server process on port 8731 to serve the folder. Its first output
			// line is READY followed by the URL, which the next line takes out.
			var server = Process.Start(new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "bin", "UpdateServerStandIn.exe")
				+ " --root " + folder + " --port 8731") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
			string url = server.StandardOutput.ReadLine().Substring("READY ".Length);
			// The saved UpdateURL is restored in finally, because the test points it at the local
			// server.
			string oldURL = Settings.Default.UpdateURL;
			try
			{
				DialogDriver.KeepingSavedViews(() => MainWindow.Run(form =>
				{
					Settings.Default.UpdateURL = url;
					bool ended = false;
					form.AppStatus.PropertyChanged += (s, e) => ended |= e.PropertyName == "UpdateEnd";
					// The check at start (AutoCheckForUpdates): update.txt and the package it names come into the data folder.
					Settings.Default.AutoCheckForUpdates = false;
					// Turned off and then on so the setting really changes even if it was already
					// true. The check that follows is awaited through the UpdateEnd property
					// change.
					Settings.Default.AutoCheckForUpdates = true;
					Assert.True(PumpUntil(() => ended, 15000));
					Assert.True(File.Exists(Helper.Environment.CommonConfigFolder(package)));
					// The same version is installed: nothing newer, the toolbar offers no install.
					var info = form.AppStatus.UpdateInfoFile;
					var install = DialogDriver.Get<ToolStrip>(MainWindow.Field<Control>(form, "ToolbarView"), "toolStrip").Items.Cast<ToolStripItem>().First(i => i.Text == "Install update");
					// On failure, the message lists the GUI log so the reason for a missing update
					// file shows.
					Assert.True(info.Exists, string.Join("\n", EventCollector.GetEventLog("GUILogger").Select(e => e.FormattedMessage + e.Exception)));
					Assert.False(info.Newer || install.Enabled);

					// An older version installed: the toolbar's check finds the newer one.
					Registry.SetValue(key, "Version", "2.0.9");
					form.AppStatus.CheckForNewMSI = true;
					Assert.True(info.Newer && install.Enabled);
					Assert.Equal(new[] { "2.0.9", "2.1.0", package }, new[] { info.CurrentVersion, info.NewVersion, info.MSIPackage });
					// The same version installed again: the next check finds nothing newer; then the older one again.
					Registry.SetValue(key, "Version", "2.1.0");
					form.AppStatus.CheckForNewMSI = true;
					Assert.False(info.Newer || install.Enabled);
					// Left at 2.0.9 so the install item is enabled for the click below.
					Registry.SetValue(key, "Version", "2.0.9");
					form.AppStatus.CheckForNewMSI = true;

					// OK in the update dialog: the updater runs after the window has closed.
					DialogDriver.When<GUI.Update.UpdateDialog>(d => ((Button)d.AcceptButton).PerformClick());
					install.PerformClick();
					// Accepting the dialog sets the run-after-exit flag and closes the main
					// window.
					Assert.True(form.Updater.UpdateRunAfterExit);
					Assert.True(form.IsDisposed);
					// The product code written above is read back through the key named by the
					// updater's info file.
					Assert.Equal("{01234567-89AB-CDEF-0123-456789ABCDEF}", Registry.GetValue(form.Updater.UpdateInfoFile.RegKey, "ProductCode", ""));
				}));
			}
			finally
			{
				Settings.Default.UpdateURL = oldURL;
				server.StandardInput.WriteLine("quit");
				server.WaitForExit(5000);
				// Removes the whole test key under the current user; false means a key that is
				// already gone does not throw.
				Registry.CurrentUser.DeleteSubKeyTree(key.Substring(@"HKEY_CURRENT_USER\".Length), false);
				// The files the check brought into the data folder are deleted as well.
				File.Delete(Helper.Environment.CommonConfigFolder(package));
				File.Delete(Helper.Environment.CommonConfigFolder("update.txt"));
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void TrapFromAListedSwitchRaisesItsTrapCountAndWritesItsDeviceLog()
		{
			using (var switches = new StandInSwitches("ip=127.0.0.41,mac=02-00-00-00-08-41", "ip=127.0.0.42,mac=02-00-00-00-08-42"))
			{
				MainWindow.Run(form =>
				{
					// Only .41 is added to the list, while .42 stays unlisted, so each trap's
					// effect can be told apart.
					var device = new AbstractDevice(0x020000000841UL) { IP = IPAddress.Parse("127.0.0.41"), Name = "trap switch" };
					form.AppStatus.DeviceList.Add(device);
					string folder = DeviceLogger.GetPath(device);
					var gui = EventCollector.GetEventLog("GUILogger");
					try
					{
						Assert.StartsWith("TRAP SENT", switches.Command("trap 127.0.0.41 127.0.0.1 162 v2c linkDown").Last());
						Assert.StartsWith("TRAP SENT", switches.Command("trap 127.0.0.42 127.0.0.1 162").Last());
						// Waits up to five seconds for the GUI log entry of the trap from .42; on
						// timeout, the message lists the whole GUI log.
						Assert.True(PumpUntil(() => gui.Any(e => e.FormattedMessage.StartsWith("127.0.0.42 TRAP")), 5000), string.Join("\n", gui.Select(e => e.FormattedMessage + e.Exception)));
						// Only the listed switch's counter rises, and by exactly one.
						Assert.Equal(1, device.TrapCount);
						// The device log path ends with a separator, so the file name is appended
						// directly.
						Assert.Contains("SNMP_Trap", File.ReadAllText(folder + "device.log"));
						Assert.Contains(gui, e => e.FormattedMessage.StartsWith("127.0.0.41 TRAP"));
					}
					finally
					{
						Directory.Delete(folder.Replace('\\', '/'), true);
					}
				});
			}
		}
	}
}
