// Tests of the parameter commands and the config depot, from the main window behind the licence check.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using MIVEVO.Config;
using MIVEVO.Device;
using MIVEVO.Devices.ISABEL1000I1G;
using MIVEVO.GUI;
using MIVEVO.Interfaces;
using Xunit;

namespace MIVEVO.Tests
{
	/// <summary>
	/// Each test sets one of AppStatus's command flags on selected devices, which starts the job,
	/// then pumps the window until each device's Message shows the completion text. It then checks
	/// the switch's configuration by comparing config_sha256 from Dump with the hash of the bytes
	/// the edit should give. Depot folders made for unique device types are removed after the
	/// window closes.
	/// </summary>
	public class ParameterJobTests
	{
		/// <summary>The sample configuration with another system name.</summary>
		static byte[] Changed(string Name)
		{
			// Load, edit and save go through the same Config and view the program uses, so the
			// bytes match what a switch holds after the same edit.
			var config = new MIVEVO.Devices.ISABEL1000I1G.Config();
			config.Load(new FileRepository { Content = SwitchConfigSample.Bytes() });
			new ConfigView.TheView(config).Base.Systemname = Name;
			var repository = new FileRepository();
			config.Save(repository);
			return repository.Content;
		}

		static string Sha256(byte[] Data)
		{
			// Lowercase hex without dashes, e.g. bytes 0xAB 0x01 give "ab01", the form compared
			// with config_sha256.
			using (var sha = SHA256.Create()) return BitConverter.ToString(sha.ComputeHash(Data)).Replace("-", "").ToLowerInvariant();
		}

		static string Message(string Key)
		{
			// A finished job's device message is the translated key followed by " complete".
			return StringPool.GetString(Key) + " complete";
		}

		/// <summary>Stand-in switches 127.0.0.6N serving the sample configuration.</summary>
		static StandInSwitches StandIns(params int[] Numbers)
		{
			string file = Path.GetTempFileName();
			File.WriteAllBytes(file, SwitchConfigSample.Bytes());
			return new StandInSwitches(Numbers.Select(n => string.Format("ip=127.0.0.{0},mac=02-00-00-00-00-{0},password=pw,config={1}", 60 + n, file)).ToArray());
		}

		/// <summary>Switches 127.0.0.6N of the given device types in the window's list, selected.</summary>
		static AbstractDevice[] Select(MainForm Form, params (int Number, string Type)[] Switches)
		{
			var devices = Switches.Select(s => new AbstractDevice(0x020000000060UL + (ulong)s.Number) { IP = IPAddress.Parse("127.0.0." + (60 + s.Number)), Password = "pw", DeviceType = s.Type }).ToArray();
			foreach (var device in devices) Form.AppStatus.DeviceList.Add(device);
			// The command flags act on the list's selection, so the new devices are selected after
			// being added.
			Form.AppStatus.DeviceList.Select(devices.ToList());
			return devices;
		}

