// The device list file and the device commands, from the main window behind the licence check.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using MIVEVO.Device;
using MIVEVO.GUI;
using Xunit;

namespace MIVEVO.Tests
{
	/// <summary>Answers the window's modal dialogs from a timer on its thread, as a user would.</summary>
	internal static class Modal
	{
		/// <summary>
		/// Walks from the runtime type up through its base types, checking each level only for its
		/// own fields (DeclaredOnly), so a private field of a base class is found too.
		/// </summary>
		public static T Private<T>(object Owner, string Name)
		{
			for (var type = Owner.GetType(); ; type = type.BaseType)
			{
				var field = type.GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
				if (field != null) return (T)field.GetValue(Owner);
			}
		}

		/// <summary>Acts on the given window type's next showings, one act each, once it is up.</summary>
		public static void Answer(string TypeName, params Action<Form>[] Acts)
		{
			// Ticks every 100 ms on the UI thread, so it can act while a modal dialog blocks the
			// caller. It must therefore be set up before the command that shows the dialog.
			var timer = new Timer { Interval = 100 };
			int next = 0;
			Form acted = null;
			timer.Tick += (s, e) =>
			{
				var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == TypeName && f.Visible);
				// The last visible form of that type is taken. acted keeps a showing from being
				// handled twice on later ticks.
				if (form == null || form == acted) return;
				// A dialog shown again (the same form) counts as a new showing once it has been hidden.
				acted = form;
				form.VisibleChanged += (s2, e2) => acted = null;
				// The timer is disposed before the last act runs, so no tick comes after it.
				if (next == Acts.Length - 1) timer.Dispose();
				Acts[next++](form);
			};
			timer.Start();
		}

		/// <summary>Types a file name into the open or save dialog and presses its button.</summary>
		public static void File(string Name)
		{
			Answer("DialogForm", f =>
			{
				// The file dialog's form holds the FileDialog in a private owner field. The name
				// box and button are reached through that dialog's private fields.
				var dialog = Private<FileDialog>(f, "owner");
				Private<ComboBox>(dialog, "fileNameComboBox").Text = Name;
				Private<Button>(dialog, "openSaveButton").PerformClick();
			});
		}

