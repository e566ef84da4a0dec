// Tests of the switch plug-in's ConfigPage and pages with a configuration from the stand-in switch.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Authentication;
using System.Threading;
using System.Windows.Forms;
using MIVEVO.Config;
using MIVEVO.Controls;
using MIVEVO.Devices.ISABEL1000I1G;
using MIVEVO.Interfaces;
using Xunit;

namespace MIVEVO.Tests
{
	using Config = MIVEVO.Devices.ISABEL1000I1G.Config;

	public class ConfigPageTests
	{
		static readonly IPAddress Switch = IPAddress.Parse("127.0.0.21");

		/// <summary>
		/// Writes the sample configuration to a new temporary file and passes its path through the
		/// "config=" setting. The tests wrap the result in using, so the switch ends with each
		/// test.
		/// </summary>
		static StandInSwitches StartSwitch()
		{
			string file = Path.GetTempFileName();
			File.WriteAllBytes(file, SwitchConfigSample.Bytes());
			return new StandInSwitches("ip=127.0.0.21,password=pw,config=" + file);
		}

		/// <summary>As the configuration program does: download, parse, open ConfigPage on it.</summary>
		static ConfigPage Open(out Config TheConfig)
		{
			// The order matters: the repository is filled from the switch before Config.Load reads
			// it, and the view is built only once the config holds its elements.
			var repository = new IsabelHTTPRepository();
			repository.Load(Switch, "pw");
			TheConfig = new Config();
			TheConfig.Load(repository);
			var page = new ConfigPage();
			((IConfigPage)page).View = new ConfigView.TheView(TheConfig);
			return page;
		}

		/// <summary>
		/// Controls.Find searches every level below Parent, and Single makes the test fail when the
		/// name is missing or appears more than once.
		/// </summary>
		static T Find<T>(Control Parent, string Name) where T : Control
		{
			return (T)Parent.Controls.Find(Name, true).Single();
		}

		[Fact]
		public void ConfigPageOpensEveryTabOfTheSwitchConfiguration()
		{
			using (StartSwitch())
			{
				Config config;
				var page = Open(out config);
				Exception error = null;
				// Exceptions thrown in event handlers while DoEvents runs go to
				// Application.ThreadException, not to the test, so they are collected here and
				// asserted null after the page is closed.
				ThreadExceptionEventHandler handler = (sender, e) => error = e.Exception;
				Application.ThreadException += handler;
				try
				{
					page.Show();
					var tabs = Find<TabControl>(page, "TabControl");
					// The sample configuration is expected to give exactly 14 tabs.
					Assert.Equal(14, tabs.TabPages.Count);
					foreach (TabPage tab in tabs.TabPages)
					{
						// Selecting a tab and pumping messages lets it build its view. The
						// reflection reads the View property declared on the concrete view type
						// itself (DeclaredOnly), so a null means that tab's view got no data.
						tabs.SelectedTab = tab;
						Application.DoEvents();
						var view = tab.Controls.OfType<BaseView>().Single();
						var property = view.GetType().GetProperty("View", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
						Assert.NotNull(property.GetValue(view, null));
					}
					Assert.Equal("switch", Find<TextBox>(page, "SysNameBox").Text);
					Assert.Equal("public", Find<TextBox>(page, "SNMPReadBox").Text);
				}
				finally
				{
					page.Close();
					Application.ThreadException -= handler;
				}
				Assert.Null(error);
			}
		}

		[Fact]
		public void AValueChangedOnAPageIsInTheBytesTheSwitchGetsAfterOk()
		{
			using (var standIn = StartSwitch())
			{
				Config config;
				var page = Open(out config);
				bool mirrored = false;
				int opened = 0;
				// ShowDialog blocks until the page closes, so the edits run from Shown and end
				// with the OK click that makes ShowDialog return DialogResult.OK.
				page.Shown += (sender, e) =>
				{
					Find<TabControl>(page, "TabControl").SelectedTab = Find<TabPage>(page, "SNMPTabPage");
					Find<TextBox>(page, "SysNameBox").Text = "edited";
					Find<TabControl>(page, "TabControl").SelectedTab = Find<TabPage>(page, "PortsTabPage");
					Find<ComboBox>(page, "ModeTP2").SelectedItem = ConfigView.PortConfigTPView.PortMode.Mbit100Full;
					Find<TabControl>(page, "TabControl").SelectedTab = Find<TabPage>(page, "MirrorTabPage");
					var source = Find<CheckBox>(Find<Control>(page, "SourceBox"), "TP3");
					// Flips TP3 as a mirror source and records the new state, so the check below
					// holds whatever the sample had.
					mirrored = source.Checked = !source.Checked;
					// With group 1 taken by TP1, every port may open group 2.
					Find<TabControl>(page, "TabControl").SelectedTab = Find<TabPage>(page, "AggrigationTabPage");
					Find<AggregationGroupControl>(page, "TP1Box").Group = 1;
					// With TP1 put in group 1, TP2's next available group is expected to be 2, as
					// asserted at the end.
					opened = Find<AggregationGroupControl>(page, "TP2Box").NextAvailableGroup;
					Find<Button>(page, "OkayButton").PerformClick();
				};
				Assert.Equal(DialogResult.OK, ((IConfigPage)page).ShowDialog());
				// The page changed only the in-memory Config. Saving it into a new repository and
				// uploading that is what reaches the switch, which then counts one upload.
				var upload = new IsabelHTTPRepository();
				config.Save(upload);
				upload.Save(Switch, "pw");
				Assert.Equal("1", standIn.Dump("127.0.0.21")["config_uploads"]);

				// Downloading again and parsing with SwitchConfigSample.Load shows that the edits
				// survived the upload, not just the page.
				var back = new IsabelHTTPRepository();
				back.Load(Switch, "pw");
				Config reloaded;
				var view = SwitchConfigSample.Load(back.Content, out reloaded);
				Assert.Equal("edited", view.Base.Systemname);
				Assert.Equal(ConfigView.PortConfigTPView.PortMode.Mbit100Full, view.Base.Config_TP2.Mode);
				Assert.Equal(mirrored, Config.GetPortFlag(view.Base.MirrorSrcPort, Config.PortFlags.TP3));
				Assert.Equal(2, opened);
			}
		}

		[Fact]
		public void ATooLongNameIsRefusedWithoutAnExceptionLeavingThePage()
		{
			using (StartSwitch())
			{
				Config config;
				var page = Open(out config);
				page.Show();
				try
				{
					Find<TabControl>(page, "TabControl").SelectedTab = Find<TabPage>(page, "SNMPTabPage");
					// A 20-character name is expected to be refused: the view keeps "switch", and
					// an exception from the setter would fail the test.
					Find<TextBox>(page, "SysNameBox").Text = new string('n', 20);
					Assert.Equal("switch", ((ConfigView.TheView)((IConfigPage)page).View).Base.Systemname);
				}
				finally
				{
					page.Close();
				}
			}
		}

		[Fact]
		public void LoginWithAWrongPasswordFails()
		{
			using (var standIn = StartSwitch())
			{
				// A wrong password must throw AuthenticationException, and the switch counts it as
				// one failed login.
				Assert.Throws<AuthenticationException>(() => new IsabelHTTPRepository().Load(Switch, "wrong"));
				Assert.Equal("1", standIn.Dump("127.0.0.21")["failed_logins"]);
			}
		}
	}
}
