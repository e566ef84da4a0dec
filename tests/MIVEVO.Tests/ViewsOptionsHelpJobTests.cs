/*
 * Drives the main window through saved views, the grid's filter row, the options dialog, and the
 * help and info panes, and asserts on private controls reached by reflection. DialogDriver
 * supplies the helpers: When waits for a modal window and acts on it, Get and Call reach private
 * members, KeepingSavedViews restores the user's FilterSettings.xml, and AddDevices fills the
 * device list. MainWindow.Run hosts each window, and Pump lets its messages run. When must be
 * armed before the step that opens the dialog, because that step blocks until the dialog closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using MIVEVO.Device;
using MIVEVO.GUI;
using Xunit;
using Settings = MIVEVO.GUI.Properties.Settings;

namespace MIVEVO.Tests
{
	/// <summary>Drives what a job opens modally and reads the window's private parts.</summary>
	internal static class DialogDriver
	{
		/// <summary>Once a window of type T shows, Act runs on it (on the UI thread).</summary>
		public static void When<T>(Action<T> Act) where T : Form
		{
			// A Forms timer ticks on the UI thread every 100 ms and keeps ticking while a modal
			// dialog runs its own message loop. The first tick that finds a visible T disposes the
			// timer, so Act runs once. If no such window shows, the timer keeps polling.
			var timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
				if (form == null) return;
				timer.Dispose();
				Act(form);
			};
			timer.Start();
		}

		public static T Get<T>(object Owner, string Name)
		{
			// Climbs through base types because GetField on a derived type does not return private
			// fields declared in a base class. The first match wins, and a T that does not fit the
			// field throws InvalidCastException.
			for (var type = Owner.GetType(); type != null; type = type.BaseType)
			{
				var field = type.GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (field != null) return (T)field.GetValue(Owner);
			}
			throw new MissingFieldException(Owner.GetType().Name, Name);
		}

		public static void Call(object Owner, string Name, params object[] Args)
		{
			// Unlike Get, this searches only the runtime type itself, and an overloaded name makes
			// GetMethod throw AmbiguousMatchException.
			Owner.GetType().GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Owner, Args);
		}

		/// <summary>Runs Body and puts the user's saved views back as they were (a closing window writes them).</summary>
		public static void KeepingSavedViews(Action Body)
		{
			string file = Helper.Environment.UserDocuments("FilterSettings.xml");
			// A missing file is remembered as null, so afterwards any file that Body wrote is
			// deleted rather than rewritten.
			string saved = File.Exists(file) ? File.ReadAllText(file) : null;
			try
			{
				Body();
			}
			finally
			{
				if (saved == null) File.Delete(file); else File.WriteAllText(file, saved);
			}
		}

		/// <summary>Devices in the window's list, on 127.0.0.2 and on.</summary>
		public static void AddDevices(MainForm Form, int Count)
		{
			for (int i = 1; i <= Count; i++)
			{
				Form.AppStatus.DeviceList.Add(new AbstractDevice(0x020000000800UL + (ulong)i)
				{
					IP = IPAddress.Parse("127.0.0." + (i + 1)), Name = "switch " + i, DeviceType = "ISABEL1000web"
				});
			}
		}
	}

	public class ViewsOptionsHelpJobTests
	{
		[Fact]
		public void SavedViewGivesBackItsLayoutAndFilterAndIsRestoredAtStart()
		{
			// The chosen-view setting is remembered here and written back in finally, so the views
			// picked during the test do not stay as the user's setting.
			string viewID = Settings.Default.FilterViewID;
			// GUIDs make the names unique, so the lookups by name below cannot match a view that
			// is already in the user's list.
			string a = "view A " + Guid.NewGuid(), b = "view B " + Guid.NewGuid();
			try
			{
				DialogDriver.KeepingSavedViews(() =>
				{
					MainWindow.Run(form =>
					{
						DialogDriver.AddDevices(form, 3);
						MainWindow.Pump(300);
						var grid = DialogDriver.Get<Controls.DGV.DataGridViewExtended>(MainWindow.Field<Control>(form, "MainGridView"), "myGridView");
						var views = DialogDriver.Get<Control>(MainWindow.Field<Control>(form, "TaskView"), "UserFilterView");
						Action<string> save = name =>
						{
							// The dialog is modal, so its handler is armed before the save button
							// is clicked; the handler then types the name and confirms.
							DialogDriver.When<GUI.Dialogs.UserFilterSaveDialog>(d =>
							{
								DialogDriver.Get<ComboBox>(d, "nameBox").Text = name;
								DialogDriver.Get<Button>(d, "okButton").PerformClick();
							});
							DialogDriver.Get<Button>(views, "SaveCurrentButton").PerformClick();
						};
						Action<bool, string> change = (nameShown, ipFilter) =>
						{
							grid.Columns["Name"].Visible = nameShown;
							grid.FilterRow.FilterValueRow.Cells["IP"].Value = ipFilter;
							grid.FilterRow.Apply();
							MainWindow.Pump(100);
						};

						change(false, "127.0.0.3");
						Assert.Single(grid.DataRows);
						save(a);
						change(true, "");
						save(b);
						Assert.Equal(3, grid.DataRows.Count);

						// Picking view A in the grid's view box gives its layout and filter back.
						var box = DialogDriver.Get<ComboBox>(MainWindow.Field<Control>(form, "MainGridView"), "UserViewBox");
						// The box index is taken as the view's position in UserFilterSettings, so
						// the two lists are assumed to share their order.
						box.SelectedIndex = form.AppStatus.UserFilterSettings.IndexOf(form.AppStatus.UserFilterSettings.First(v => v.Name == a));
						MainWindow.Pump(100);
						Assert.False(grid.Columns["Name"].Visible);
						Assert.Equal("127.0.0.3", grid.FilterRow.FilterValueRow.Cells["IP"].Value);
						Assert.Single(grid.DataRows);
					});
					// The list was written to FilterSettings.xml; a new window reads it and opens with the view chosen last.
					MainWindow.Run(form =>
					{
						DialogDriver.AddDevices(form, 3);
						MainWindow.Pump(300);
						var grid = DialogDriver.Get<Controls.DGV.DataGridViewExtended>(MainWindow.Field<Control>(form, "MainGridView"), "myGridView");
						Assert.Contains(form.AppStatus.UserFilterSettings, v => v.Name == b);
						// View A was picked last, so it is the binding source's current item in
						// the new window even though B was saved after it.
						Assert.Equal(a, ((GUI.BusinessObjects.UserFilterSetting)form.AppStatus.UserFiterSettingsBindingListBindingSource.Current).Name);
						Assert.False(grid.Columns["Name"].Visible);
						Assert.Single(grid.DataRows);

						// Deleting a view: its row in the task pane's list, then the list menu's delete entry.
						var views = DialogDriver.Get<Control>(MainWindow.Field<Control>(form, "TaskView"), "UserFilterView");
						var rows = DialogDriver.Get<DataGridView>(views, "UserSettingsGridView");
						rows.ClearSelection();
						rows.Rows.Cast<DataGridViewRow>().First(r => ((GUI.BusinessObjects.UserFilterSetting)r.DataBoundItem).Name == b).Selected = true;
						// The menu handler is invoked directly, with the grid as sender and the
						// delete entry as the clicked item, instead of opening the context menu.
						DialogDriver.Call(views, "OnMenuItemClick", rows, new ToolStripItemClickedEventArgs(DialogDriver.Get<ToolStripMenuItem>(views, "MenuDeleteEntry")));
						Assert.DoesNotContain(form.AppStatus.UserFilterSettings, v => v.Name == b);
					});
				});
			}
			finally
			{
				Settings.Default.FilterViewID = viewID;
				Settings.Default.Save();
			}
		}

		[Fact]
		public void FilterRowNarrowsTheListToTheMatchingRows()
		{
			MainWindow.Run(form =>
			{
				DialogDriver.AddDevices(form, 4);
				MainWindow.Pump(300);
				var grid = DialogDriver.Get<Controls.DGV.DataGridViewExtended>(MainWindow.Field<Control>(form, "MainGridView"), "myGridView");
				Assert.Equal(4, grid.DataRows.Count);
				// The leading wildcard matches names ending in 3, so of switch 1 to switch 4 only
				// switch 3 remains.
				grid.FilterRow.FilterValueRow.Cells["Name"].Value = "*3";
				grid.FilterRow.Apply();
				MainWindow.Pump(100);
				Assert.Equal(new[] { "switch 3" }, grid.DataRows.Select(r => (string)r.Cells["Name"].Value));
				// A wildcard inside the text is no LIKE pattern: the filter stays as it was.
				grid.FilterRow.FilterValueRow.Cells["Name"].Value = "s*3";
				grid.FilterRow.Apply();
				Assert.Equal(new[] { "switch 3" }, grid.DataRows.Select(r => (string)r.Cells["Name"].Value));
			});
		}
	
		[Fact]
		public void OptionsColourSchemeRecoloursThePanelsAtOnce()
		{
			MainWindow.Run(form =>
			{
				string scheme = Settings.Default.ColorSchema;
				// Picks whichever of Black and Silver is not current, so a change takes place
				// whatever scheme is stored.
				string next = scheme == "Black" ? "Silver" : "Black";
				var panel = MainWindow.Field<BSE.Windows.Forms.BasePanel>(form, "LeftPanel");
				var expected = (next == "Black" ? (BSE.Windows.Forms.ProfessionalColorTable)new BSE.Windows.Forms.Office2007BlackColorTable()
					: new BSE.Windows.Forms.Office2007SilverColorTable()).PanelColorTable.CaptionGradientBegin;
				// The panel must not already show the target colour, or the later equality would
				// prove nothing.
				Assert.NotEqual(expected, panel.PanelColors?.CaptionGradientBegin);
				try
				{
					// The toolbar's options command opens the options dialog; a new scheme there applies at once.
					System.Drawing.Color? shown = null;
					DialogDriver.When<BelbeTro_GUI.SettingsDialog>(d =>
					{
						DialogDriver.Get<ComboBox>(d, "ColorSchemaBox").SelectedItem = next;
						shown = panel.PanelColors?.CaptionGradientBegin;
						d.Close();
					});
					// Setting this flag opens the options dialog modally, so the handler armed
					// above runs while this line blocks. The colour is read inside the handler,
					// before Close, to show that the scheme applies at once.
					form.AppStatus.ApplicationOptionSettings = true;
					Assert.Equal(expected, shown);
					// Reload rereads the stored settings, showing that the scheme was saved and
					// not only changed in memory.
					Settings.Default.Reload();
					Assert.Equal(next, Settings.Default.ColorSchema);
					Assert.Equal(expected, MainWindow.Field<BSE.Windows.Forms.BasePanel>(form, "RightPanel").PanelColors.CaptionGradientBegin);
				}
				finally
				{
					// Puts the user's scheme back whether or not the assertions passed.
					Settings.Default.ColorSchema = scheme;
					Settings.Default.Save();
				}
			});
		}

		[Fact]
		public void HelpCommandsAndInfoPanesShowTheirViews()
		{
			MainWindow.Run(form =>
			{
				var right = MainWindow.Field<BSE.Windows.Forms.Panel>(form, "RightPanel");
				var info = MainWindow.Field<Control>(form, "InfoView");
				// Hidden first so that HelpIndex can be seen both to show the right panel and to
				// expand it.
				right.Visible = false;
				form.AppStatus.HelpIndex = true;
				Assert.True(right.Visible && right.Expand);
				Assert.True(DialogDriver.Get<BSE.Windows.Forms.XPanderPanel>(info, "videoPanel").Expand);

				// Run twice, so a second request made after the help window was closed must still
				// show it.
				for (int i = 0; i < 2; i++)
				{
					form.AppStatus.HelpContent = true;
					// Read again on each round because the form's field may then hold a different
					// window.
					var help = MainWindow.Field<Form>(form, "helpForm");
					Assert.True(help.Visible);
					help.Close();
				}

				string about = null;
				// The text is collected only from the dialog's direct child controls and must
				// contain the product name and assembly version.
				DialogDriver.When<GUI.Formats.FormAbout>(f => { about = string.Join("\n", f.Controls.Cast<Control>().Select(c => c.Text)); f.Close(); });
				form.AppStatus.HelpAbout = true;
				Assert.Contains(Helper.Environment.ProductName, about);
				Assert.Contains(typeof(MainForm).Assembly.GetName().Version.ToString(), about);

				// The info pane: the selection's properties and the network adapters.
				DialogDriver.AddDevices(form, 2);
				// Select takes a list; this selects only the first device.
				form.AppStatus.DeviceList.Select(form.AppStatus.DeviceList.Take(1).ToList());
				MainWindow.Pump(800);
				var properties = DialogDriver.Get<PropertyGrid>(DialogDriver.Get<Control>(info, "deviceInfoView"), "devicePropertyGrid");
				Assert.Same(form.AppStatus.DeviceList[0], properties.SelectedObjects.Single());
				// A monitoring thread changes the selected device; the pane still follows the next selection.
				var monitor = new System.Threading.Thread(() => form.AppStatus.DeviceList[0].LastContact = DateTime.Now);
				monitor.Start();
				monitor.Join();
				form.AppStatus.DeviceList.Select(form.AppStatus.DeviceList.Skip(1).ToList());
				Assert.True(MainWindow.PumpUntil(() => properties.SelectedObjects.Single() == form.AppStatus.DeviceList[1], 5));
				var adapters = DialogDriver.Get<TreeView>(DialogDriver.Get<Control>(info, "networkInfoView"), "tvSystems");
				Assert.Contains(adapters.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Nodes.Cast<TreeNode>().Any(a => a.Text == "127.0.0.1"));
			});
		}
	}
}
