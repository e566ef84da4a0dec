using System.Linq;
using System.Windows.Forms;
using MIVEVO.GUI;
using Xunit;

namespace MIVEVO.Tests
{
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
				foreach (var name in new[] { "ToolbarView", "TaskView", "MainGridView", "eventInfoView1", "InfoView", "StatusView" })
				{
					Assert.True(MainWindow.Field<Control>(form, name).Visible, name);
				}
			});
		}
	}
}
