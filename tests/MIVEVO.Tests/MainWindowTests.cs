using System;
using System.Linq;
using System.Windows.Forms;
using MIVEVO.GUI;
using Xunit;

namespace MIVEVO.Tests
{
	/// <summary>The main window, built behind the licence check.</summary>
	public class MainWindowTests
	{
		[Fact]
		public void WindowHoldsItsPanelsAndViewsBehindTheCheck()
		{
			MainWindow.Run(form =>
			{
				Assert.True(form.Visible);
				Assert.NotNull(form.AppStatus.DeviceList);
				Assert.NotNull(form.AppStatus.FirmwareDepot);
				Assert.NotNull(form.AppStatus.ConfigDepot);
				Assert.Contains("unknown", form.AppStatus.DeviceManager.Keys);
				foreach (var name in new[] { "ToolbarView", "TaskView", "MainGridView", "eventInfoView1", "InfoView", "StatusView" })
				{
					Assert.True(MainWindow.Field<Control>(form, name).Visible, name);
				}
			});
		}

		[Fact]
		public void HandleReCreatedAsTheTrayDoesLeavesOneStartUp()
		{
			MainWindow.Run(form =>
			{
				// The window's own Load step (MainWindow.Run takes it off and starts up behind the check).
				form.Load += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "MainForm_Load");
				int loads = 0;
				form.Load += (s, e) => loads++;
				bool asked = false;
				DialogDriver.When<dradaTia.enNetConfigurator.GUI.LicenseDialog>(d => { asked = true; d.DialogResult = DialogResult.Cancel; });
				// Minimising to the tray takes the window off the taskbar: Mono re-creates its handle and raises Load.
				form.ShowInTaskbar = false;
				MainWindow.Pump(500);
				// A second start-up would check the licence again (here: ask, and close the window on Cancel).
				Assert.Equal(1, loads);
				Assert.False(asked);
				Assert.False(form.IsDisposed);
			});
		}

		[Fact]
		public void ColourSchemeRecoloursThePanels()
		{
			MainWindow.Run(form =>
			{
				var panel = MainWindow.Field<BSE.Windows.Forms.BasePanel>(form, "LeftPanel");
				var settings = MIVEVO.GUI.Properties.Settings.Default;
				string before = settings.ColorSchema;
				try
				{
					settings.ColorSchema = "Black";
					var black = panel.PanelColors.CaptionGradientBegin;
					settings.ColorSchema = "Silver";
					Assert.NotEqual(black, panel.PanelColors.CaptionGradientBegin);
				}
				finally
				{
					settings.ColorSchema = before;
				}
			});
		}

		[Fact]
		public void TitleFollowsTheListAndClosingAChangedListAsks()
		{
			MainWindow.Run(form =>
			{
				form.AppStatus.DeviceListFileName = "switches.xmdl";
				form.AppStatus.DeviceList.Add(new Device.AbstractDevice(0x020000000051UL));
				Assert.EndsWith("switches.xmdl*", form.Text);

				// The question comes as a message box: answer Cancel, and the window stays.
				var timer = new Timer { Interval = 300 };
				timer.Tick += (s, e) =>
				{
					var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Modal);
					if (box == null) return;
					timer.Stop();
					box.DialogResult = DialogResult.Cancel;
				};
				timer.Start();
				form.Close();
				Assert.False(form.IsDisposed);
				Assert.True(form.Visible);
				timer.Dispose();

				// Yes, then Cancel in the file dialog: no save happened, so the window stays with its list.
				Modal.MessageBox(DialogResult.Yes);
				Modal.Answer("DialogForm", f => Modal.Private<Button>(Modal.Private<FileDialog>(f, "owner"), "cancelButton").PerformClick());
				form.Close();
				Assert.True(form.Visible);
				Assert.Single(form.AppStatus.DeviceList);
			});
		}
	}
}