		public static void MessageBox(DialogResult Result)
		{
			Answer("MessageBoxForm", f => f.DialogResult = Result);
		}
	}

	public class DeviceListJobTests
	{
		private static string ConfigFile(string Extension)
		{
			// A unique name under the data folder's Config sub-folder keeps test runs apart; each
			// test deletes its file afterwards.
			return Path.Combine(DataFolder.Root, "Config", "h6-" + Guid.NewGuid().ToString("N") + Extension);
		}

		/// <summary>The add-device dialog: types a MAC and presses OK.</summary>
		private static Action<Form> Add(string MAC)
		{
			return f =>
			{
				((MIVEVO.GUI.Dialogs.AddDeviceForm)f).MAC = MAC;
				((Button)f.AcceptButton).PerformClick();
			};
		}

		private static string Error(Form AddForm)
		{
			// The error text the add form's ErrorProvider shows beside macBox; it is empty when
			// there is none.
			return Modal.Private<ErrorProvider>(AddForm, "errorProvider").GetError(Modal.Private<TextBox>(AddForm, "macBox"));
		}

		[Fact]
		public void AddedDeviceIsSavedClearedAndLoadedBack()
		{
			string file = ConfigFile(".xmdl");
			MainWindow.Run(form =>
			{
				var status = form.AppStatus;
				// Set up before the flag because setting DeviceListAddManually shows the dialog
				// modally and returns only after it closes.
				Modal.Answer("AddDeviceForm", Add("02-00-00-00-06-01"));
				status.DeviceListAddManually = true;
				// The MAC 02-00-00-00-06-01 becomes ID 0x020000000601, its six bytes read as one
				// number. The title's trailing "*" marks an unsaved list.
				Assert.Equal(0x020000000601UL, status.DeviceList.Single().ID);
				Assert.EndsWith("*", form.Text);

				Modal.File(file);
				status.DeviceListSave = true;
				Assert.True(File.Exists(file));
				// After the save, the title ends with the file's path instead of "*".
				Assert.EndsWith(file, form.Text);

				status.DeviceListClear = true;
				Assert.Empty(status.DeviceList);

				Modal.File(file);
				status.DeviceListLoad = true;
				Assert.Equal(0x020000000601UL, status.DeviceList.Single().ID);
				Assert.EndsWith(file, form.Text);
			});
			File.Delete(file);
		}

		[Fact]
		public void ExportedListIsDeletedAndImportedBack()
		{
			string file = ConfigFile(".csv");
			MainWindow.Run(form =>
			{
				var status = form.AppStatus;
				for (int i = 1; i <= 3; i++) status.DeviceList.Add(new AbstractDevice(0x020000000610UL + (ulong)i) { IP = IPAddress.Parse("127.0.1." + i) });
				var ids = status.DeviceList.Select(d => d.ID).ToArray();

				Modal.File(file);
				Modal.MessageBox(DialogResult.No);
				status.DeviceListExport = true;
				// The export question is answered No, and the file is expected to have four lines
				// for three devices.
				Assert.Equal(4, File.ReadAllLines(file).Length);

				Form preview = null;
				// The preview, once painted, may show Mono's "no printers" box over itself: that goes first.
				Modal.Answer("GenerateReportForm", f =>
				{
					preview = f;
					// Any message boxes are closed before the preview, so the preview's own Close
					// is not blocked by a box above it.
					foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm").ToList()) box.Close();
					f.Close();
				});
				status.DeviceListPrint = true;
				Assert.NotNull(preview);

				status.DeviceListSelectAll = true;
				// Pumping lets the selection change land before it is counted.
				MainWindow.Pump(300);
				Assert.Equal(3, status.DeviceList.Selection.Count);
				status.DeviceListSelectedDelete = true;
				Assert.Empty(status.DeviceList);

				Modal.File(file);
				status.DeviceListImport = true;
				// Import must give back the same IDs in the same order.
				Assert.Equal(ids, status.DeviceList.Select(d => d.ID));
			});
			File.Delete(file);
		}

		[Fact]
		public void DuplicateOrMalformedMacIsRefused()
		{
			MainWindow.Run(form =>
			{
				var status = form.AppStatus;
				string malformed = null, duplicate = null;
				// Acts run one per showing. The first adds a valid MAC. The second tries a
				// malformed MAC, reads its error, then submits the first MAC again. The third
				// expects a further showing after the duplicate, reads the duplicate error and
				// cancels, so only one device is added.
				Modal.Answer("AddDeviceForm", Add("02-00-00-00-06-02"), f =>
				{
					Add("02-00-00-00-06-zz")(f);
					malformed = Error(f);
					Add("02-00-00-00-06-02")(f);
				}, f =>
				{
					duplicate = Error(f);
					f.DialogResult = DialogResult.Cancel;
				});
				status.DeviceListAddManually = true;
				status.DeviceListAddManually = true;
				Assert.Single(status.DeviceList);
				Assert.NotEmpty(malformed);
				Assert.Equal("This device is already in the list", duplicate);
			});
		}

		/// <summary>A stand-in switch's entry in the list, of the type the stand-in reports (so it gets the switch manager).</summary>
		private static AbstractDevice Switch(int Number)
		{
			// ID 0x020000000000 plus the number, at 127.0.0.number with password "pw"; for
			// example, 0x41 gives 127.0.0.65.
			return new AbstractDevice(0x020000000000UL + (ulong)Number) { IP = IPAddress.Parse("127.0.0." + Number), Password = "pw", DeviceType = "ISABEL1000web" };
		}

		private static string StandIn(int Number)
		{
			return string.Format("ip=127.0.0.{0},mac=02-00-00-00-00-{0:x2},password=pw", Number);
		}

		/// <summary>The multiple-address dialog: a start address, then OK.</summary>
		private static Action<Form> Addresses(string Start)
		{
			return f =>
			{
				var dialog = (MultiIPAddressDialog)f;
				dialog.IPAddress = IPAddress.Parse(Start);
				dialog.SubnetMask = IPAddress.Parse("255.255.255.0");
				dialog.Gateway = IPAddress.Parse("127.0.0.1");
				((Button)f.AcceptButton).PerformClick();
			};
		}

		/// <summary>Pumps the window until a stand-in switch's state shows the value.</summary>
		private static void WaitFor(StandInSwitches Switches, int Number, string Key, string Value)
		{
			// Looks the switch up by MAC and pumps up to 100 times at 100 ms, about ten seconds.
			// The assertion after the loop then fails with the actual value if it never arrived.
			for (int i = 0; i < 100 && !(Switches.Dump(string.Format("02-00-00-00-00-{0:x2}", Number)).TryGetValue(Key, out var v) && v == Value); i++) MainWindow.Pump(100);
			Assert.Equal(Value, Switches.Dump(string.Format("02-00-00-00-00-{0:x2}", Number))[Key]);
		}

		[Fact]
		public void DeviceCommandsReachTheSelectedSwitch()
		{
			using (var switches = new StandInSwitches(StandIn(0x41)))
			{
				MainWindow.Run(form =>
				{
					var status = form.AppStatus;
					var device = Switch(0x41);
					status.DeviceList.Add(device);
					status.DeviceList.Select(status.DeviceList.ToList());
					Modal.Answer("MultiIPAddressDialog", Addresses("127.0.0.42"));
					status.DeviceListSelectedSetIP = true;
					WaitFor(switches, 0x41, "ip", "127.0.0.42");
					MainWindow.Pump(300);
					// After a further pump, the list entry is expected to carry the new address
					// too.
					Assert.Equal("127.0.0.42", device.IP.ToString());

					// The reset asks for confirmation; Yes lets it go through, and the switch
					// counts one warm restart.
					Modal.MessageBox(DialogResult.Yes);
					status.DeviceListSelectedReset = true;
					WaitFor(switches, 0x41, "warm_restarts", "1");

					device.Location = "rack-41";
					// SNMP clean-up is expected to clear the entry's location to an empty string.
					status.DeviceListSelectedSNMPCleanUp = true;
					Assert.Equal("", device.Location);
				});
			}
		}

		[Fact]
		public void BulkSetIPGivesConsecutiveAddresses()
		{
			using (var switches = new StandInSwitches(StandIn(0x51), StandIn(0x52), StandIn(0x53)))
			{
				MainWindow.Run(form =>
				{
					var status = form.AppStatus;
					foreach (int n in new[] { 0x51, 0x52, 0x53 }) status.DeviceList.Add(Switch(n));
					MainWindow.Pump(300);
					status.DeviceListSelectAll = true;
					MainWindow.Pump(300);
					// The selection order decides the addresses: selection[i] gets
					// 127.0.0.(101+i), and the ID's low byte names its switch.
					var selection = status.DeviceList.Selection.ToList();
					Assert.Equal(3, selection.Count);
					Modal.Answer("MultiIPAddressDialog", Addresses("127.0.0.101"));
					status.DeviceListSelecteSetBulkIP = true;
					for (int i = 0; i < 3; i++)
					{
						WaitFor(switches, (int)(selection[i].ID & 0xff), "ip", "127.0.0." + (101 + i));
					}
				});
			}
		}

		[Fact]
		public void BulkSetGatewayKeepsEachAddress()
		{
			using (var switches = new StandInSwitches(StandIn(0x55), StandIn(0x56)))
			{
				MainWindow.Run(form =>
				{
					var status = form.AppStatus;
					status.DeviceList.Add(Switch(0x55));
					status.DeviceList.Add(Switch(0x56));
					status.DeviceList.Select(status.DeviceList.ToList());
					Modal.Answer("MultiIPAddressDialog", Addresses("127.0.0.101"));
					status.DeviceListSelectedSetIP = true;
					foreach (int n in new[] { 0x55, 0x56 })
					{
						WaitFor(switches, n, "gateway", "127.0.0.1");
						var state = switches.Dump(string.Format("02-00-00-00-00-{0:x2}", n));
						Assert.Equal(new[] { "255.255.255.0", "127.0.0." + n }, new[] { state["mask"], state["ip"] });
					}
				});
			}
		}

		[Fact]
		public void SetIPReachesASwitchListedUnderAWrongAddressByMulticast()
		{
			using (var switches = new StandInSwitches(StandIn(0x61)))
			{
				MainWindow.Run(form =>
				{
					var status = form.AppStatus;
					var device = Switch(0x61);
					device.IP = IPAddress.Parse("127.0.1.97");
					status.DeviceList.Add(device);
					status.DeviceList.Select(status.DeviceList.ToList());
					Modal.Answer("MultiIPAddressDialog", Addresses("127.0.0.62"));
					status.DeviceListSelectedSetIP = true;
					WaitFor(switches, 0x61, "ip", "127.0.0.62");
				});
			}
		}

		[Fact]
		public void AccessParametersChangeTheSelectedDevicesOnly()
		{
			// No switches are started: only the list entries are checked.
			MainWindow.Run(form =>
			{
				var status = form.AppStatus;
				var chosen = Switch(0x71);
				var other = Switch(0x72);
				status.DeviceList.Add(chosen);
				status.DeviceList.Add(other);
				status.DeviceList.Select(new System.Collections.Generic.List<AbstractDevice> { chosen });
				Modal.Answer("AccessParameterForm", f =>
				{
					var access = (MIVEVO.GUI.CommonDialogs.AccessParameterForm)f;
					access.Password = "secret";
					access.SNMPRead = "reader";
					access.SNMPWrite = "writer";
					((Button)f.AcceptButton).PerformClick();
				});
				status.DeviceListSelectedSetAccessParams = true;
				// Only the selected entry takes the new password and communities; the other keeps
				// "pw" and its read community.
				Assert.Equal(new[] { "secret", "reader", "writer" }, new[] { chosen.Password, chosen.SNMPReadCommunity, chosen.SNMPWriteCommunity });
				Assert.Equal("pw", other.Password);
				Assert.NotEqual("reader", other.SNMPReadCommunity);
			});
		}
	}
}