		/// <summary>The window's common parameters pane after the rebuild its timer runs after a selection or load (when the licence allows editing).</summary>
		static CommonParameterView CommonPane(MainForm Form)
		{
			var view = MainWindow.Part<CommonParameterView>(MainWindow.Field<Control>(Form, "InfoView"), "commonParameterView");
			// The timer's tick handler is called at once with a null sender instead of waiting for
			// the timer.
			view.GetType().GetMethod("UpdateParameterGridTimer_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { null, EventArgs.Empty });
			return view;
		}

		/// <summary>A device type of the test's own: the depot keeps a folder per type.</summary>
		static string NewType()
		{
			return "ISABEL1000test" + Guid.NewGuid().ToString("N");
		}

		static void DeleteTypeFolder(string Type)
		{
			string folder = Path.Combine(DataFolder.Root, "DeviceConfig", Type);
			// A type that never got a folder is skipped.
			if (Directory.Exists(folder)) Directory.Delete(folder, true);
		}

		[Fact]
		public void DeviceToDepotThenCompareIsEqualAndAfterAnEditOnTheWindowThreadNotEqual()
		{
			string type = NewType();
			using (var standIn = StandIns(1))
			{
				MainWindow.Run(form =>
				{
					var device = Select(form, (1, type)).Single();
					// Setting the flag starts the save; the pump waits until the device reports it
					// done.
					form.AppStatus.DeviceListSelectedParameterSaveFromDeviceToDepot = true;
					Assert.True(MainWindow.PumpUntil(() => device.Message == Message("Config save")));
					// The file just saved becomes the depot's active one, the reference for
					// Compare.
					form.AppStatus.ConfigDepot.SetActiv(form.AppStatus.ConfigDepot.GetConfigs(type).Single());

					form.AppStatus.DeviceListSelectedParameterCompare = true;
					Assert.True(MainWindow.PumpUntil(() => device.Message == Message("Parameter:CompareEqual@Log")));

					// The edit opens a modal ConfigPage. The body runs on the window's thread
					// inside the dialog's loop, and OK sends the edit to the switch.
					MainWindow.OnDialog<ConfigPage>(() => form.AppStatus.DeviceListSelectedParameterEdit = true, page =>
					{
						Assert.False(page.InvokeRequired);
						((ConfigView.TheView)page.View).Base.Systemname = "edited";
						page.DialogResult = DialogResult.OK;
					});
					// Checked with no pumping, so the upload has finished by the time the dialog's
					// loop returns.
					Assert.Equal(Sha256(Changed("edited")), standIn.Dump("127.0.0.61")["config_sha256"]);

					form.AppStatus.DeviceListSelectedParameterCompare = true;
					// The switch now holds the edit and the active depot file does not, so Compare
					// reports NotEqual.
					Assert.True(MainWindow.PumpUntil(() => device.Message == Message("Parameter:CompareNotEqual@Log")));
				});
			}
			DeleteTypeFolder(type);
		}

		[Fact]
		public void LoadShowsTheCommonParametersAndSaveSendsTheirChangeToEachSwitch()
		{
			using (var standIn = StandIns(2, 3))
			{
				MainWindow.Run(form =>
				{
					var devices = Select(form, (2, "ISABEL1000web"), (3, "ISABEL1000web"));
					form.AppStatus.DeviceListSelectedParameterLoad = true;
					// Both downloads must be loaded and at full progress before the pane is
					// rebuilt.
					Assert.True(MainWindow.PumpUntil(() => devices.All(d => d.ConfigLoaded && d.Progress == 100)));
					var view = CommonPane(form);
					Assert.Equal(2, MainWindow.Part<PropertyGrid>(view, "devicePropertyGrid").SelectedObjects.Length);
					var common = MainWindow.Part<PropertyGrid>(view, "commonPropertyGrid").SelectedObjects.Cast<CommonConfigView>().ToArray();
					Assert.Equal(new[] { "switch", "switch" }, common.Select(c => c.SystemName));
					// One common view per device, each set, so Save sends the new name to both
					// switches.
					foreach (var c in common) c.SystemName = "common";

					MainWindow.Part<Button>(view, "configSaveButton").PerformClick();
					Assert.True(MainWindow.PumpUntil(() => devices.All(d => d.Message == Message("Config upload"))));
					Assert.Equal(Sha256(Changed("common")), standIn.Dump("127.0.0.62")["config_sha256"]);
					Assert.Equal(Sha256(Changed("common")), standIn.Dump("127.0.0.63")["config_sha256"]);
				});
			}
		}

		[Fact]
		public void AfterAReloadTheCommonPaneChangesTheNewConfigurationAndPaintsBesideAnEmptyOne()
		{
			using (var standIn = StandIns(6))
			using (new StandInSwitches("ip=127.0.0.67,mac=02-00-00-00-00-67,password=pw"))
			{
				MainWindow.Run(form =>
				{
					// Edit rights set as recalcLicense sets them (its private setter): only with them does the pane rebuild itself.
					typeof(MIVEVO.GUI.License).GetProperty("EditAllowed").SetValue(MIVEVO.GUI.License.Instance(), true);
					var devices = Select(form, (6, "ISABEL1000web"), (7, "ISABEL1000web"));
					form.AppStatus.DeviceListSelectedParameterLoad = true;
					Assert.True(MainWindow.PumpUntil(() => devices.All(d => d.ConfigLoaded && d.Progress == 100)));
					var view = CommonPane(form);
					// The pane opened as the user opens it, and painted: 127.0.0.67 serves an empty configuration, no value for any row.
					Exception error = null;
					// Paint errors on the UI thread go to Application.ThreadException; the handler
					// keeps the error and is removed after the pump.
					ThreadExceptionEventHandler paint = (sender, e) => error = e.Exception;
					Application.ThreadException += paint;
					MainWindow.Field<BSE.Windows.Forms.Panel>(form, "RightPanel").Expand = true;
					// Both panels are expanded so the pane actually lays out and paints.
					MainWindow.Part<BSE.Windows.Forms.XPanderPanel>(MainWindow.Field<Control>(form, "InfoView"), "commonParameterPanel").Expand = true;
					MainWindow.Pump(500);
					Application.ThreadException -= paint;
					Assert.Null(error);

					// The download counter before the reload; waiting for it to change proves a
					// fresh download took place.
					string downloads = standIn.Dump("127.0.0.66")["config_downloads"];
					form.AppStatus.DeviceListSelectedParameterLoad = true;
					Assert.True(MainWindow.PumpUntil(() => standIn.Dump("127.0.0.66")["config_downloads"] != downloads && devices[0].Progress == 100));
					// The grid's objects after the reload are edited, so the check below shows
					// whether they belong to the new configuration.
					foreach (CommonConfigView common in MainWindow.Part<PropertyGrid>(view, "commonPropertyGrid").SelectedObjects) common.SystemName = "reloaded";
					// The right-hand grid shows the reloaded configuration too.
					Assert.True(MainWindow.PumpUntil(() => MainWindow.Part<PropertyGrid>(view, "devicePropertyGrid").SelectedObjects.Cast<ConfigView.TheView>().Any(device => device.Base?.Systemname == "reloaded")));
					MainWindow.Part<Button>(view, "configSaveButton").PerformClick();
					Assert.True(MainWindow.PumpUntil(() => devices[0].Message == Message("Config upload")));
					Assert.Equal(Sha256(Changed("reloaded")), standIn.Dump("127.0.0.66")["config_sha256"]);
				});
			}
		}

		[Fact]
		public void DepotToDeviceSendsTheActiveFileAndWithoutAnActiveConfigurationCompletesWithTheError()
		{
			// Only type gets a depot file, so the device of type none has no active configuration.
			string type = NewType(), none = NewType();
			using (var standIn = StandIns(4, 5))
			{
				MainWindow.Run(form =>
				{
					var devices = Select(form, (4, type), (5, none));
					// The edited bytes go under the default name for the first device and are made
					// active.
					new FileRepository { Content = Changed("depot") }.Save(form.AppStatus.ConfigDepot.GetDefaultConfigFileName(devices[0]));
					form.AppStatus.ConfigDepot.SetActiv(form.AppStatus.ConfigDepot.GetConfigs(type).Single());
					// The job first asks for confirmation in a modal box, answered Yes.
					MainWindow.OnDialog<Form>(() => form.AppStatus.DeviceListSelectedParameterSaveFromDepotToDevice = true, box => box.DialogResult = DialogResult.Yes);

					// Waits for both devices: the first has finished successfully, the second has
					// reached full progress with its error.
					Assert.True(MainWindow.PumpUntil(() => devices[0].Message == Message("upload activ Config") && devices[1].Progress == 100));
					Assert.Equal(Sha256(Changed("depot")), standIn.Dump("127.0.0.64")["config_sha256"]);
					Assert.Equal(AbstractDevice.StatusValues.fail.ToString(), devices[1].Status);
					Assert.Equal("completed upload activ Config with errors: " + new TranslatableException("Config:Upload:NoActiv", none).Message, devices[1].Message);
					// The device without an active file never contacted its switch: zero uploads.
					Assert.Equal("0", standIn.Dump("127.0.0.65")["config_uploads"]);
				});
			}
			DeleteTypeFolder(type);
		}

		[Fact]
		public void ThePanelActivatesRenamesEditsAndDeletesDepotFiles()
		{
			string folder = Path.Combine(DataFolder.Root, "DeviceConfig", "ISABEL1000web"), info = Path.Combine(folder, "default.info");
			// The active marker's prior content and whether the folder existed are kept so the
			// finally block can restore both; the file is named with a fresh id.
			string id = Guid.NewGuid().ToString("N"), active = File.Exists(info) ? File.ReadAllText(info) : null;
			bool made = !Directory.Exists(folder);
			Directory.CreateDirectory(folder);
			new FileRepository { Content = SwitchConfigSample.Bytes() }.Save(Path.Combine(folder, id + ".config"));
			try
			{
				MainWindow.Run(form =>
				{
					var panel = MainWindow.Part<ConfigDepotViewPanel>(MainWindow.Field<Control>(form, "TaskView"), "ConfigDepotView");
					var tree = MainWindow.Part<TreeView>(panel, "ConfigTree");
					// File nodes sit under the ISABEL1000web type node, named with .config; null
					// when the file is gone.
					Func<string, TreeNode> node = name => tree.Nodes.Cast<TreeNode>().Where(t => t.Text == "ISABEL1000web").SelectMany(t => t.Nodes.Cast<TreeNode>()).FirstOrDefault(n => n.Text == name + ".config");
					// A click on an item of the file's context menu (Mono's PerformClick does not raise the menu's ItemClicked).
					// Then the panel's refresh: the depot's own change event reaches only the first window a test process makes (Mono posts to one thread).
					Action<string, string> menu = (name, item) =>
					{
						tree.SelectedNode = node(name);
						typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(MainWindow.Part<ContextMenuStrip>(panel, "TreeViewMenu"),
							new object[] { new ToolStripItemClickedEventArgs(MainWindow.Part<ToolStripItem>(panel, item)) });
						MainWindow.Part<Button>(panel, "RefreshButton").PerformClick();
					};

					menu(id, "MenuItemActiv");
					// Image 2 marks the active file; default.info's first line names it.
					Assert.True(MainWindow.PumpUntil(() => node(id).ImageIndex == 2));
					Assert.Equal(id + ".config", File.ReadAllLines(info)[0]);

					// Where the tree's label edit ends once the new name is typed.
					panel.GetType().GetMethod("ConfigTree_AfterLabelEdit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { tree, new NodeLabelEditEventArgs(node(id), "renamed-" + id) });
					MainWindow.Part<Button>(panel, "RefreshButton").PerformClick();
					Assert.True(MainWindow.PumpUntil(() => node("renamed-" + id)?.ImageIndex == 2));
					// The rename keeps the file active and updates default.info to the new name.
					Assert.Equal("renamed-" + id + ".config", File.ReadAllLines(info)[0]);

					// Edit opens the file in a modal ConfigPage; OK writes the change back to the
					// depot file.
					MainWindow.OnDialog<ConfigPage>(() => menu("renamed-" + id, "MenuItemEdit"), page =>
					{
						((ConfigView.TheView)page.View).Base.Systemname = "depot edit";
						page.DialogResult = DialogResult.OK;
					});
					var repository = new FileRepository();
					repository.Load(Path.Combine(folder, "renamed-" + id + ".config"));
					Assert.Equal(Changed("depot edit"), repository.Content);

					// Delete asks for confirmation first, answered Yes.
					MainWindow.OnDialog<Form>(() => menu("renamed-" + id, "MenuItemDel"), box => box.DialogResult = DialogResult.Yes);
					Assert.True(MainWindow.PumpUntil(() => node("renamed-" + id) == null));
					Assert.False(File.Exists(Path.Combine(folder, "renamed-" + id + ".config")));
				});
			}
			finally
			{
				// Every file carrying the id is removed and default.info is restored, or deleted
				// when there was none. The folder is removed only if the test made it.
				foreach (var file in Directory.GetFiles(folder, "*" + id + "*")) File.Delete(file);
				if (active == null) File.Delete(info); else File.WriteAllText(info, active);
				if (made) Directory.Delete(folder);
			}
		}
	}
}
